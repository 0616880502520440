// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>A look-up whose drop-down is a grid showing the rows through <see cref="View"/>.</summary>
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        private GridView view = new GridView();

        public GridView View
        {
            get { return this.view; }
            set { this.view = value; }
        }

        public GridView PopupView
        {
            get { return this.view; }
            set { this.view = value; }
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEditBase : LookUpEditBase
    {
        private GridControl grid;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEditBase(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }

        /// <summary>Whether the drop-down has a find box (named "teFind") above the grid.</summary>
        protected virtual bool ShowFindBox { get { return false; } }

        protected override Control CreatePopupContent()
        {
            RepositoryItemGridLookUpEditBase p = this.Properties;
            if (p.View == null) p.View = new GridView();
            Panel panel = new Panel();
            this.grid = new GridControl { Dock = DockStyle.Fill };
            this.grid.MainView = p.View;
            this.grid.DataSource = p.DataSource;
            panel.Controls.Add(this.grid);
            if (this.ShowFindBox)
            {
                TextEdit find = new TextEdit { Name = "teFind", Dock = DockStyle.Top };
                find.EditValueChanged += (s, e) => (this.grid as ISearchControlClient)?.ApplyFindFilter(find.Text);
                find.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Down) { p.View.Focus(); e.Handled = true; }
                };
                panel.Controls.Add(find);
            }
            int index = p.GetDataSourceRowIndex(p.ValueMember, this.EditValue);
            if (index >= 0) p.View.FocusedRowHandle = index;
            p.View.RowClick += this.ViewRowClick;
            p.View.KeyDown += this.ViewKeyDown;
            return panel;
        }

        private void ViewRowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Closed once the grid has finished its own handling of the click (closing disposes the grid).
            if (e.RowHandle >= 0) this.BeginInvoke(new Action(this.ClosePopup));
        }

        private void ViewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.ClosePopup();
                e.Handled = true;
            }
        }

        /// <summary>
        /// The stub sizes the drop-down itself: the height is fixed at 260 and the width is the
        /// editor's width with a floor of 360, so an editor 300 wide gives 360x260 and one 500 wide
        /// gives 500x260. The library takes the size from the repository item's popup form size
        /// settings instead.
        /// </summary>
        protected override Size PopupPreferredSize(Control content)
        {
            return new Size(Math.Max(this.Width, 360), 260);
        }

        protected override object GetPopupValue()
        {
            object row = this.Properties.View?.GetFocusedRow();
            return row == null ? this.EditValue : RepositoryItemLookUpEditBase.GetFieldValue(row, this.Properties.ValueMember);
        }

        protected override void ReleasePopupContent(Control content)
        {
            GridView view = this.Properties.View;
            if (view != null)
            {
                view.RowClick -= this.ViewRowClick;
                view.KeyDown -= this.ViewKeyDown;
            }
            if (this.grid != null)
            {
                this.grid.MainView = null;
                this.grid.ViewCollection.Clear();
                this.grid = null;
            }
            content.Dispose();
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }

    /// <summary>A grid look-up whose drop-down has a find box.</summary>
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }

        protected override bool ShowFindBox { get { return true; } }
    }
}
