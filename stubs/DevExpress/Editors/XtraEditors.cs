// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the suite's common editors and containers on standard Windows Forms controls.
    /// Labels, buttons and panels copy the designer's Appearance settings onto the plain control,
    /// mostly when the handle is created. The check box, radio group, track bar and progress bar
    /// wrap a built-in control and keep it in step with EditValue through SetEditValue,
    /// UpdateDisplay and OnPropertiesChanged; in the first three, a syncing flag keeps a value
    /// pushed into the inner control from coming back as a user edit. The picture editor paints its
    /// image itself. BaseButton also changes how a modal form's DialogResult and captions that do
    /// not fit behave under Mono.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Left, Right, Top, Bottom, Center }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ScrollUIMode { Default, Desktop, Touch, Fluent }

    public static class WindowsFormsSettings
    {
        public static ScrollUIMode ScrollUIMode { get; set; }
    }

    /// <summary>A label with the suite's appearance settings.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            this.AutoSize = true;
            this.BackColor = Color.Transparent;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }
        /// <summary>
        /// LineVisible and AllowHtmlString are only stored, so HTML tags show as typed text,
        /// whereas the suite's label renders them when AllowHtmlString is on.
        /// </summary>
        public bool AllowHtmlString { get; set; }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return this.autoSizeMode; }
            set
            {
                this.autoSizeMode = value;
                this.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        /// <summary>Takes the appearance settings that the designer made.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Appearance changed after the handle exists is not copied again here, and only the
            // horizontal text alignment is mapped, always to the middle row. The suite's label
            // follows appearance changes at any time.
            AppearanceObject a = this.Appearance;
            if (a.Options.UseFont) this.Font = a.Font;
            if (a.Options.UseForeColor) this.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor) this.BackColor = a.BackColor;
            if (a.Options.UseTextOptions)
            {
                HorzAlignment h = a.TextOptions.HAlignment;
                this.TextAlign = h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
            base.OnHandleCreated(e);
        }
    }

    public class SimpleButtonImageOptions
    {
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public Image Image { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
        public ImageLocation Location { get; set; }
    }

    /// <summary>The suite's button base.</summary>
    public class BaseButton : Button
    {
        private static readonly System.Reflection.FieldInfo FormDialogResult =
            typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// Mono closes a modal form (closing events) the moment the button sets its DialogResult,
        /// before the Click handlers run. As in .NET, the handlers run first here, seeing the
        /// form's DialogResult already set: one that sets it back to None keeps the form open.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = this.FindForm();
            // As .NET's PerformClick (a dialog's F1) validates the active control, the text editor typed in (focus still in it) takes its text first.
            Control active = form;
            while (active is ContainerControl container && container.ActiveControl != null) active = container.ActiveControl;
            if (active?.Parent is TextEdit edit && !edit.Contains(this)) edit.CommitText();
            DialogResult wanted = this.DialogResult;
            if (form == null || !form.Modal || wanted == DialogResult.None || FormDialogResult == null)
            {
                base.OnClick(e);
                return;
            }
            FormDialogResult.SetValue(form, wanted);
            this.DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { this.DialogResult = wanted; }
            if (form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;
        }

        /// <summary>
        /// Mono draws no caption that does not fit the button less 4 px a side (本年 on a 40×20 button, … on an
        /// editor's 20×20 one); the suite's button shows it, so here it is drawn centred where Mono left it out.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Image != null || string.IsNullOrEmpty(this.Text)) return;
            int fitted, lines;
            using (StringFormat format = new StringFormat { FormatFlags = StringFormatFlags.LineLimit })
                e.Graphics.MeasureString(this.Text, this.Font, new SizeF(Math.Max(this.Width - 8, 1), Math.Max(this.Height - 8, 1)), format, out fitted, out lines);
            if (fitted > 0) return;
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.Enabled ? this.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>A Windows Forms button with the suite's settings.</summary>
    public class SimpleButton : BaseButton
    {
        public SimpleButton()
        {
            this.UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceHovered and AppearancePressed are never read in this stub, so the button keeps
        /// its normal look under the mouse and when pressed, unlike the suite's button.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public IStyleController StyleController { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        /// <summary>
        /// AllowFocus is only stored; the button still takes focus when it is false, whereas the
        /// suite's button then does not.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        /// <summary>
        /// SuperTip is never shown here, whereas the suite shows it as the button's tooltip.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }

        public ImageAlignToText ImageToTextAlignment
        {
            get { return this.ImageOptions.ImageToTextAlignment; }
            set { this.ImageOptions.ImageToTextAlignment = value; }
        }

        public new Image Image
        {
            get { return base.Image; }
            set { base.Image = value; this.ImageOptions.Image = value; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            AppearanceObject a = this.Appearance;
            if (a.Options.UseFont) this.Font = a.Font;
            if (a.Options.UseForeColor) this.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor) this.BackColor = a.BackColor;
            if (base.Image == null && this.ImageOptions.Image != null) base.Image = this.ImageOptions.Image;
            if (base.Image != null)
            {
                ImageAlignToText t = this.ImageOptions.ImageToTextAlignment;
                this.TextImageRelation = t == ImageAlignToText.TopCenter || t == ImageAlignToText.TopLeft || t == ImageAlignToText.TopRight ? TextImageRelation.ImageAboveText
                    : t == ImageAlignToText.RightCenter || t == ImageAlignToText.RightTop || t == ImageAlignToText.RightBottom ? TextImageRelation.TextBeforeImage
                    : TextImageRelation.ImageBeforeText;
            }
            base.OnHandleCreated(e);
        }
    }

    public class DropDownButton : SimpleButton
    {
        /// <summary>What the button drops down (the project shows it from its Click handler).</summary>
        public object DropDownControl { get; set; }
    }

    /// <summary>A panel with the suite's border and appearance settings.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle
        {
            get { return this.borderStyle; }
            set
            {
                this.borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }

        public virtual void EndInit()
        {
            if (this.Appearance.Options.UseBackColor) this.BackColor = this.Appearance.BackColor;
        }
    }

    /// <summary>A panel with a caption bar at its top.</summary>
    public class GroupControl : PanelControl
    {
        private const int CaptionHeight = 22;

        public GroupControl()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            base.Padding = new Padding(0, CaptionHeight, 0, 0);
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; this.Invalidate(); }
        }

        /// <summary>The padding under the caption bar.</summary>
        public new Padding Padding
        {
            get { Padding p = base.Padding; return new Padding(p.Left, p.Top - CaptionHeight, p.Right, p.Bottom); }
            set { base.Padding = new Padding(value.Left, value.Top + CaptionHeight, value.Right, value.Bottom); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.ShowCaption) return;
            Rectangle bar = new Rectangle(0, 0, this.Width, CaptionHeight);
            using (Brush b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, bar);
            Font font = this.AppearanceCaption.Options.UseFont ? this.AppearanceCaption.Font : this.Font;
            Color fore = this.AppearanceCaption.Options.UseForeColor ? this.AppearanceCaption.ForeColor : this.ForeColor;
            TextRenderer.DrawText(e.Graphics, this.Text, font, new Rectangle(6, 0, this.Width - 12, CaptionHeight), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class SplitterControl : Splitter
    {
    }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>The suite's title-bar painter; the stand-in keeps the system frame and never calls it.</summary>
        protected virtual DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return null;
        }
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            this.AutoScroll = true;
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Message boxes, shown through <see cref="MessageBox"/>; the user's answer is returned.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }

    /// <summary>A check box editor; EditValue is the checked state (bool).</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box;
        private bool syncing;

        public CheckEdit()
        {
            this.box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false, BackColor = Color.Transparent };
            this.Controls.Add(this.box);
            this.FocusTarget = this.box;
            this.Forward(this.box);
            this.box.CheckStateChanged += (s, e) =>
            {
                if (this.syncing) return;
                this.SetEditValue(this.StateToValue(this.box.CheckState), true);
            };
            // a grayed empty value shows the suite's indeterminate glyph (a filled square), not a grey tick that reads as ticked
            this.box.Paint += (s, e) =>
            {
                if (this.box.CheckState != CheckState.Indeterminate || this.Properties.NullStyle != StyleIndeterminate.Grayed) return;
                int top = (this.box.Height - 13) / 2;
                e.Graphics.FillRectangle(SystemBrushes.Window, 2, top + 2, 9, 9);
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, 4, top + 4, 5, 5);
            };
            base.EditValue = false;
            this.Size = new Size(75, 20);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged
        {
            add { this.Properties.CheckedChanged += value; }
            remove { this.Properties.CheckedChanged -= value; }
        }

        public event EventHandler CheckStateChanged;

        public bool Checked
        {
            get { return this.CheckState == CheckState.Checked; }
            set { this.EditValue = value ? this.Properties.ValueChecked : this.Properties.ValueUnchecked; }
        }

        public CheckState CheckState
        {
            get
            {
                object v = this.EditValue;
                if (object.Equals(v, this.Properties.ValueChecked) || (v is bool b && b)) return CheckState.Checked;
                if (v == null || v == DBNull.Value) return this.Properties.NullStyle == StyleIndeterminate.Unchecked ? CheckState.Unchecked : CheckState.Indeterminate;
                return CheckState.Unchecked;
            }
            set
            {
                this.EditValue = value == CheckState.Checked ? this.Properties.ValueChecked : value == CheckState.Unchecked ? this.Properties.ValueUnchecked : null;
            }
        }

        private object StateToValue(CheckState state)
        {
            return state == CheckState.Checked ? this.Properties.ValueChecked : state == CheckState.Unchecked ? this.Properties.ValueUnchecked : null;
        }

        public override string Text
        {
            get { return this.Properties.Caption; }
            set { this.Properties.Caption = value; }
        }

        private bool wasChecked;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // CheckedChanged follows Checked: an EditValue going from false to null leaves it unchecked
            if (this.Checked != this.wasChecked)
            {
                this.wasChecked = this.Checked;
                this.Properties.RaiseCheckedChanged(this, EventArgs.Empty);
            }
            this.CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void UpdateDisplay()
        {
            this.syncing = true;
            try { this.box.CheckState = this.CheckState; }
            finally { this.syncing = false; }
        }

        protected internal override void OnPropertiesChanged()
        {
            this.box.Text = this.Properties.Caption;
            this.box.AutoCheck = !this.Properties.ReadOnly;
            if (this.Properties.Appearance.Options.UseBackColor) this.box.BackColor = this.Properties.Appearance.BackColor;
            if (this.Properties.Appearance.Options.UseForeColor) this.box.ForeColor = this.Properties.Appearance.ForeColor;
            if (this.Properties.Appearance.Options.UseFont) this.box.Font = this.Properties.Appearance.Font;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>Radio buttons for Properties.Items laid out in columns; EditValue is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly TableLayoutPanel table;
        private bool syncing;
        private int lastIndex = -1;
        private int selectedIndex = -1;

        public RadioGroup()
        {
            this.table = new TableLayoutPanel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
            this.Controls.Add(this.table);
            this.Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        /// <summary>The chosen item; items with equal (or no) values stay apart by their index.</summary>
        public int SelectedIndex
        {
            get
            {
                RadioGroupItemCollection items = this.Properties.Items;
                int byValue = items.GetItemIndexByValue(this.EditValue);
                if (this.selectedIndex >= 0 && this.selectedIndex < items.Count && byValue == items.GetItemIndexByValue(items[this.selectedIndex].Value))
                    return this.selectedIndex;
                return byValue;
            }
            set { this.SelectItem(value, false); }
        }

        private void SelectItem(int index, bool byUser)
        {
            RadioGroupItemCollection items = this.Properties.Items;
            int old = this.selectedIndex;
            this.selectedIndex = index >= 0 && index < items.Count ? index : -1;
            object value = this.selectedIndex >= 0 ? items[this.selectedIndex].Value : null;
            if (!this.SetEditValue(value, byUser) && !object.Equals(this.EditValue, value)) this.selectedIndex = old;
            this.UpdateDisplay();
            this.RaiseSelectedIndexChanged();
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            this.RaiseSelectedIndexChanged();
        }

        private void RaiseSelectedIndexChanged()
        {
            int i = this.SelectedIndex;
            if (i != this.lastIndex)
            {
                this.lastIndex = i;
                this.SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected internal override void OnPropertiesChanged()
        {
            RepositoryItemRadioGroup p = this.Properties;
            if (p.Appearance.Options.UseBackColor) this.table.BackColor = p.Appearance.BackColor;
            this.table.SuspendLayout();
            foreach (Control c in this.table.Controls) c.Dispose();
            this.table.Controls.Clear();
            this.table.ColumnStyles.Clear();
            this.table.RowStyles.Clear();
            int count = p.Items.Count;
            int cols = p.Columns > 0 ? p.Columns : Math.Max(1, count);
            int rows = Math.Max(1, (count + cols - 1) / cols);
            this.table.ColumnCount = cols;
            this.table.RowCount = rows;
            for (int c = 0; c < cols; c++) this.table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int r = 0; r < rows; r++) this.table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            for (int i = 0; i < count; i++)
            {
                RadioGroupItem item = p.Items[i];
                RadioButton rb = new RadioButton { Text = item.Description, Enabled = item.Enabled && !p.ReadOnly, AutoSize = true, Anchor = AnchorStyles.Left, Tag = item };
                if (p.Appearance.Options.UseFont) rb.Font = p.Appearance.Font;
                rb.CheckedChanged += (s, e) =>
                {
                    if (this.syncing || !rb.Checked) return;
                    this.SelectItem(this.Properties.Items.IndexOf((RadioGroupItem)rb.Tag), true);
                };
                this.Forward(rb);
                this.table.Controls.Add(rb, i % cols, i / cols);
            }
            this.table.ResumeLayout();
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            this.syncing = true;
            try
            {
                int index = this.SelectedIndex;
                foreach (Control c in this.table.Controls)
                {
                    if (c is RadioButton rb) rb.Checked = this.Properties.Items.IndexOf((RadioGroupItem)rb.Tag) == index;
                }
            }
            finally { this.syncing = false; }
        }
    }

    /// <summary>Shows an image; EditValue is the image (or its bytes). With SizeMode Clip the image shows at ZoomPercent, which the mouse wheel changes when AllowZoomOnMouseWheel is True.</summary>
    public class PictureEdit : BaseEdit
    {
        /// <summary>
        /// No context menu is wired here, whereas the suite's PictureEdit offers one for cutting,
        /// copying, pasting, loading and saving the image.
        /// </summary>
        public PictureEdit()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.Size = new Size(100, 96);
            this.Properties.ZoomChanged += (s, e) =>
            {
                this.Invalidate();
                this.ZoomPercentChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public event EventHandler ZoomPercentChanged;

        public Image Image
        {
            get
            {
                object v = this.EditValue;
                if (v is Image img) return img;
                if (v is byte[] bytes && bytes.Length > 0)
                {
                    try { return Image.FromStream(new System.IO.MemoryStream(bytes)); }
                    catch (ArgumentException) { return null; }
                }
                return null;
            }
            set { this.EditValue = value; }
        }

        /// <summary>Where the picture shows (PictureScreenBounds) and which part of it (PictureSourceBounds).</summary>
        public DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo GetViewInfo()
        {
            DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo info = new DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo { Image = this.Image };
            Image img = info.Image;
            if (img == null) return info;
            Rectangle r = this.ClientRectangle;
            float w, h;
            switch (this.Properties.SizeMode)
            {
                case PictureSizeMode.Stretch:
                    w = r.Width; h = r.Height;
                    break;
                case PictureSizeMode.Clip:
                    float z = (float)(this.Properties.ZoomPercent / 100d);
                    w = img.Width * z; h = img.Height * z;
                    break;
                default:
                    float scale = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
                    if (this.Properties.SizeMode == PictureSizeMode.Squeeze && scale > 1f) scale = 1f;
                    w = img.Width * scale; h = img.Height * scale;
                    break;
            }
            float x = (r.Width - w) / 2f, y = (r.Height - h) / 2f;
            RectangleF dest = new RectangleF(x, y, w, h);
            RectangleF shown = RectangleF.Intersect(dest, r);
            float sx = img.Width / Math.Max(w, 1f), sy = img.Height / Math.Max(h, 1f);
            info.PictureScreenBounds = Rectangle.Round(shown);
            info.PictureSourceBounds = new RectangleF((shown.X - x) * sx, (shown.Y - y) * sy, shown.Width * sx, shown.Height * sy);
            return info;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (this.Properties.AllowZoomOnMouseWheel == DefaultBoolean.True && this.Image != null && e.Delta != 0)
            {
                double step = 10d * Math.Max(this.Properties.ZoomAccelerationFactor, 0.1d);
                this.Properties.ZoomPercent = Math.Max(1d, this.Properties.ZoomPercent + (e.Delta > 0 ? step : -step));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                using (DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo info = (DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo)this.GetViewInfo())
                {
                    if (info.Image != null)
                    {
                        e.Graphics.DrawImage(info.Image, info.PictureScreenBounds, info.PictureSourceBounds, GraphicsUnit.Pixel);
                    }
                }
            }
            catch (ArgumentException)
            {
                // an image its owner has disposed (still set as the value) draws nothing
            }
            if (this.Properties.BorderStyle != BorderStyles.NoBorder)
            {
                ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
        }
    }

    /// <summary>A track bar; EditValue/Value is its position.</summary>
    public class TrackBarControl : BaseEdit, ISupportInitialize
    {
        private readonly TrackBar bar;
        private bool syncing;

        public TrackBarControl()
        {
            this.bar = new TrackBar { Dock = DockStyle.Fill };
            this.Controls.Add(this.bar);
            this.FocusTarget = this.bar;
            this.Forward(this.bar);
            this.bar.ValueChanged += (s, e) =>
            {
                if (!this.syncing) this.SetEditValue(this.bar.Value, true);
            };
            base.EditValue = 0;
            this.Size = new Size(104, 45);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTrackBar(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)base.Properties; } }

        public event EventHandler ValueChanged;

        public int Value
        {
            get { object v = this.EditValue; return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v); }
            set { this.EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            this.ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void UpdateDisplay()
        {
            this.syncing = true;
            try { this.bar.Value = Math.Max(this.bar.Minimum, Math.Min(this.bar.Maximum, this.Value)); }
            finally { this.syncing = false; }
        }

        protected internal override void OnPropertiesChanged()
        {
            RepositoryItemTrackBar p = this.Properties;
            this.syncing = true;
            try
            {
                this.bar.Minimum = Math.Min(p.Minimum, p.Maximum);
                this.bar.Maximum = p.Maximum;
                this.bar.TickStyle = p.TickStyle;
                this.bar.Enabled = !p.ReadOnly;
            }
            finally { this.syncing = false; }
            base.OnPropertiesChanged();
        }

        public void BeginInit() { }
        public void EndInit() { this.OnPropertiesChanged(); }
    }

    /// <summary>A progress bar; Position is its value.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar;

        public ProgressBarControl()
        {
            this.bar = new ProgressBar { Dock = DockStyle.Fill };
            this.Controls.Add(this.bar);
            base.EditValue = 0;
            this.Size = new Size(100, 18);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position
        {
            get { object v = this.EditValue; return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v); }
            set { this.EditValue = value; }
        }

        protected override void UpdateDisplay()
        {
            this.bar.Minimum = this.Properties.Minimum;
            this.bar.Maximum = Math.Max(this.Properties.Minimum, this.Properties.Maximum);
            this.bar.Value = Math.Max(this.bar.Minimum, Math.Min(this.bar.Maximum, this.Position));
        }
    }

    /// <summary>Applies a text filter to a control that searches (see <see cref="ISearchControlClient"/>).</summary>
    public interface ISearchControlClient
    {
        /// <summary>Shows only the rows holding <paramref name="text"/> (all rows when it is empty).</summary>
        void ApplyFindFilter(string text);
    }

    /// <summary>A search box: the typed text filters Properties.Client after FindDelay.</summary>
    public class SearchControl : ButtonEdit
    {
        private readonly Timer findTimer = new Timer();

        public SearchControl()
        {
            this.findTimer.Tick += (s, e) =>
            {
                this.findTimer.Stop();
                this.ApplyFilter();
            };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchControl(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchControl Properties { get { return (RepositoryItemSearchControl)base.Properties; } }

        public object Client
        {
            get { return this.Properties.Client; }
            set { this.Properties.Client = value; }
        }

        /// <summary>
        /// Only a Client that implements the one-method ISearchControlClient declared here is
        /// filtered, and it receives the plain text. The suite's interface of that name has more
        /// members and passes a search-info object instead.
        /// </summary>
        private void ApplyFilter()
        {
            (this.Properties.Client as ISearchControlClient)?.ApplyFindFilter(this.Text);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            this.findTimer.Stop();
            if (this.Properties.FindDelay <= 0) this.ApplyFilter();
            else
            {
                this.findTimer.Interval = this.Properties.FindDelay;
                this.findTimer.Start();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.findTimer.Stop();
                this.ApplyFilter();
            }
            base.OnKeyDown(e);
        }

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Clear) this.EditValue = "";
            else if (button.Kind == ButtonPredefines.Search) this.ApplyFilter();
            base.OnClickButton(button);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) this.findTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Keeps the namespace that the project's files import.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Keeps the namespace that the project's files import.</summary>
    internal static class NamespaceMarker
    {
    }
}
