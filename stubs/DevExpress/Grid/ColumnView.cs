// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view with columns. A row handle is the row's index in the grid's DataSource list (among the rows a find filter
    /// leaves, when one is applied); the rows are
    /// shown in the grid's DataGridView (virtual mode), whose cell and focus changes come back here as events.
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        private int _focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn _focusedColumn;
        private bool _layoutDirty = true;
        private bool _layoutQueued;
        private bool _syncing;
        private IList _snapshot;
        private IBindingList _watched;
        private readonly Dictionary<object, Dictionary<string, object>> _unbound = new Dictionary<object, Dictionary<string, object>>();
        private readonly HashSet<int> _checkedRows = new HashSet<int>();

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SelectorColumn = new GridColumn { FieldName = "DX$CheckboxSelectorColumn", Caption = "", Width = 32, Visible = true };
        }

        /// <summary>The check box column that selects rows when CheckBoxSelect is on.</summary>
        internal GridColumn SelectorColumn { get; }

        internal virtual bool CheckBoxSelect { get { return false; } }

        public GridColumnCollection Columns { get; }

        public object DataSource { get { return GridControl?.DataSource; } }

        /// <summary>The visible columns in their VisibleIndex order.</summary>
        public List<GridColumn> VisibleColumns
        {
            get
            {
                var list = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                if (CheckBoxSelect)
                {
                    list.Insert(0, SelectorColumn);
                }
                return list;
            }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        internal DataGridView Grid { get { return GridControl?.MainView == this ? GridControl.Grid : null; } }

        // ---- rows ----

        /// <summary>The rows of the DataSource as a list (a DataTable gives its DataRowViews).</summary>
        internal IList Rows
        {
            get
            {
                object ds = DataSource;
                if (ds == null)
                {
                    return null;
                }
                if (ListBindingHelper.GetList(ds) is IList list)
                {
                    return list;
                }
                if (_snapshot == null && ds is IEnumerable e)
                {
                    _snapshot = new ArrayList(e.Cast<object>().ToList());
                }
                return _snapshot;
            }
        }

        private string _findText;
        private List<int> _shown;

        /// <summary>The rows whose visible cells contain the text; an empty text shows all rows again.</summary>
        internal void ApplyFindFilter(string text)
        {
            _findText = string.IsNullOrEmpty(text) ? null : text;
            RefreshData();
            SetFocus(DataCount > 0 ? 0 : GridControl.InvalidRowHandle, true);
        }

        private void BuildFilter()
        {
            _shown = null;
            IList rows = Rows;
            if (_findText == null || rows == null)
            {
                return;
            }
            var columns = VisibleColumns;
            _shown = new List<int>();
            for (int i = 0; i < rows.Count; i++)
            {
                object row = rows[i];
                // This test matches the field's raw value as text, not the cell's display text, so
                // a display format or a look-up's display member is not searched. A field with no
                // property on the row gives an empty text and never matches. The suite's find
                // panel searches the cells' display text instead.
                if (columns.Any(c => Convert.ToString(FindProperty(row, c.FieldName)?.GetValue(row)).IndexOf(_findText, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    _shown.Add(i);
                }
            }
        }

        /// <summary>The number of data rows (RowCount counts the new-item row too, when the view shows one).</summary>
        internal int DataCount { get { return _shown?.Count ?? Rows?.Count ?? 0; } }

        internal virtual bool HasNewItemRow { get { return false; } }

        public override int RowCount { get { return DataCount + (HasNewItemRow ? 1 : 0); } }

        /// <summary>The handle of a DataGridView row: its index, or NewItemRowHandle for the row after the data rows.</summary>
        private int HandleAt(int rowIndex)
        {
            return HasNewItemRow && rowIndex == DataCount ? GridControl.NewItemRowHandle : rowIndex;
        }

        private int RowIndexOf(int rowHandle)
        {
            return HasNewItemRow && rowHandle == GridControl.NewItemRowHandle ? DataCount : rowHandle;
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < DataCount;
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle == GridControl.NewItemRowHandle;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? Rows[GetDataSourceRowIndex(rowHandle)] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return (GetRow(rowHandle) as DataRowView)?.Row;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }

        /// <summary>The handle of the row at an index of the DataSource list; InvalidRowHandle when it is not shown.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            int handle = _shown == null ? dataSourceIndex : _shown.IndexOf(dataSourceIndex);
            return IsValidRowHandle(handle) ? handle : GridControl.InvalidRowHandle;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return _shown == null || !IsValidRowHandle(rowHandle) ? rowHandle : _shown[rowHandle];
        }

        public int GetFocusedDataSourceRowIndex()
        {
            return GetDataSourceRowIndex(FocusedRowHandle);
        }

        /// <summary>The handle of a row object (or, for a DataTable, of a DataRow); InvalidRowHandle if absent.</summary>
        public int FindRow(object row)
        {
            for (int h = 0; row != null && h < DataCount; h++)
            {
                object r = GetRow(h);
                if (Equals(r, row) || (r is DataRowView v && v.Row == row))
                {
                    return h;
                }
            }
            return GridControl.InvalidRowHandle;
        }

        // ---- cell values ----

        internal PropertyDescriptor FindProperty(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            return TypeDescriptor.GetProperties(row).Find(fieldName, true);
        }

        internal Type GetFieldType(string fieldName)
        {
            IList rows = Rows;
            if (rows == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            PropertyDescriptor pd = ListBindingHelper.GetListItemProperties(rows).Find(fieldName, true);
            if (pd == null && rows.Count > 0)
            {
                pd = FindProperty(rows[0], fieldName);
            }
            return pd?.PropertyType;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null)
            {
                return null;
            }
            PropertyDescriptor pd = FindProperty(row, fieldName);
            if (pd != null)
            {
                return pd.GetValue(row);
            }
            return _unbound.TryGetValue(row, out Dictionary<string, object> values) && values.TryGetValue(fieldName, out object v) ? v : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return DisplayText(column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, Columns[fieldName]);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(FocusedRowHandle, fieldName);
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(FocusedRowHandle, column);
        }

        /// <summary>The value of the focused cell (focused row, focused column).</summary>
        public object GetFocusedValue()
        {
            return GetRowCellValue(FocusedRowHandle, FocusedColumn);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
        }

        /// <summary>Writes the value into the row (converted to the field's type) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null)
            {
                return;
            }
            PropertyDescriptor pd = FindProperty(row, column.FieldName);
            if (pd != null)
            {
                if (pd.IsReadOnly)
                {
                    return;
                }
                object v = ConvertTo(value, pd.PropertyType);
                if (row is DataRowView && v == null)
                {
                    v = DBNull.Value;
                }
                pd.SetValue(row, v);
            }
            else
            {
                if (!_unbound.TryGetValue(row, out Dictionary<string, object> values))
                {
                    _unbound[row] = values = new Dictionary<string, object>();
                }
                values[column.FieldName] = value;
            }
            InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(FocusedRowHandle, fieldName, value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(FocusedRowHandle, column, value);
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull)
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value))
            {
                return value;
            }
            if (value is string s && string.IsNullOrWhiteSpace(s) && t != typeof(string))
            {
                return t.IsValueType && t == type ? Activator.CreateInstance(t) : null;
            }
            if (t.IsEnum)
            {
                return value is string es ? Enum.Parse(t, es) : Enum.ToObject(t, value);
            }
            if (value is string text && (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short)))
            {
                return Convert.ChangeType(decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture), t, CultureInfo.CurrentCulture);
            }
            return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }

        internal string DisplayText(GridColumn column, object value)
        {
            string text;
            string format = column?.DisplayFormat?.FormatString;
            if (value == null || value is DBNull)
            {
                text = "";
            }
            else if (string.IsNullOrEmpty(format) && column?.ColumnEdit != null)
            {
                text = column.ColumnEdit.GetDisplayText(value);
            }
            else if (!string.IsNullOrEmpty(format))
            {
                try
                {
                    // In this stub the format string is applied whenever it is set, whatever the
                    // format type. In the suite, a column's DisplayFormat.FormatString takes
                    // effect only once its FormatType is other than None.
                    text = format.Contains("{") ? string.Format(format, value) : string.Format("{0:" + format + "}", value);
                }
                catch (FormatException)
                {
                    text = value.ToString();
                }
            }
            else if (value is Enum)
            {
                // An enum value is shown by the [Description] of its member (the first one declared with the value), as the suite does.
                FieldInfo member = value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f => f.GetValue(null).Equals(value));
                text = (member?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute)?.Description ?? value.ToString();
            }
            else
            {
                text = value.ToString();
            }
            return text;
        }

        internal object CalcSummary(GridColumn column, DevExpress.Data.SummaryItemType type)
        {
            if (type == DevExpress.Data.SummaryItemType.Count)
            {
                return DataCount;
            }
            var values = new List<decimal>();
            for (int i = 0; i < DataCount; i++)
            {
                object v = GetRowCellValue(i, column);
                if (v != null && !(v is DBNull) && decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d))
                {
                    values.Add(d);
                }
            }
            if (values.Count == 0)
            {
                return type == DevExpress.Data.SummaryItemType.Sum ? (object)0m : null;
            }
            switch (type)
            {
                case DevExpress.Data.SummaryItemType.Sum:
                    return values.Sum();
                case DevExpress.Data.SummaryItemType.Average:
                    return values.Average();
                case DevExpress.Data.SummaryItemType.Min:
                    return values.Min();
                case DevExpress.Data.SummaryItemType.Max:
                    return values.Max();
                default:
                    return null;
            }
        }

        // ---- focus ----

        public int FocusedRowHandle
        {
            get { return _focusedRowHandle; }
            set
            {
                int handle = value;
                if (!IsValidRowHandle(handle) && !(HasNewItemRow && handle == GridControl.NewItemRowHandle))
                {
                    handle = DataCount == 0 ? GridControl.InvalidRowHandle : (handle < 0 ? (handle == GridControl.InvalidRowHandle ? handle : 0) : DataCount - 1);
                }
                SetFocus(handle, true);
            }
        }

        /// <summary>The focused column; while none is set, the first visible column (a view with visible columns always has one).</summary>
        public GridColumn FocusedColumn
        {
            get { return _focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set
            {
                if (_focusedColumn == value)
                {
                    return;
                }
                GridColumn prev = _focusedColumn;
                _focusedColumn = value;
                MoveCurrentCell();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        private void SetFocus(int handle, bool moveCell)
        {
            int prev = _focusedRowHandle;
            _focusedRowHandle = handle;
            if (moveCell)
            {
                // the suite scrolls a focused row into sight, not its focused column: the columns in sight stay (a reset page keeps its first ones)
                (Grid as GridControl.HostGrid)?.KeepColumns(MoveCurrentCell);
            }
            if (prev != handle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(handle, GetRow(handle)));
            }
        }

        private void MoveCurrentCell()
        {
            DataGridView grid = Grid;
            if (grid == null || _syncing)
            {
                return;
            }
            EnsureLayout();
            int rowIndex = RowIndexOf(_focusedRowHandle);
            if (rowIndex < 0 || rowIndex >= grid.RowCount || grid.Columns.Count == 0)
            {
                return;
            }
            DataGridViewColumn col = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == _focusedColumn)
                ?? grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (col == null)
            {
                return;
            }
            _syncing = true;
            try
            {
                grid.CurrentCell = grid[col.Index, rowIndex];
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                _syncing = false;
            }
        }

        public int TopRowIndex
        {
            get { return Grid == null ? 0 : Math.Max(0, Grid.FirstDisplayedScrollingRowIndex); }
            set
            {
                if (Grid != null && value >= 0 && value < Grid.RowCount)
                {
                    Grid.FirstDisplayedScrollingRowIndex = value;
                }
            }
        }

        public void MoveNext() { if (FocusedRowHandle + 1 < DataCount) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }

        // ---- selection ----

        internal virtual bool MultiSelect { get { return false; } }

        /// <summary>The selected rows; without multi-selection, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            DataGridView grid = Grid;
            if (CheckBoxSelect)
            {
                return _checkedRows.Where(IsValidRowHandle).OrderBy(i => i).ToArray();
            }
            if (!MultiSelect || grid == null)
            {
                return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
            }
            return grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)
                .Concat(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index))
                .Where(IsValidRowHandle).Distinct().OrderBy(i => i).ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public void SelectAll()
        {
            if (CheckBoxSelect)
            {
                SetChecked(Enumerable.Range(0, DataCount), true);
                return;
            }
            Grid?.SelectAll();
        }

        public void ClearSelection()
        {
            if (CheckBoxSelect)
            {
                SetChecked(_checkedRows.ToList(), false);
                return;
            }
            Grid?.ClearSelection();
        }

        private void SetChecked(IEnumerable<int> rowHandles, bool check)
        {
            bool changed = false;
            foreach (int h in rowHandles.Where(IsValidRowHandle).ToList())
            {
                changed |= check ? _checkedRows.Add(h) : _checkedRows.Remove(h);
            }
            if (changed)
            {
                Grid?.Invalidate();
                SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
            }
        }

        // ---- editing ----

        private GridCellEditor _cellEditor;

        /// <summary>The editor of the cell being edited (the DataGridView's editing control seen as an editor); null when no cell is edited.</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor
        {
            get { return Grid?.IsCurrentCellInEditMode == true && _cellEditor?.Inner != null ? _cellEditor : null; }
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (_cellEditor == null)
            {
                _cellEditor = new GridCellEditor();
            }
            object value = GetRowCellValue(FocusedRowHandle, FocusedColumn);
            _cellEditor.Bind(e.Control, FocusedColumn?.ColumnEdit, value, DisplayText(FocusedColumn, value));
            _shownText = e.Control.Text;
            ShowCellButton();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        private string _shownText;
        private Button _cellButton;

        /// <summary>The edited cell of a button edit column shows its first button at its right; a click raises the column editor's ButtonClick.</summary>
        private void ShowCellButton()
        {
            DataGridView grid = Grid;
            var item = FocusedColumn?.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            var button = item?.GetType() == typeof(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit) ? item.Buttons.FirstOrDefault(b => b.Visible) : null;
            if (_cellButton == null)
            {
                _cellButton = new Button { Text = "…", FlatStyle = FlatStyle.Flat, TabStop = false, Visible = false };
                _cellButton.Click += (s, e) =>
                {
                    if (FocusedColumn?.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase lookUp)
                    {
                        ShowLookUpRows(lookUp);
                        return;
                    }
                    (FocusedColumn?.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)?.RaiseButtonPressed(
                        (object)ActiveEditor ?? this, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)FocusedColumn.ColumnEdit).Buttons.First(b => b.Visible)));
                };
                grid.Controls.Add(_cellButton);
            }
            Rectangle cell = grid.CurrentCell == null ? Rectangle.Empty : grid.GetCellDisplayRectangle(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex, false);
            // a cell scrolled out of sight has no width: its button hides with it
            _cellButton.Visible = (button != null || FocusedColumn?.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase) && cell.Width >= 20;
            if (_cellButton.Visible)
            {
                _cellButton.SetBounds(cell.Right - 20, cell.Top, 20, cell.Height);
                _cellButton.BringToFront();
            }
        }

        private ContextMenuStrip _lookUpRows;

        /// <summary>A look-up column's drop-down (a look-up, grid or search look-up): its rows by DisplayMember; the one picked gives the cell its ValueMember.</summary>
        private void ShowLookUpRows(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase lookUp)
        {
            _lookUpRows?.Dispose();
            _lookUpRows = new ContextMenuStrip();
            foreach (object row in lookUp.GetRows())
            {
                object value = DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase.GetFieldValue(row, lookUp.ValueMember);
                _lookUpRows.Items.Add(Convert.ToString(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase.GetFieldValue(row, lookUp.DisplayMember)), null, (s, e) =>
                {
                    Grid.EndEdit();
                    SetRowCellValue(FocusedRowHandle, FocusedColumn, value);
                });
            }
            _lookUpRows.Show(_cellButton, 0, _cellButton.Height);
        }

        /// <summary>
        /// Enter: while a cell is edited, offered to the column's editor and then the value is posted;
        /// otherwise offered to the view's KeyDown. Then the view moves on (MoveAfterEnter).
        /// </summary>
        internal bool OnEnterKey(Keys keyData)
        {
            DataGridView grid = Grid;
            if (grid == null || keyData != Keys.Enter)
            {
                return false;
            }
            var e = new KeyEventArgs(keyData);
            bool editing = grid.IsCurrentCellInEditMode;
            Point at = grid.CurrentCellAddress;
            if (editing)
            {
                // text typed into the new-item row: its row object is made first (the suite makes it at the
                // first keystroke), so the editor's KeyDown finds it as the focused row
                if (HandleAt(grid.CurrentCell.RowIndex) == GridControl.NewItemRowHandle && grid.EditingControl?.Text.Length > 0)
                {
                    AddFromNewItemRow();
                }
                FocusedColumn?.ColumnEdit?.RaiseKeyDown(ActiveEditor != null ? _cellEditor.InPlaceEditor() : this, e);
                if (e.Handled)
                {
                    return true;
                }
                if (!grid.EndEdit())
                {
                    return true;
                }
            }
            else
            {
                RaiseKeyDown(e);
                if (e.Handled)
                {
                    return true;
                }
            }
            // a handler that moved the focus itself has placed it already
            if (grid.CurrentCellAddress == at)
            {
                MoveAfterEnter(editing);
            }
            return true;
        }

        internal virtual void MoveAfterEnter(bool wasEditing)
        {
            if (!wasEditing)
            {
                Grid?.BeginEdit(true);
            }
        }

        /// <summary>Focuses the next focusable column, or the first one of the next row; stays on the last cell.</summary>
        internal void MoveNextColumn()
        {
            DataGridView grid = Grid;
            if (grid?.CurrentCell == null)
            {
                return;
            }
            var columns = grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && (c.Tag as GridColumn)?.OptionsColumn.AllowFocus != false && c.Tag != SelectorColumn)
                .OrderBy(c => c.DisplayIndex).ToList();
            int row = grid.CurrentCell.RowIndex;
            DataGridViewColumn next = columns.FirstOrDefault(c => c.DisplayIndex > grid.CurrentCell.OwningColumn.DisplayIndex);
            if (next == null)
            {
                if (row + 1 >= grid.RowCount || columns.Count == 0)
                {
                    return;
                }
                row++;
                next = columns[0];
            }
            grid.CurrentCell = grid[next.Index, row];
        }

        public void ShowEditor()
        {
            // no focused row (an emptied list), or the current cell is being moved (a focus handler during the move): no editor
            if (FocusedRowHandle != GridControl.InvalidRowHandle && !_syncing)
            {
                Grid?.BeginEdit(true);
            }
        }

        public void CloseEditor()
        {
            // inside ValidatingEditor the editor is already being closed (ending it again would validate it again)
            if (!_validatingEditor) Grid?.EndEdit();
        }

        public bool UpdateCurrentRow()
        {
            bool ok = Grid == null || _validatingEditor || Grid.EndEdit();
            if (IsValidRowHandle(FocusedRowHandle))
            {
                // This stub raises RowUpdated without raising ValidateRow first, and it leaves
                // _dirtyRow as it is, so leaving the row later still validates it. The suite's
                // UpdateCurrentRow validates the focused row through ValidateRow and returns false
                // when the row is rejected.
                RowUpdated?.Invoke(this, new RowObjectEventArgs(FocusedRowHandle, GetFocusedRow()));
            }
            return ok;
        }

        public void DeleteRow(int rowHandle)
        {
            IList rows = Rows;
            if (!IsValidRowHandle(rowHandle) || rows.IsReadOnly || rows.IsFixedSize)
            {
                return;
            }
            if (GetRow(rowHandle) is DataRowView v)
            {
                v.Delete();
            }
            else
            {
                rows.RemoveAt(GetDataSourceRowIndex(rowHandle));
            }
            RefreshData();
        }

        /// <summary>Adds a new row object to the list (BindingList/DataView: AddNew; IList: a new element) and focuses it.</summary>
        public virtual void AddNewRow()
        {
            if (!AddRowObject())
            {
                return;
            }
            RefreshData();
            FocusedRowHandle = DataCount - 1;
            OnNewRowAdded(FocusedRowHandle);
        }

        private bool AddRowObject()
        {
            IList rows = Rows;
            if (rows == null || rows.IsReadOnly || rows.IsFixedSize)
            {
                return false;
            }
            if (rows is IBindingList bl && bl.AllowNew)
            {
                object o = bl.AddNew();
                (o as IEditableObject)?.EndEdit();
            }
            else
            {
                Type itemType = ListBindingHelper.GetListItemType(rows);
                if (itemType == null || itemType == typeof(object) || itemType.GetConstructor(Type.EmptyTypes) == null)
                {
                    return false;
                }
                rows.Add(Activator.CreateInstance(itemType));
            }
            _shown?.Add(rows.Count - 1);
            return true;
        }

        internal virtual void OnNewRowAdded(int rowHandle)
        {
        }

        // ---- layout and data ----

        /// <summary>A visible column per field of the rows (a view without columns gets them when its DataSource is set).</summary>
        internal void PopulateColumns()
        {
            IList rows = Rows;
            if (rows == null)
            {
                return;
            }
            int i = 0;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(rows))
            {
                Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, Name = "col" + pd.Name, VisibleIndex = i++ });
            }
        }

        public override void RefreshData()
        {
            _snapshot = null;
            BuildFilter();
            DataGridView grid = Grid;
            if (grid == null)
            {
                return;
            }
            EnsureLayout();
            SyncRowCount();
            grid.Invalidate();
        }

        public void InvalidateRow(int rowHandle)
        {
            DataGridView grid = Grid;
            int rowIndex = RowIndexOf(rowHandle);
            if (grid != null && rowIndex >= 0 && rowIndex < grid.RowCount)
            {
                grid.InvalidateRow(rowIndex);
            }
        }

        public override void LayoutChanged()
        {
            _layoutDirty = true;
            GridControl grid = GridControl;
            if (grid == null || grid.MainView != this || _layoutQueued)
            {
                return;
            }
            if (grid.IsHandleCreated)
            {
                _layoutQueued = true;
                grid.BeginInvoke(new Action(() =>
                {
                    _layoutQueued = false;
                    if (!grid.IsDisposed)
                    {
                        EnsureLayout();
                    }
                }));
            }
        }

        internal override void Attach(GridControl grid)
        {
            base.Attach(grid);
            DataGridView g = grid.Grid;
            g.CellValueNeeded += Grid_CellValueNeeded;
            g.EditingControlShowing += Grid_EditingControlShowing;
            g.CellValuePushed += Grid_CellValuePushed;
            g.CellValidating += Grid_CellValidating;
            g.CurrentCellChanged += Grid_CurrentCellChanged;
            g.CellEndEdit += Grid_CellEndEdit;
            g.CellMouseClick += Grid_CellMouseClick;
            g.CellMouseDoubleClick += Grid_CellMouseDoubleClick;
            g.SelectionChanged += Grid_SelectionChanged;
            g.DataError += Grid_DataError;
            g.KeyDown += Grid_KeyDown;
            g.MouseDown += Grid_MouseDown;
            g.MouseWheel += Grid_MouseWheel;
            g.GotFocus += Grid_GotFocus;
            g.Scroll += Grid_Scroll;
            _layoutDirty = true;
            OnDataSourceChanged();
        }

        internal override void Detach()
        {
            DataGridView g = GridControl?.Grid;
            if (g == null)
            {
                return;
            }
            g.CellValueNeeded -= Grid_CellValueNeeded;
            g.EditingControlShowing -= Grid_EditingControlShowing;
            g.CellValuePushed -= Grid_CellValuePushed;
            g.CellValidating -= Grid_CellValidating;
            g.CurrentCellChanged -= Grid_CurrentCellChanged;
            g.CellEndEdit -= Grid_CellEndEdit;
            g.CellMouseClick -= Grid_CellMouseClick;
            g.CellMouseDoubleClick -= Grid_CellMouseDoubleClick;
            g.SelectionChanged -= Grid_SelectionChanged;
            g.DataError -= Grid_DataError;
            g.KeyDown -= Grid_KeyDown;
            g.MouseDown -= Grid_MouseDown;
            g.MouseWheel -= Grid_MouseWheel;
            g.GotFocus -= Grid_GotFocus;
            g.Scroll -= Grid_Scroll;
            g.RowCount = 0;
            g.Columns.Clear();
        }

        /// <summary>New DataSource: watch its list changes, show its rows, focus the first row.</summary>
        internal void OnDataSourceChanged()
        {
            if (_watched != null)
            {
                _watched.ListChanged -= Watched_ListChanged;
            }
            _snapshot = null;
            _dirtyRow = GridControl.InvalidRowHandle;
            _unbound.Clear();
            _checkedRows.Clear();
            _findText = null;
            _shown = null;
            _watched = Rows as IBindingList;
            if (_watched != null)
            {
                _watched.ListChanged += Watched_ListChanged;
            }
            if (Columns.Count == 0)
            {
                PopulateColumns();
            }
            int prev = _focusedRowHandle;
            _focusedRowHandle = GridControl.InvalidRowHandle;
            int shown = Grid?.RowCount ?? -1;
            if (Grid != null)
            {
                EnsureLayout();
                SyncRowCount();
                Grid.Invalidate();
            }
            if (_focusedRowHandle == GridControl.InvalidRowHandle && DataCount > 0)
            {
                SetFocus(0, true);
            }
            else if (_focusedRowHandle == GridControl.InvalidRowHandle && prev != GridControl.InvalidRowHandle)
            {
                _focusedRowHandle = prev;
                SetFocus(GridControl.InvalidRowHandle, false);
            }
            // new rows are a new row count to the view's handlers, also when there are as many as before
            if (Grid != null && Grid.RowCount == shown)
            {
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Watched_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (Grid == null || Grid.InvokeRequired || _pushing)
            {
                return;
            }
            BuildFilter();
            SyncRowCount();
            Grid.Invalidate();
        }

        private void SyncRowCount()
        {
            DataGridView grid = Grid;
            int count = RowCount;
            if (grid == null || grid.RowCount == count)
            {
                return;
            }
            _syncing = true;
            try
            {
                if (grid.IsCurrentCellInEditMode)
                {
                    grid.CancelEdit();
                }
                // Mono keeps the address of a current cell whose row is removed (and fails on it later)
                if (grid.CurrentCell != null && grid.CurrentCell.RowIndex >= count)
                {
                    grid.CurrentCell = null;
                }
                grid.RowCount = count;
            }
            finally
            {
                _syncing = false;
            }
            if (!IsValidRowHandle(_focusedRowHandle) && !(HasNewItemRow && _focusedRowHandle == GridControl.NewItemRowHandle))
            {
                SetFocus(DataCount > 0 ? Math.Min(Math.Max(_focusedRowHandle, 0), DataCount - 1) : GridControl.InvalidRowHandle, true);
            }
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        internal virtual bool ViewEditable { get { return true; } }

        internal virtual void ApplyOptions(DataGridView grid)
        {
        }

        internal virtual bool ColumnAutoWidth { get { return false; } }

        /// <summary>Rebuilds the DataGridView's columns from the visible columns, when they changed.</summary>
        internal void EnsureLayout()
        {
            DataGridView grid = Grid;
            if (grid == null || !_layoutDirty)
            {
                return;
            }
            _layoutDirty = false;
            _syncing = true;
            int before = grid.RowCount;
            try
            {
                if (grid.IsCurrentCellInEditMode)
                {
                    grid.CancelEdit();
                }
                grid.Columns.Clear();
                grid.AutoSizeColumnsMode = ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                grid.ReadOnly = !ViewEditable;
                grid.MultiSelect = MultiSelect;
                ApplyOptions(grid);
                foreach (GridColumn c in VisibleColumns)
                {
                    Type t = c.ColumnType;
                    bool check = c == SelectorColumn || t == typeof(bool) || t == typeof(bool?) || c.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
                    DataGridViewColumn col = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    col.Tag = c;
                    col.Name = c.Name ?? c.FieldName;
                    col.HeaderText = c.Caption;
                    // Clicking a header never sorts the rows in this stub. In the suite, a view
                    // sorts by a column when its header is clicked, unless sorting is turned off.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col.ReadOnly = IsReadOnly(c);
                    if (ColumnAutoWidth)
                    {
                        col.FillWeight = Math.Max(1, c.Width);
                    }
                    else
                    {
                        col.Width = Math.Max(20, c.Width);
                    }
                    grid.Columns.Add(col);
                }
                grid.RowCount = RowCount;
            }
            finally
            {
                _syncing = false;
            }
            MoveCurrentCell();
            // rows shown with new columns (a new DataSource on rebuilt columns) change the count too
            if (grid.RowCount != before)
            {
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool IsReadOnly(GridColumn c)
        {
            return c == SelectorColumn || !ViewEditable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
        }

        /// <summary>A column's AllowEdit/ReadOnly changed: set its grid column in place (no rebuild, an edit in progress stays).</summary>
        internal void UpdateReadOnly(GridColumn column)
        {
            DataGridViewColumn col = Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (col != null && !_layoutDirty)
            {
                col.ReadOnly = IsReadOnly(column);
            }
        }

        private GridColumn ColumnAt(int columnIndex)
        {
            DataGridView grid = Grid;
            return grid != null && columnIndex >= 0 && columnIndex < grid.Columns.Count ? grid.Columns[columnIndex].Tag as GridColumn : null;
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == SelectorColumn)
            {
                e.Value = _checkedRows.Contains(e.RowIndex);
                return;
            }
            object v = GetRowCellValue(HandleAt(e.RowIndex), c);
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                e.Value = v is bool b && b;
            }
            else
            {
                e.Value = DisplayText(c, v);
            }
        }

        private object _validatedValue;
        private bool _hasValidatedValue;
        private bool _validatingEditor;

        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView grid = Grid;
            _hasValidatedValue = false;
            if (grid == null || !grid.IsCurrentCellInEditMode || ValidatingEditor == null)
            {
                return;
            }
            var args = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(e.FormattedValue);
            _validatingEditor = true;
            try { ValidatingEditor(this, args); }
            finally { _validatingEditor = false; }
            if (!args.Valid)
            {
                e.Cancel = true;
                grid.Rows[e.RowIndex].ErrorText = args.ErrorText;
                return;
            }
            grid.Rows[e.RowIndex].ErrorText = "";
            _validatedValue = args.Value;
            _hasValidatedValue = true;
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            object value = _hasValidatedValue ? _validatedValue : e.Value;
            _hasValidatedValue = false;
            // an editor left with the text it opened with posts nothing (as in the suite; Mono pushes every edit)
            if (Convert.ToString(e.Value) == _shownText)
            {
                return;
            }
            int handle = HandleAt(e.RowIndex);
            if (handle == GridControl.NewItemRowHandle)
            {
                handle = AddFromNewItemRow();
            }
            _dirtyRow = handle;
            try
            {
                SetRowCellValue(handle, c, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                // A text that does not convert to the field's type leaves the cell as it was.
            }
        }

        private bool _pushing;
        private int _dirtyRow = GridControl.InvalidRowHandle;

        /// <summary>
        /// A value typed into the new-item row: a row object is added to the list at the index of that
        /// DataGridView row (so the current cell stays where it is), and the grid gets its next new-item row later.
        /// </summary>
        private int AddFromNewItemRow()
        {
            _pushing = true;
            try
            {
                if (!AddRowObject())
                {
                    return GridControl.InvalidRowHandle;
                }
            }
            finally
            {
                _pushing = false;
            }
            int handle = DataCount - 1;
            SetFocus(handle, false);
            OnNewRowAdded(handle);
            GridControl.BeginInvoke(new Action(() =>
            {
                if (Grid != null && !Grid.IsDisposed)
                {
                    SyncRowCount();
                }
            }));
            return handle;
        }

        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            _shownText = null;
            if (_cellButton != null)
            {
                _cellButton.Visible = false;
            }
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView grid = Grid;
            if (grid == null || _syncing || grid.CurrentCell == null)
            {
                return;
            }
            GridColumn c = ColumnAt(grid.CurrentCell.ColumnIndex);
            if (c != null && c != _focusedColumn)
            {
                GridColumn prev = _focusedColumn;
                _focusedColumn = c;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, c));
            }
            int handle = HandleAt(grid.CurrentCell.RowIndex);
            if (handle == _focusedRowHandle)
            {
                return;
            }
            int left = _focusedRowHandle;
            SetFocus(handle, false);
            if (!ValidateLeftRow(left))
            {
                // The rejected row takes the focus back once the grid has finished moving.
                grid.BeginInvoke(new Action(() => FocusedRowHandle = left));
            }
        }

        /// <summary>The user left a row whose cells changed: ValidateRow decides whether the row may be left; a row left is posted (RowUpdated).</summary>
        private bool ValidateLeftRow(int rowHandle)
        {
            if (_dirtyRow != rowHandle || !IsValidRowHandle(rowHandle))
            {
                return true;
            }
            var args = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow?.Invoke(this, args);
            if (args.Valid)
            {
                _dirtyRow = GridControl.InvalidRowHandle;
                RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, args.Row));
                return true;
            }
            var ex = new InvalidRowExceptionEventArgs(args.ErrorText, rowHandle, args.Row);
            InvalidRowException?.Invoke(this, ex);
            if (ex.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError)
            {
                MessageBox.Show(ex.ErrorText ?? "", ex.WindowCaption ?? "");
            }
            return ex.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (!_syncing)
            {
                SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
            }
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (ColumnAt(e.ColumnIndex) == SelectorColumn && SelectorColumn != null)
            {
                if (e.RowIndex >= 0)
                {
                    SetChecked(new[] { e.RowIndex }, !_checkedRows.Contains(e.RowIndex));
                }
                else
                {
                    SetChecked(Enumerable.Range(0, DataCount), _checkedRows.Count < DataCount);
                }
                return;
            }
            OnRowCellClick(HandleAt(e.RowIndex), ColumnAt(e.ColumnIndex), new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0));
        }

        private void Grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Point p = Grid.PointToClient(Control.MousePosition);
            // Mono begins an edit at the second click (its cell became current at the first): a view's DoubleClick handler
            // (a 批发单's quantity dialog) has it ended here, not after, as its old text would overwrite the dialog's value
            if (Grid.IsCurrentCellInEditMode && HasDoubleClick)
            {
                Grid.EndEdit();
            }
            RaiseDoubleClick(new MouseEventArgs(e.Button, 2, p.X, p.Y, 0));
        }

        internal virtual void OnRowCellClick(int rowHandle, GridColumn column, MouseEventArgs e)
        {
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e) { RaiseKeyDown(e); }
        private void Grid_MouseDown(object sender, MouseEventArgs e) { RaiseMouseDown(e); }
        private void Grid_MouseWheel(object sender, MouseEventArgs e) { RaiseMouseWheel(e); }
        private void Grid_GotFocus(object sender, EventArgs e) { RaiseGotFocus(e); }

        /// <summary>The grid scrolled: the edited cell's button follows its cell; an edit whose cell went out of sight is closed.</summary>
        private void Grid_Scroll(object sender, ScrollEventArgs e)
        {
            DataGridViewCell cell = Grid?.CurrentCell;
            if (cell == null || !Grid.IsCurrentCellInEditMode)
            {
                return;
            }
            if (Grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false).Width == 0)
            {
                CloseEditor();
                return;
            }
            ShowCellButton();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _watched != null)
            {
                _watched.ListChanged -= Watched_ListChanged;
                _watched = null;
            }
            base.Dispose(disposing);
        }
    }
}
