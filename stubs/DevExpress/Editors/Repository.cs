// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool BeepOnError { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ShowDefaultButtonsMode { Default, Always, AutoChangeSearchToClear, AutoShowClear, FromEditor, InplaceGlyph, InsideLeft }
    public enum CalendarView { Default, Classic, Vista, TouchUI, ClassicNew }
    public enum ZoomingOperationMode { Default, MouseWheel, ControlMouseWheel, MouseDown }

    /// <summary>
    /// The settings and events of an editor. An editor raises its events through its
    /// <c>Properties</c>, so handlers added to either one run; grids keep these as cell editors.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private BorderStyles borderStyle = BorderStyles.Default;

        public BaseEdit OwnerEdit { get; internal set; }
        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public object Tag { get; set; }
        public string NullText { get; set; } = "";
        public string AccessibleName { get; set; }
        public int EditValueChangedDelay { get; set; }
        public bool AllowFocused { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public bool ReadOnly
        {
            get { return this.readOnly; }
            set
            {
                if (this.readOnly == value) return;
                this.readOnly = value;
                this.OnPropertiesChanged();
                this.OwnerEdit?.RaiseReadOnlyChanged();
            }
        }

        public BorderStyles BorderStyle
        {
            get { return this.borderStyle; }
            set { this.borderStyle = value; this.OnPropertiesChanged(); }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;

        /// <summary>
        /// BeginInit and BeginUpdate hold nothing back in this stub: setters that notify still call
        /// OnPropertiesChanged at once, and EndInit or EndUpdate only notify once more. In
        /// DevExpress these calls defer change notifications until the matching end call.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { this.OnPropertiesChanged(); }
        public void BeginUpdate() { }
        public void EndUpdate() { this.OnPropertiesChanged(); }

        protected void OnPropertiesChanged()
        {
            this.OwnerEdit?.OnPropertiesChanged();
        }

        /// <summary>The text shown for a value: the display format, then CustomDisplayText.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return this.GetDisplayTextOf(editValue, this.FormatText(editValue));
        }

        /// <summary>The value as text before CustomDisplayText.</summary>
        protected virtual string FormatText(object editValue)
        {
            if (editValue == null || editValue == DBNull.Value) return this.NullText ?? "";
            return this.DisplayFormat.GetDisplayText(editValue);
        }

        protected string GetDisplayTextOf(object editValue, string text)
        {
            if (this.CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(editValue, text);
                this.CustomDisplayText(this.OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e) { this.EditValueChanged?.Invoke(sender, e); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { this.EditValueChanging?.Invoke(sender, e); }
        internal void RaiseClick(object sender, EventArgs e) { this.Click?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { this.KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { this.KeyPress?.Invoke(sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { this.Validating?.Invoke(sender, e); }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public new void AddRange(IEnumerable<RepositoryItem> items) { base.AddRange(items); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;

        public RepositoryItemTextEdit()
        {
            this.Mask = new MaskProperties();
        }

        public MaskProperties Mask { get; }
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool AllowMouseWheel { get; set; } = true;

        public int MaxLength
        {
            get { return this.maxLength; }
            set { this.maxLength = value; this.OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        private EditorButton defaultButton;

        public RepositoryItemButtonEdit()
        {
            // An item made in code has one button; a designer lists its buttons itself (after BeginInit)
            this.defaultButton = new EditorButton();
            this.Buttons.Add(this.defaultButton);
            this.Buttons.Changed += (s, e) => this.OnPropertiesChanged();
        }

        public override void BeginInit()
        {
            if (this.defaultButton != null && this.Buttons.Count == 1 && this.Buttons[0] == this.defaultButton)
            {
                this.Buttons.Clear();
            }
            this.defaultButton = null;
            base.BeginInit();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return this.textEditStyle; }
            set { this.textEditStyle = value; this.OnPropertiesChanged(); }
        }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            this.ButtonPressed?.Invoke(sender, e);
            this.ButtonClick?.Invoke(sender, e);
        }
    }

    public class ClearButton : EditorButton
    {
        public ClearButton() : base(ButtonPredefines.Clear) { }
    }

    public class SearchButton : EditorButton
    {
        public SearchButton() : base(ButtonPredefines.Search) { }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
        public bool ImmediatePopup { get; set; }

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;

        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) { this.QueryPopUp?.Invoke(sender, e); }
        internal void RaisePopup(object sender, EventArgs e) { this.Popup?.Invoke(sender, e); }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { this.CloseUp?.Invoke(sender, e); }
        internal void RaiseClosed(object sender, ClosedEventArgs e) { this.Closed?.Invoke(sender, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            this.Items.Changed += (s, e) => this.OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;

        public event EventHandler SelectedIndexChanged;
        public event CustomItemDisplayTextEventHandler CustomItemDisplayText;

        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { this.SelectedIndexChanged?.Invoke(sender, e); }

        internal string GetItemText(object item)
        {
            string text = item?.ToString() ?? "";
            if (this.CustomItemDisplayText != null)
            {
                CustomItemDisplayTextEventArgs e = new CustomItemDisplayTextEventArgs(item, text);
                this.CustomItemDisplayText(this.OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            // Both formats are fixed to yyyy-MM-dd here whatever the culture, while DevExpress's
            // date editor defaults to the current culture's short date pattern.
            this.DisplayFormat.FormatType = FormatType.DateTime;
            this.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.EditFormat.FormatType = FormatType.DateTime;
            this.EditFormat.FormatString = "yyyy-MM-dd";
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public bool ShowMonthHeaders { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowMonthNavigationButtons { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        public DefaultBoolean CalendarTimeEditing { get; set; }

        /// <summary>The format the value shows in: the display format, else the edit mask.</summary>
        internal string DateFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(this.DisplayFormat.FormatString)) return this.DisplayFormat.FormatString;
                if (!string.IsNullOrEmpty(this.Mask.EditMask)) return this.Mask.EditMask;
                return "yyyy-MM-dd";
            }
        }

        protected override string FormatText(object editValue)
        {
            if (editValue is DateTime d) return d.ToString(this.DateFormat);
            return base.FormatText(editValue);
        }
    }

    /// <summary>
    /// In this stub the class has no settings of its own and exists only as the type of
    /// CalendarTimeProperties, unlike the DevExpress time editor item, which adds time-specific
    /// settings.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal Increment { get; set; } = 1m;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        /// <summary>The value kept inside MinValue..MaxValue (no limits when both are 0).</summary>
        internal decimal Clamp(decimal value)
        {
            if (this.MinValue == 0m && this.MaxValue == 0m) return value;
            if (value < this.MinValue) return this.MinValue;
            if (value > this.MaxValue) return this.MaxValue;
            return value;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption
        {
            get { return this.caption; }
            set { this.caption = value; this.OnPropertiesChanged(); }
        }

        public StyleIndeterminate NullStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public bool AllowGrayed { get; set; }

        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(object sender, EventArgs e) { this.CheckedChanged?.Invoke(sender, e); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            this.Items.Changed += (s, e) => this.OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public int Columns
        {
            get { return this.columns; }
            set { this.columns = value; this.OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode
        {
            get { return this.sizeMode; }
            set { this.sizeMode = value; this.OnPropertiesChanged(); }
        }

        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public double ZoomAccelerationFactor { get; set; } = 1d;
        public ZoomingOperationMode ZoomingOperationMode { get; set; }

        private double zoomPercent = 100d;

        /// <summary>The zoom the picture shows at when SizeMode is Clip (100 = actual size).</summary>
        public double ZoomPercent
        {
            get { return this.zoomPercent; }
            set
            {
                if (this.zoomPercent == value) return;
                this.zoomPercent = value;
                this.OnPropertiesChanged();
                this.ZoomChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal event EventHandler ZoomChanged;
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int minimum;
        private int maximum = 10;
        private TickStyle tickStyle = TickStyle.BottomRight;

        public int Minimum { get { return this.minimum; } set { this.minimum = value; this.OnPropertiesChanged(); } }
        public int Maximum { get { return this.maximum; } set { this.maximum = value; this.OnPropertiesChanged(); } }
        public TickStyle TickStyle { get { return this.tickStyle; } set { this.tickStyle = value; this.OnPropertiesChanged(); } }
        public bool AutoSize { get; set; } = true;
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public object Client { get; set; }
        public DevExpress.Data.Filtering.FilterCondition FilterCondition { get; set; } = DevExpress.Data.Filtering.FilterCondition.Contains;
        public int FindDelay { get; set; } = 1000;
        public bool ImmediatePopup { get; set; }
        public bool ShowSearchButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
        public ShowDefaultButtonsMode ShowDefaultButtonsMode { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
    }

    /// <summary>Settings of look-up editors: the rows (DataSource) and which field is shown and which is the value.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;

        public object DataSource
        {
            get { return this.dataSource; }
            set { this.dataSource = value; this.OnPropertiesChanged(); }
        }

        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public int DropDownRows { get; set; } = 7;

        /// <summary>The rows of the data source, in order.</summary>
        internal List<object> GetRows()
        {
            List<object> rows = new List<object>();
            object source = this.dataSource;
            if (source is IListSource ls) source = ls.GetList();
            if (source is IEnumerable items)
            {
                foreach (object row in items) rows.Add(row);
            }
            return rows;
        }

        /// <summary>A field of a row (DataRowView, DataRow or object property); the row itself when the field is empty.</summary>
        internal static object GetFieldValue(object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            return TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value;
            if (b == null || b == DBNull.Value) return false;
            if (a.Equals(b)) return true;
            return a.ToString() == b.ToString();
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (object row in this.GetRows())
            {
                if (SameValue(GetFieldValue(row, this.ValueMember), keyValue)) return row;
            }
            return null;
        }

        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            List<object> rows = this.GetRows();
            for (int i = 0; i < rows.Count; i++)
            {
                if (SameValue(GetFieldValue(rows[i], fieldName), value)) return i;
            }
            return -1;
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            List<object> rows = this.GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? GetFieldValue(rows[rowIndex], fieldName) : null;
        }

        protected override string FormatText(object editValue)
        {
            if (this.dataSource == null) return base.FormatText(editValue);
            object row = this.GetDataSourceRowByKeyValue(editValue);
            if (row == null) return this.NullText ?? "";
            return GetFieldValue(row, this.DisplayMember)?.ToString() ?? "";
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>The fields the drop-down lists; the stand-in keeps them only.</summary>
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }

        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;

        protected virtual void PreQueryDisplayText(QueryDisplayTextEventArgs e) { }

        internal object RaiseQueryResultValue(object sender, object value)
        {
            QueryResultValueEventArgs e = new QueryResultValueEventArgs(value);
            this.QueryResultValue?.Invoke(sender, e);
            return e.Value;
        }

        protected override string FormatText(object editValue)
        {
            QueryDisplayTextEventArgs e = new QueryDisplayTextEventArgs(editValue, editValue?.ToString() ?? "");
            this.PreQueryDisplayText(e);
            this.QueryDisplayText?.Invoke(this.OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }
    }
}
