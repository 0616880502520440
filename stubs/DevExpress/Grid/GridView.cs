// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }

    /// <summary>The table view of a grid.</summary>
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsBehavior.Changed += (s, e) => LayoutChanged();
            OptionsSelection.Changed += (s, e) => LayoutChanged();
            OptionsView.Changed += (s, e) => LayoutChanged();
        }

        public GridView(System.ComponentModel.IContainer container) : this()
        {
            container?.Add(this);
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();

        public int IndicatorWidth { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public string GroupPanelText { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>
        /// Of this view's events, only RowClick (through OnRowCellClick) and InitNewRow (through
        /// OnNewRowAdded) are raised in this stub, and C# lets only this class raise them;
        /// DevExpress also raises the drawing, styling and cell-editor events while it paints and
        /// edits.
        /// </summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event InitNewRowEventHandler InitNewRow;
        public event RowClickEventHandler RowClick;

        internal override bool MultiSelect { get { return OptionsSelection.MultiSelect; } }
        internal override bool CheckBoxSelect { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }
        internal override bool ViewEditable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        internal override bool ColumnAutoWidth { get { return OptionsView.ColumnAutoWidth; } }
        internal override bool HasNewItemRow { get { return OptionsView.NewItemRowPosition != NewItemRowPosition.None && Grid != null; } }

        internal override void MoveAfterEnter(bool wasEditing)
        {
            if (OptionsNavigation.EnterMoveNextColumn)
            {
                MoveNextColumn();
                return;
            }
            base.MoveAfterEnter(wasEditing);
        }

        internal override void ApplyOptions(DataGridView grid)
        {
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.RowHeadersWidth = IndicatorWidth > 4 ? IndicatorWidth : 30;
            grid.RowTemplate.Height = RowHeight > 0 ? RowHeight : 22;
            grid.SelectionMode = MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect || FocusRectStyle == DrawFocusRectStyle.RowFocus
                ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
        }

        /// <summary>What is under a point of the grid (client coordinates of the grid control).</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            DataGridView grid = Grid;
            if (grid == null)
            {
                return info;
            }
            DataGridView.HitTestInfo ht = grid.HitTest(point.X, point.Y);
            GridColumn column = ht.ColumnIndex >= 0 && ht.ColumnIndex < grid.Columns.Count ? grid.Columns[ht.ColumnIndex].Tag as GridColumn : null;
            info.Column = column;
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = ht.RowIndex < DataCount ? ht.RowIndex : GridControl.NewItemRowHandle;
                    info.HitTest = GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = ht.RowIndex < DataCount ? ht.RowIndex : GridControl.NewItemRowHandle;
                    info.HitTest = GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.ColumnPanel;
                    break;
                // Scroll bars, points outside the cells and any other DataGridView hit type all
                // come back as EmptyRow here, where DevExpress tells these places apart (None
                // outside the view, its own kinds for scroll bars). Footer is never returned, even
                // with ShowFooter set.
                default:
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        internal override void OnRowCellClick(int rowHandle, GridColumn column, MouseEventArgs e)
        {
            if (rowHandle < 0)
            {
                return;
            }
            RowClick?.Invoke(this, new RowClickEventArgs(ToDX(e), rowHandle));
        }

        internal override void OnNewRowAdded(int rowHandle)
        {
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle));
        }

        /// <summary>
        /// Empty in this stub: no total summary is recalculated, while DevExpress recomputes the
        /// footer totals here.
        /// </summary>
        public void UpdateTotalSummary()
        {
        }

        /// <summary>
        /// Repaints the whole hosted grid rather than only this column's header, as DevExpress
        /// does.
        /// </summary>
        public void InvalidateColumnHeader(GridColumn column)
        {
            Grid?.Invalidate();
        }
    }

    public class GridOptionsView
    {
        private bool _columnAutoWidth = true;

        internal event EventHandler Changed;

        public bool ColumnAutoWidth
        {
            get { return _columnAutoWidth; }
            set { _columnAutoWidth = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowHorizontalLines { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DevExpress.Utils.DefaultBoolean ShowVerticalLines { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        private NewItemRowPosition _newItemRowPosition;

        /// <summary>Whether an empty row after the data rows takes a new row (the stand-in shows it at the bottom).</summary>
        public NewItemRowPosition NewItemRowPosition
        {
            get { return _newItemRowPosition; }
            set { _newItemRowPosition = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class GridOptionsBehavior
    {
        private bool _editable = true;
        private bool _readOnly;

        internal event EventHandler Changed;

        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool FocusLeaveOnTab { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public bool UseAsyncMode { get; set; }
    }

    public class GridOptionsSelection
    {
        private bool _multiSelect;

        internal event EventHandler Changed;

        public bool MultiSelect
        {
            get { return _multiSelect; }
            set { _multiSelect = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        private GridMultiSelectMode _multiSelectMode;

        public GridMultiSelectMode MultiSelectMode
        {
            get { return _multiSelectMode; }
            set { _multiSelectMode = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AllowMultilineHeaders { get; set; }
    }

    /// <summary>The appearances of a grid view's elements.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }
}
