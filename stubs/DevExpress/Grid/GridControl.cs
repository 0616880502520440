// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>The grid: shows the rows of DataSource through the MainView's visible columns in a hosted DataGridView.</summary>
    public class GridControl : DevExpress.XtraEditors.Container.EditorContainer, DevExpress.XtraEditors.ISearchControlClient
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;

        private object _dataSource;
        private BaseView _mainView;

        internal readonly DataGridView Grid;

        public GridControl()
        {
            Grid = new HostGrid { Dock = DockStyle.Fill, Owner = this };
            Controls.Add(Grid);
            ViewCollection = new ViewRepositoryCollection(this);
            EmbeddedNavigator = new GridEmbeddedNavigator();
            RepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
            Grid.GotFocus += (s, e) => OnGotFocus(e);
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                (_mainView as ColumnView)?.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView == value)
                {
                    return;
                }
                _mainView?.Detach();
                _mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value))
                    {
                        ViewCollection.Add(value);
                    }
                    value.Attach(this);
                }
            }
        }

        public BaseView FocusedView { get { return _mainView; } set { } }

        public ViewRepositoryCollection ViewCollection { get; }

        public ViewRepositoryCollection Views { get { return ViewCollection; } }

        /// <summary>Raised for each key pressed in the grid, before the grid acts on it; Handled stops the grid.</summary>
        public event KeyEventHandler ProcessGridKey;

        internal bool OnGridKey(Keys keyData)
        {
            var e = new KeyEventArgs(keyData);
            ProcessGridKey?.Invoke(this, e);
            if (e.Handled)
            {
                return true;
            }
            return (_mainView as ColumnView)?.OnEnterKey(keyData) == true;
        }

        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; }

        public GridEmbeddedNavigator EmbeddedNavigator { get; }

        public object MenuManager { get; set; }

        public void ApplyFindFilter(string text)
        {
            (_mainView as ColumnView)?.ApplyFindFilter(text);
        }

        public void RefreshDataSource()
        {
            (_mainView as ColumnView)?.RefreshData();
        }

        public void ForceInitialize()
        {
            (_mainView as ColumnView)?.EnsureLayout();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            (_mainView as ColumnView)?.EnsureLayout();
        }

        /// <summary>The DataGridView that shows the rows; keys are also offered to the view.</summary>
        internal class HostGrid : DataGridView
        {
            internal GridControl Owner;

            /// <summary>Moves the current cell (move) keeping the columns in sight: Mono's CurrentCell scrolls a partly shown cell whole
            /// into sight, and its columns follow its horizontal bar only when the bar raises Scroll.</summary>
            internal void KeepColumns(Action move)
            {
                ScrollBar bar = HorizontalScrollBar;
                int left = bar.Value;
                move();
                if (bar.Value != left && left <= bar.Maximum)
                {
                    bar.Value = left;
                    typeof(ScrollBar).GetMethod("OnScroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, left, ScrollOrientation.HorizontalScroll) });
                }
            }

            /// <summary>Set when the grid is disabled while its owner stays enabled (an order opened read-only disables the
            /// grid's child controls): the rows stay enabled so that they scroll (scroll bars, wheel), and take no clicks, keys or edits.</summary>
            private bool _readOnlyView;

            protected override void OnEnabledChanged(EventArgs e)
            {
                if (!Enabled && Owner != null && Owner.Enabled)
                {
                    _readOnlyView = true;
                    foreach (Control c in Controls)
                    {
                        c.Enabled = true;
                    }
                    Enabled = true;
                    return;
                }
                base.OnEnabledChanged(e);
            }

            protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
            {
                e.Cancel |= _readOnlyView;
                base.OnCellBeginEdit(e);
            }

            protected override void WndProc(ref Message m)
            {
                // keys (0x0100..0x0109) and mouse buttons (0x0201..0x0209, not the wheel) of a read-only view
                if (_readOnlyView && (m.Msg >= 0x0100 && m.Msg <= 0x0109 || m.Msg >= 0x0201 && m.Msg <= 0x0209))
                {
                    return;
                }
                base.WndProc(ref m);
            }

            /// <summary>Tab and typed keys reach the grid here, not through WndProc: a read-only view takes none.</summary>
            protected override bool ProcessDialogKey(Keys keyData)
            {
                bool editing = IsCurrentCellInEditMode;
                bool done = !_readOnlyView && base.ProcessDialogKey(keyData);
                // Mono's CancelEdit (Esc) takes away the editing box with the focus in it and raises no CellEndEdit: end it as EndEdit does
                if (keyData == Keys.Escape && editing && !IsCurrentCellInEditMode)
                {
                    OnCellEndEdit(new DataGridViewCellEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex));
                    Focus();
                }
                return done;
            }

            /// <summary>Set while the focus leaves the grid: Mono ends the edit then and removes the focused editing box, upon which
            /// the grid's container selects the grid, taking the active control from the box being clicked (which gets no focus).</summary>
            private bool _leaving;

            protected override void OnLeave(EventArgs e)
            {
                _leaving = true;
                base.OnLeave(e);
                _leaving = false;
            }

            protected override void Select(bool directed, bool forward)
            {
                if (!_leaving)
                {
                    base.Select(directed, forward);
                }
            }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                // Esc, a dialog key to Mono's grid (it cancels the edit), is the form's first (BaseDialog: 取消)
                if (keyData == Keys.Escape && IsCurrentCellInEditMode && Owner.ProcessKeyPreview(ref msg))
                {
                    return true;
                }
                if (Owner != null && !_readOnlyView && Owner.OnGridKey(keyData))
                {
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }

            /// <summary>Mono's grid keeps a key that its editing box wants (all but arrows) from the form's KeyPreview
            /// (F1 = 确定 of a dialog): the form sees it first, as it does over the suite's cell editor.</summary>
            protected override bool ProcessKeyPreview(ref Message m)
            {
                return m.Msg == 0x0100 && (EditingControl as IDataGridViewEditingControl)?.EditingControlWantsInputKey((Keys)m.WParam.ToInt32() | ModifierKeys, false) == true
                    ? Owner.ProcessKeyPreview(ref m) : base.ProcessKeyPreview(ref m);
            }

            /// <summary>Mono shows the columns from the one under the horizontal scroll value, and its largest value can fall
            /// inside a wide column, leaving the last columns out of reach: let the value reach the column from which the rest fit.</summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                ScrollBar bar = HorizontalScrollBar;
                int left = 0, rest = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
                foreach (DataGridViewColumn c in Columns)
                {
                    if (rest <= bar.LargeChange)
                    {
                        break;
                    }
                    if (c.Visible)
                    {
                        left += c.Width;
                        rest -= c.Width;
                    }
                }
                if (bar.Visible && left + bar.LargeChange - 1 > bar.Maximum)
                {
                    bar.Maximum = left + bar.LargeChange - 1;
                }
            }

            public HostGrid()
            {
                VirtualMode = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                RowHeadersWidth = 30;
                BackgroundColor = Color.White;
                BorderStyle = BorderStyle.None;
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                AutoGenerateColumns = false;
            }
        }
    }

    /// <summary>The views a grid holds (designer: ViewCollection.AddRange).</summary>
    public class ViewRepositoryCollection : List<BaseView>
    {
        private readonly GridControl _owner;

        internal ViewRepositoryCollection(GridControl owner)
        {
            _owner = owner;
        }

        public new void AddRange(IEnumerable<BaseView> views)
        {
            foreach (BaseView v in views)
            {
                if (!Contains(v))
                {
                    Add(v);
                }
            }
        }
    }

    /// <summary>The grid's record navigator; not shown.</summary>
    public class GridEmbeddedNavigator
    {
        public ImeMode ImeMode { get; set; }
        public Padding Margin { get; set; }
    }
}
