// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, QuarterView, All }
    public enum VistaCalendarInitialViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, QuarterView }

    public interface IStyleController
    {
    }

    /// <summary>
    /// Mono does not push a data source's PropertyChanged into the properties bound to it: this
    /// re-reads a binding when its source member changes (not while the control has the focus and shows it,
    /// where the change is the control's own write), and converts what a binding writes back
    /// where Mono's binding does not. Mono also keeps writing a binding that was removed
    /// (DataBindings.Remove/Clear) into its old member: a removed binding is set to write no more.
    /// </summary>
    internal static class BindingFollower
    {
        internal static void Follow(IBindableComponent owner)
        {
            owner.DataBindings.CollectionChanged += (s, e) => Follow(owner, e.Element as Binding);
            owner.DataBindings.CollectionChanging += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Remove && e.Element is Binding removed)
                    removed.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                else if (e.Action == CollectionChangeAction.Refresh)
                    foreach (Binding cleared in owner.DataBindings) cleared.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            };
        }

        private static void Follow(IBindableComponent owner, Binding binding)
        {
            if (binding == null) return;
            binding.Parse += (s, e) => e.Value = ToSourceType(e.Value, e.DesiredType);
            INotifyPropertyChanged source = binding.DataSource as INotifyPropertyChanged;
            if (source == null) return;
            bool reading = false;
            source.PropertyChanged += (s, e) =>
            {
                if (reading || binding.BindableComponent != owner || !owner.DataBindings.Cast<Binding>().Contains(binding)) return;
                reading = true;
                try
                {
                    // Also the bindings of plain Windows Forms controls on the same source (a label showing a
                    // computed amount), which have no follower of their own; as in .NET, what they read is not written back.
                    foreach (Binding b in (binding.BindingManagerBase?.Bindings.Cast<Binding>() ?? new[] { binding }).Where(b => b == binding || !(b.BindableComponent is BaseControl) && b.BindableComponent?.DataBindings.Cast<Binding>().Contains(b) == true).ToList())
                    {
                        if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != b.BindingMemberInfo.BindingField) continue;
                        if (b.BindableComponent is Control control && control.ContainsFocus && Holds(b)) continue;
                        DataSourceUpdateMode mode = b.DataSourceUpdateMode;
                        if (b != binding) b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                        try { b.ReadValue(); }
                        finally { b.DataSourceUpdateMode = mode; }
                    }
                }
                finally { reading = false; }
            };
        }

        /// <summary>
        /// Whether the focused control shows what its source member holds (the control's own write: typing goes on undisturbed);
        /// a member that a handler changed to another value (储值收款 typed beyond the card, capped at its balance) is shown, as .NET shows it.
        /// </summary>
        private static bool Holds(Binding b)
        {
            try
            {
                PropertyDescriptor member = b.BindingManagerBase.GetItemProperties().Find(b.BindingMemberInfo.BindingField, true);
                object shown = TypeDescriptor.GetProperties(b.BindableComponent)[b.PropertyName].GetValue(b.BindableComponent);
                return object.Equals(member.GetValue(b.BindingManagerBase.Current), Convert.ChangeType(shown, Nullable.GetUnderlyingType(member.PropertyType) ?? member.PropertyType, CultureInfo.CurrentCulture));
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// What .NET's binding writes and Mono's does not convert: an empty value into a nullable
        /// member becomes null, a number into an enum member becomes that enum value.
        /// </summary>
        private static object ToSourceType(object value, Type type)
        {
            if (type == null || value == null || type.IsInstanceOfType(value)) return value;
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (value == DBNull.Value || (value is string text && text.Length == 0))
                return plain != type || !type.IsValueType ? null : value;
            if (plain.IsEnum && value is IConvertible)
                return Enum.ToObject(plain, Convert.ChangeType(value, Enum.GetUnderlyingType(plain), CultureInfo.InvariantCulture));
            return value;
        }
    }

    /// <summary>Base of the suite's controls: a Windows Forms control with the suite's look-and-feel settings.</summary>
    public class BaseControl : Control
    {
        public BaseControl()
        {
            this.SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BindingFollower.Follow(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// These tool tip settings are only kept here: nothing in this stub shows ToolTip or
        /// SuperTip on hover, as the suite's controls do.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; } = "";
        public bool ShowToolTips { get; set; } = true;
    }

    /// <summary>
    /// Base of the editors: keeps EditValue and raises EditValueChanging/EditValueChanged when it
    /// changes (by code or by the user); its events are those of <see cref="Properties"/>.
    /// </summary>
    public class BaseEdit : BaseControl
    {
        private readonly RepositoryItem properties;
        private object editValue;
        private object oldEditValue;

        public BaseEdit()
        {
            this.properties = this.CreateRepositoryItem();
            this.properties.OwnerEdit = this;
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return this.properties; } }

        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool IsModified { get; set; }
        public object OldEditValue { get { return this.oldEditValue; } }
        /// <summary>
        /// In this stub ErrorText is only passed to the InvalidValue event, while in the suite a
        /// non-empty ErrorText also shows an error icon beside the editor.
        /// </summary>
        public string ErrorText { get; set; } = "";

        public bool ReadOnly
        {
            get { return this.properties.ReadOnly; }
            set { this.properties.ReadOnly = value; }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return this.editValue; }
            set
            {
                bool byUser = this.typing;
                this.typing = false;
                this.SetEditValue(value, byUser);
            }
        }

        private bool typing;

        /// <summary>Takes the typed value through <see cref="EditValue"/>, so that an override of it applies.</summary>
        protected internal void SetTypedValue(object value)
        {
            this.typing = true;
            this.EditValue = value;
            this.typing = false;
        }

        /// <summary>Sets the value; <paramref name="byUser"/> leaves the shown text as the user typed it.</summary>
        protected internal bool SetEditValue(object value, bool byUser)
        {
            value = this.ConvertEditValue(value);
            if (object.Equals(this.editValue, value))
            {
                if (!byUser) this.UpdateDisplay();
                return false;
            }
            ChangingEventArgs e = new ChangingEventArgs(this.editValue, value);
            this.properties.RaiseEditValueChanging(this, e);
            if (e.Cancel)
            {
                this.UpdateDisplay();
                return false;
            }
            this.oldEditValue = this.editValue;
            this.editValue = e.NewValue;
            if (byUser) this.IsModified = true;
            if (!byUser || !object.Equals(value, e.NewValue)) this.UpdateDisplay();
            this.OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            this.properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>The value as the editor holds it (a spin editor holds a decimal).</summary>
        protected virtual object ConvertEditValue(object value)
        {
            return value;
        }

        /// <summary>Shows the current value (the text editors put the display text in their box).</summary>
        protected virtual void UpdateDisplay()
        {
            this.Invalidate();
        }

        /// <summary>The text of the value as the editor shows it.</summary>
        public virtual string GetDisplayText(object value)
        {
            return this.properties.GetDisplayText(value);
        }

        public override string Text
        {
            get { return this.properties == null ? "" : this.GetDisplayText(this.editValue); }
            set { this.EditValue = value; }
        }

        /// <summary>Called when a setting of <see cref="Properties"/> changes.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            this.UpdateDisplay();
        }

        internal void RaiseReadOnlyChanged()
        {
            this.ReadOnlyChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ReadOnlyChanged;
        public event InvalidValueExceptionEventHandler InvalidValue;

        public event EventHandler EditValueChanged
        {
            add { this.properties.EditValueChanged += value; }
            remove { this.properties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { this.properties.EditValueChanging += value; }
            remove { this.properties.EditValueChanging -= value; }
        }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { this.properties.CustomDisplayText += value; }
            remove { this.properties.CustomDisplayText -= value; }
        }

        /// <summary>Creates the control's handle so that its settings and value are applied.</summary>
        public void ForceInitialize()
        {
            if (!this.IsHandleCreated) this.CreateControl();
            this.OnPropertiesChanged();
        }

        public virtual bool DoValidate()
        {
            CancelEventArgs e = new CancelEventArgs();
            this.OnValidating(e);
            return !e.Cancel;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            this.properties.RaiseValidating(this, e);
            if (e.Cancel && this.InvalidValue != null)
            {
                InvalidValueExceptionEventArgs ie = new InvalidValueExceptionEventArgs(this.ErrorText, null, this.EditValue);
                this.InvalidValue(this, ie);
                if (ie.ExceptionMode == ExceptionMode.Ignore || ie.ExceptionMode == ExceptionMode.NoAction) e.Cancel = false;
                else if (ie.ExceptionMode == ExceptionMode.DisplayError && !string.IsNullOrEmpty(ie.ErrorText))
                {
                    MessageBox.Show(this.FindForm(), ie.ErrorText, ie.WindowCaption);
                }
            }
        }

        /// <summary>Enter moves on to the next control when <see cref="EnterMoveNextControl"/> is set.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) this.properties.RaiseKeyDown(this, e);
            if (!e.Handled && this.EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Control && !e.Alt && this.AllowEnterMove)
            {
                Form form = this.FindForm();
                Control top = (Control)form ?? this.Parent;
                top?.SelectNextControl(this, !e.Shift, true, true, true);
                e.Handled = true;
            }
        }

        protected virtual bool AllowEnterMove { get { return true; } }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled) this.properties.RaiseKeyPress(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.properties.RaiseClick(this, e);
        }

        /// <summary>Passes the key and mouse events of a hosted control on as this editor's own.</summary>
        internal void Forward(Control inner)
        {
            inner.KeyDown += (s, e) => this.OnKeyDown(e);
            inner.KeyUp += (s, e) => this.OnKeyUp(e);
            inner.KeyPress += (s, e) => this.OnKeyPress(e);
            inner.Click += (s, e) => this.OnClick(e);
            inner.DoubleClick += (s, e) => this.OnDoubleClick(e);
            inner.MouseDown += (s, e) => this.OnMouseDown(this.ToOwner(inner, e));
            inner.MouseUp += (s, e) => this.OnMouseUp(this.ToOwner(inner, e));
            inner.MouseClick += (s, e) => this.OnMouseClick(this.ToOwner(inner, e));
            inner.MouseDoubleClick += (s, e) => this.OnMouseDoubleClick(this.ToOwner(inner, e));
            inner.MouseWheel += (s, e) => this.OnMouseWheel(this.ToOwner(inner, e));
            inner.MouseEnter += (s, e) => this.OnMouseEnter(e);
            inner.MouseLeave += (s, e) => this.OnMouseLeave(e);
            inner.GotFocus += (s, e) => this.OnGotFocus(e);
            inner.LostFocus += (s, e) => this.OnLostFocus(e);
        }

        private MouseEventArgs ToOwner(Control inner, MouseEventArgs e)
        {
            Point p = this.PointToClient(inner.PointToScreen(e.Location));
            return new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        protected Control FocusTarget { get; set; }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (this.FocusTarget != null && this.FocusTarget.CanFocus && !this.FocusTarget.Focused) this.FocusTarget.Focus();
        }
    }

    /// <summary>A text editor over a hosted <see cref="TextBox"/>: typing sets EditValue.</summary>
    public class TextEdit : BaseEdit
    {
        /// <summary>The box typed into (a grid's in-place editor uses the grid's editing box).</summary>
        internal TextBox Box;
        private bool settingText;

        public TextEdit()
        {
            this.Box = new TextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            this.Controls.Add(this.Box);
            this.FocusTarget = this.Box;
            this.Forward(this.Box);
            this.Box.TextChanged += (s, e) => this.OnBoxTextChanged();
            this.Box.KeyPress += (s, e) => FilterMaskKey(this.Properties.Mask, e);
            this.Box.Leave += (s, e) => this.CommitText();
            this.Box.ContextMenuStrip = this.CreateTextMenu();
            this.Size = new Size(100, 20);
        }

        /// <summary>The box's menu; its captions come from the active editors' localizer.</summary>
        private ContextMenuStrip CreateTextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                DevExpress.Utils.Localization.XtraLocalizer<StringId> loc = Localizer.Active;
                bool canEdit = !this.Box.ReadOnly;
                bool hasSel = this.Box.SelectionLength > 0;
                menu.Items.Clear();
                menu.Items.Add(loc.GetLocalizedString(StringId.TextEditMenuUndo), null, (a, b) => this.Box.Undo()).Enabled = canEdit && this.Box.CanUndo;
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(loc.GetLocalizedString(StringId.TextEditMenuCut), null, (a, b) => this.Box.Cut()).Enabled = canEdit && hasSel;
                menu.Items.Add(loc.GetLocalizedString(StringId.TextEditMenuCopy), null, (a, b) => this.Box.Copy()).Enabled = hasSel;
                menu.Items.Add(loc.GetLocalizedString(StringId.TextEditMenuPaste), null, (a, b) => this.Box.Paste()).Enabled = canEdit;
                menu.Items.Add(loc.GetLocalizedString(StringId.TextEditMenuDelete), null, (a, b) => this.Box.SelectedText = "").Enabled = canEdit && hasSel;
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(loc.GetLocalizedString(StringId.TextEditMenuSelectAll), null, (a, b) => this.Box.SelectAll());
                e.Cancel = false;
            };
            return menu;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text
        {
            get { return this.Box?.Text ?? ""; }
            set { this.EditValue = value; }
        }

        public int SelectionStart { get { return this.Box.SelectionStart; } set { this.Box.SelectionStart = value; } }
        public int SelectionLength { get { return this.Box.SelectionLength; } set { this.Box.SelectionLength = value; } }
        public string SelectedText { get { return this.Box.SelectedText; } set { this.Box.SelectedText = value; } }

        public void SelectAll() { this.Box.SelectAll(); }
        public void Select(int start, int length) { this.Box.Select(start, length); }
        public void DeselectAll() { this.Box.DeselectAll(); }

        /// <summary>True: the text the user types becomes EditValue at once; false: when the editor is left or Enter is pressed.</summary>
        protected virtual bool CommitOnTyping { get { return true; } }

        internal object ParseTyped(string text) { return this.ParseText(text); }

        /// <summary>The value of the typed text; a numeric mask gives a decimal.</summary>
        protected virtual object ParseText(string text)
        {
            if (this.Properties.Mask.MaskType == MaskType.Numeric)
            {
                decimal d;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
                return null;
            }
            return text;
        }

        private void OnBoxTextChanged()
        {
            base.OnTextChanged(EventArgs.Empty);
            if (this.settingText) return;
            this.OnTextChangedByUser();
            if (this.CommitOnTyping) this.SetTypedValue(this.ParseText(this.Box.Text));
        }

        protected virtual void OnTextChangedByUser() { }

        /// <summary>Takes the typed text as the value (editors that do not commit on typing); an empty box that commits on typing
        /// has its value set again, so that an override of EditValue gives and shows its empty value (0.00 in an amount box).</summary>
        protected internal void CommitText()
        {
            if (this.CommitOnTyping && this.Box.Text == "") this.EditValue = this.EditValue;
            if (this.CommitOnTyping || this.Properties.ReadOnly) return;
            string shown = this.GetDisplayText(this.EditValue);
            if (this.Box.Text == shown) return;
            this.EditValue = this.ParseText(this.Box.Text);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !this.CommitOnTyping) this.CommitText();
            base.OnKeyDown(e);
        }

        /// <summary>A numeric mask takes digits, '.', '-' and ',' only (in a grid cell too).</summary>
        internal static void FilterMaskKey(MaskProperties mask, KeyPressEventArgs e)
        {
            if (mask.MaskType != MaskType.Numeric || char.IsControl(e.KeyChar)) return;
            // Only single characters are filtered here: the EditMask pattern that the suite's
            // numeric mask enforces (digit count, decimal places) is not applied, and typed text
            // that does not parse as a decimal becomes a null value through ParseText.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != ',') e.Handled = true;
        }

        protected void SetBoxText(string text)
        {
            if (this.Box.Text == text) return;
            this.settingText = true;
            try { this.Box.Text = text; }
            finally { this.settingText = false; }
        }

        protected override void UpdateDisplay()
        {
            this.SetBoxText(this.GetDisplayText(this.EditValue));
        }

        protected internal override void OnPropertiesChanged()
        {
            RepositoryItemTextEdit p = this.Properties;
            this.Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            this.Box.ReadOnly = p.ReadOnly || this.BoxReadOnly;
            this.Box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (p.PasswordChar != '\0') this.Box.PasswordChar = p.PasswordChar;
            this.Box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            this.Box.CharacterCasing = p.CharacterCasing;
            AppearanceObject a = p.ReadOnly && p.AppearanceReadOnly.Options.UseBackColor ? p.AppearanceReadOnly : p.Appearance;
            if (a.Options.UseBackColor) this.Box.BackColor = a.BackColor;
            if (p.Appearance.Options.UseForeColor) this.Box.ForeColor = p.Appearance.ForeColor;
            if (p.Appearance.Options.UseFont) this.Box.Font = p.Appearance.Font;
            if (p.Appearance.Options.UseTextOptions)
            {
                HorzAlignment h = p.Appearance.TextOptions.HAlignment;
                this.Box.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            base.OnPropertiesChanged();
        }

        /// <summary>True where the box takes no typing (DisableTextEditor).</summary>
        protected virtual bool BoxReadOnly { get { return false; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            this.Box.Multiline = true;
            this.Box.AcceptsReturn = true;
            this.Box.ScrollBars = ScrollBars.Vertical;
            this.Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override bool AllowEnterMove { get { return false; } }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            this.Box.WordWrap = this.Properties.WordWrap;
            this.Box.ScrollBars = this.Properties.ScrollBars;
        }
    }

    /// <summary>A text editor with buttons beside the text (Windows Forms buttons on the right).</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel;

        public ButtonEdit()
        {
            this.buttonPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Right,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            this.Controls.Add(this.buttonPanel);
            this.Box.Click += (s, e) => { if (this.BoxReadOnly && !this.Properties.ReadOnly) this.OnBoxClickWhenDisabled(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { this.Properties.ButtonClick += value; }
            remove { this.Properties.ButtonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { this.Properties.ButtonPressed += value; }
            remove { this.Properties.ButtonPressed -= value; }
        }

        protected override bool BoxReadOnly { get { return this.Properties.TextEditStyle != TextEditStyles.Standard; } }

        protected virtual void OnBoxClickWhenDisabled() { }

        /// <summary>The user pressed a button: raises ButtonPressed and ButtonClick.</summary>
        protected virtual void OnClickButton(EditorButton button)
        {
            this.Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(button));
        }

        public void PerformClick(EditorButton button)
        {
            this.OnClickButton(button);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            this.Box.Visible = this.Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            this.RebuildButtons();
        }

        /// <summary>The buttons to show: those of Properties.Buttons that are visible.</summary>
        protected virtual void RebuildButtons()
        {
            this.buttonPanel.SuspendLayout();
            foreach (Control c in this.buttonPanel.Controls) c.Dispose();
            this.buttonPanel.Controls.Clear();
            foreach (EditorButton eb in this.Properties.Buttons)
            {
                if (!eb.Visible) continue;
                // Only DisplayText or Image is put on the button, and an image hides the text: the
                // glyph that the suite draws for a button's Kind (an ellipsis or a drop-down
                // arrow) is not drawn here.
                this.AddButton(eb.DisplayText, eb.Image, eb.Width, eb.Enabled, () => this.OnClickButton(eb));
            }
            this.buttonPanel.ResumeLayout();
        }

        protected void ClearButtons()
        {
            foreach (Control c in this.buttonPanel.Controls) c.Dispose();
            this.buttonPanel.Controls.Clear();
        }

        protected Button AddButton(string text, Image image, int width, bool enabled, Action click)
        {
            Button b = new BaseButton
            {
                Text = image == null ? text : "",
                Image = image,
                Width = width > 0 ? width : 20,
                Height = Math.Max(this.Height, 18),
                Margin = Padding.Empty,
                Padding = Padding.Empty,
                FlatStyle = FlatStyle.Flat,
                Enabled = enabled,
                TabStop = false
            };
            b.FlatAppearance.BorderSize = 0;
            // as in the suite, a read-only editor's buttons still click (a drop-down stays shut: ShowPopup, Spin)
            b.Click += (s, e) => { if (this.Enabled) click(); };
            this.buttonPanel.Controls.Add(b);
            return b;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.buttonPanel == null) return;
            foreach (Control c in this.buttonPanel.Controls) c.Height = Math.Max(this.Height, 18);
        }
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            base.EditValue = 0m;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        protected override bool CommitOnTyping { get { return false; } }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (this.Properties.AllowMouseWheel && !this.Properties.ReadOnly && this.ContainsFocus && e.Delta != 0) this.Spin(e.Delta > 0 ? 1 : -1);
        }

        public decimal Value
        {
            get
            {
                object v = this.EditValue;
                if (v == null || v == DBNull.Value) return 0m;
                try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); }
                catch (FormatException) { return 0m; }
            }
            set { this.EditValue = value; }
        }

        public event EventHandler ValueChanged;

        /// <summary>A number given to the editor (a cell's int, a double) is held as a decimal.</summary>
        protected override object ConvertEditValue(object value)
        {
            TypeCode code = value == null ? TypeCode.Empty : Type.GetTypeCode(value.GetType());
            return code >= TypeCode.SByte && code <= TypeCode.Double ? Convert.ToDecimal(value, CultureInfo.InvariantCulture) : value;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            this.ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override object ParseText(string text)
        {
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d))
            {
                if (!this.Properties.IsFloatValue) d = Math.Round(d);
                return this.Properties.Clamp(d);
            }
            if (string.IsNullOrWhiteSpace(text) && this.Properties.AllowNullInput == DefaultBoolean.True) return null;
            return this.EditValue;
        }

        private void Spin(int direction)
        {
            if (this.Properties.ReadOnly) return;
            this.CommitText();
            this.SetEditValue(this.Properties.Clamp(this.Value + direction * this.Properties.Increment), false);
        }

        protected override void RebuildButtons()
        {
            this.ClearButtons();
            // The two spin buttons sit side by side in the right-hand panel and take the place of
            // Properties.Buttons, while the suite stacks the up and down arrows in a single
            // button.
            this.AddButton("▴", null, 16, true, () => this.Spin(1));
            this.AddButton("▾", null, 16, true, () => this.Spin(-1));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!this.Properties.ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                this.Spin(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
