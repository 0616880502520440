// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
    }

    public enum ButtonPredefines { Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, Combo, Close, Separator, Glyph, Clear, Search, SpinUp, SpinDown, SpinLeft, SpinRight, DropDown }
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum StyleIndeterminate { Unchecked, Grayed, Inactive }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum DateEditCalendarViewType { MonthInfo, YearInfo, YearsGroupInfo, CenturyInfo, QuarterInfo }
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }
    public enum CheckStyles { Standard, Radio }

    /// <summary>A button beside the text of a button editor; the stand-in shows it as a small Windows Forms button.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            this.Kind = kind;
        }

        /// <summary>
        /// The stub drops imageLocation, shortcut, appearance, superTip and enableImageTransparency
        /// and keeps only the other arguments, whereas the library's EditorButton keeps those
        /// settings as well.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            this.Kind = kind;
            this.Caption = caption;
            this.Width = width;
            this.Enabled = enabled;
            this.Visible = visible;
            this.IsLeft = isLeft;
            this.Image = image;
            this.ToolTip = toolTip;
            this.Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public int Index { get; internal set; }

        /// <summary>The text the stand-in's button shows for the kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Caption)) return this.Caption;
                switch (this.Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.Down:
                    case ButtonPredefines.DropDown: return "▾";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Search: return "🔍";
                    case ButtonPredefines.SpinUp: return "▴";
                    case ButtonPredefines.SpinDown: return "▾";
                    case ButtonPredefines.Glyph: return "";
                    default: return "…";
                }
            }
        }
    }

    /// <summary>
    /// Only Add, AddRange and Clear here raise Changed and renumber Index, and only when called
    /// through this type, since they hide rather than override the List&lt;T&gt; members. Remove,
    /// Insert, the indexer setter, or any call made through a List&lt;EditorButton&gt; or IList
    /// reference leaves Index stale and raises nothing, whereas the library's button collection
    /// tracks every change.
    /// </summary>
    public class EditorButtonCollection : List<EditorButton>
    {
        internal event EventHandler Changed;

        public new void Add(EditorButton button)
        {
            base.Add(button);
            this.OnChanged();
        }

        public new void AddRange(IEnumerable<EditorButton> buttons)
        {
            base.AddRange(buttons);
            this.OnChanged();
        }

        public new void Clear()
        {
            base.Clear();
            this.OnChanged();
        }

        private void OnChanged()
        {
            for (int i = 0; i < this.Count; i++) this[i].Index = i;
            this.Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { this.Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { this.OldValue = oldValue; this.NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { this.Value = value; this.DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { this.EditValue = editValue; this.DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value) { this.Value = value; }
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { this.CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue) { this.Value = value; this.AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { this.Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value)
        {
            this.ErrorText = errorText;
            this.Exception = exception;
            this.Value = value;
        }
        public string ErrorText { get; set; }
        public Exception Exception { get; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; } = "";
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { this.Value = value; this.Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { this.Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        internal event EventHandler Changed;

        public new void Add(RadioGroupItem item) { base.Add(item); this.Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<RadioGroupItem> items) { base.AddRange(items); this.Changed?.Invoke(this, EventArgs.Empty); }
        public new void Clear() { base.Clear(); this.Changed?.Invoke(this, EventArgs.Empty); }

        public int GetItemIndexByValue(object value)
        {
            return this.FindIndex(x => object.Equals(x.Value, value) || (x.Value != null && value != null && x.Value.ToString() == value.ToString()));
        }

        public RadioGroupItem GetItemByValue(object value)
        {
            int i = this.GetItemIndexByValue(value);
            return i < 0 ? null : this[i];
        }
    }

    public class ComboBoxItemCollection : List<object>
    {
        internal event EventHandler Changed;

        public new void Add(object item) { base.Add(item); this.Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<object> items) { base.AddRange(items); this.Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(object[] items) { base.AddRange(items); this.Changed?.Invoke(this, EventArgs.Empty); }
        public new void Clear() { base.Clear(); this.Changed?.Invoke(this, EventArgs.Empty); }
        public new void Remove(object item) { base.Remove(item); this.Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Here BeginUpdate does nothing, so each Add, AddRange, Remove or Clear made before
        /// EndUpdate still raises Changed at once, and EndUpdate raises it once more. In the
        /// library, changes between BeginUpdate and EndUpdate are batched into one notification.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { this.Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Base of the editors' string table; <see cref="XtraLocalizer{T}.Active"/> is what the editors read.</summary>
    public class Localizer : DevExpress.Utils.Localization.XtraLocalizer<StringId>
    {
    }
}
