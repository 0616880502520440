// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid: what the grid's rows look like. The grid calls Attach when the view becomes its MainView.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        /// <summary>
        /// Both calls do nothing in this stub, unlike DevExpress, where BeginInit holds back the
        /// view's layout and data updates until the matching EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        private GridControl _gridControl;

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
                _gridControl = value;
            }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// This stub always gives 0, unlike DevExpress, where RowCount is the number of rows the
        /// view currently shows.
        /// </summary>
        public virtual int RowCount { get { return 0; } }

        public event EventHandler DoubleClick;
        public event EventHandler GotFocus;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseWheel;

        internal virtual void Attach(GridControl grid)
        {
            _gridControl = grid;
        }

        internal virtual void Detach()
        {
        }

        /// <summary>
        /// This stub does nothing, unlike DevExpress, where RefreshData reloads the view's rows
        /// from its data source.
        /// </summary>
        public virtual void RefreshData()
        {
        }

        /// <summary>
        /// This stub does nothing, unlike DevExpress, where LayoutChanged recalculates the view's
        /// layout and repaints it.
        /// </summary>
        public virtual void LayoutChanged()
        {
        }

        public void Invalidate()
        {
            _gridControl?.Invalidate(true);
        }

        public bool Focus()
        {
            return _gridControl != null && _gridControl.Focus();
        }

        internal static DevExpress.Utils.DXMouseEventArgs ToDX(MouseEventArgs e)
        {
            return new DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }

        protected internal void RaiseDoubleClick(MouseEventArgs e) { DoubleClick?.Invoke(this, ToDX(e)); }
        protected internal bool HasDoubleClick { get { return DoubleClick != null; } }
        protected internal void RaiseGotFocus(EventArgs e) { GotFocus?.Invoke(this, e); }
        protected internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, ToDX(e)); }
        protected internal void RaiseMouseWheel(MouseEventArgs e) { MouseWheel?.Invoke(this, ToDX(e)); }
    }

    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways,
        ShowForFocusedCell,
        ShowForFocusedRow,
        ShowOnlyInEditor
    }

    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(DevExpress.XtraGrid.Columns.GridColumn prevFocusedColumn, DevExpress.XtraGrid.Columns.GridColumn focusedColumn)
        {
            PrevFocusedColumn = prevFocusedColumn;
            FocusedColumn = focusedColumn;
        }

        public DevExpress.XtraGrid.Columns.GridColumn PrevFocusedColumn { get; }
        public DevExpress.XtraGrid.Columns.GridColumn FocusedColumn { get; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row)
        {
        }

        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, int rowHandle, object row)
        {
            ErrorText = errorText;
            RowHandle = rowHandle;
            Row = row;
        }

        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public int RowHandle { get; }
        public object Row { get; }
        public DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; } = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    /// <summary>Painting hook of a cell; not raised by the stand-in.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public object CellValue { get; set; }
        public string DisplayText { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The DataGridView's editing control of a cell, seen as the view's ActiveEditor (a button edit, as the suite's cell editors are text or button edits).</summary>
    internal sealed class GridCellEditor : DevExpress.XtraEditors.ButtonEdit
    {
        private DevExpress.XtraEditors.Repository.RepositoryItem _item;
        private object _value;
        private string _shown;
        private Type _editorType;
        private DevExpress.XtraEditors.TextEdit _inPlace;

        internal Control Inner { get; private set; }

        /// <summary>Edits a cell whose value is shown as a text; the item's key events go to its in-place editor.</summary>
        internal void Bind(Control inner, DevExpress.XtraEditors.Repository.RepositoryItem item, object value, string shown)
        {
            if (_item != item || _editorType == null)
            {
                _editorType = EditorType(item?.GetType());
            }
            _item = item;
            _value = value;
            _shown = shown;
            if (inner is TextBox box)
            {
                // the item's MaxLength holds in the cell as in its own editor (the box is shared by the grid's cells)
                int max = (item as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)?.MaxLength ?? 0;
                box.MaxLength = max > 0 ? max : 32767;
            }
            if (Inner == inner)
            {
                return;
            }
            if (Inner != null)
            {
                Inner.KeyDown -= Inner_KeyDown;
                Inner.KeyPress -= Inner_KeyPress;
            }
            Inner = inner;
            inner.KeyDown += Inner_KeyDown;
            inner.KeyPress += Inner_KeyPress;
        }

        private void Inner_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled)
            {
                _item?.RaiseKeyDown(InPlaceEditor(), e);
            }
        }

        private void Inner_KeyPress(object sender, KeyPressEventArgs e)
        {
            // a numeric item's cell (a numeric mask, or Number's digits mask) takes no letters, as the suite's masked cell editor
            var mask = (_item as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)?.Mask;
            if (mask != null)
            {
                DevExpress.XtraEditors.TextEdit.FilterMaskKey(mask, e);
                e.Handled |= mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.RegEx && mask.EditMask == "\\d+" && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
            }
            OnKeyPress(e);
            if (!e.Handled)
            {
                _item?.RaiseKeyPress(InPlaceEditor(), e);
            }
        }

        /// <summary>
        /// The editor of the item's kind (a TextEdit for a text item, a SpinEdit for a spin item...) over the
        /// grid's editing box, holding the cell's value, or what was typed over it: the sender the item's handlers get.
        /// </summary>
        internal object InPlaceEditor()
        {
            TextBox box = Inner as TextBox;
            if (_editorType == null || box == null)
            {
                return this;
            }
            if (_inPlace?.GetType() != _editorType)
            {
                _inPlace = (DevExpress.XtraEditors.TextEdit)Activator.CreateInstance(_editorType);
            }
            _inPlace.Box = box;
            _inPlace.SetEditValue(box.Text == _shown ? _value : _inPlace.ParseTyped(box.Text), true);
            return _inPlace;
        }

        /// <summary>The text editor whose Properties are of the item's type (or of its nearest base type).</summary>
        private static Type EditorType(Type item)
        {
            for (; item != null; item = item.BaseType)
            {
                Type found = typeof(DevExpress.XtraEditors.TextEdit).Assembly.GetTypes().FirstOrDefault(t => !t.IsAbstract && typeof(DevExpress.XtraEditors.TextEdit).IsAssignableFrom(t)
                    && t.GetProperty("Properties", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)?.PropertyType == item);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>The text being edited.</summary>
        public override object EditValue
        {
            get { return Inner?.Text; }
            set
            {
                if (Inner != null)
                {
                    Inner.Text = value == null ? "" : Convert.ToString(value);
                }
            }
        }

        public override string Text
        {
            get { return Inner?.Text ?? ""; }
            set { EditValue = value; }
        }
    }
}
