// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CustomItemDisplayTextEventArgs : EventArgs
    {
        public CustomItemDisplayTextEventArgs(object value, string displayText) { this.Value = value; this.DisplayText = displayText; }
        public object Value { get; }
        public object Item { get { return this.Value; } }
        public string DisplayText { get; set; }
    }
    public delegate void CustomItemDisplayTextEventHandler(object sender, CustomItemDisplayTextEventArgs e);

    /// <summary>The window a popup editor drops down under itself.</summary>
    public class PopupBaseForm : Form
    {
        public PopupBaseForm()
        {
            // The drop-down here is a sizable tool window with a caption bar, which is why
            // ShowPopup has to correct the window size after showing it; DevExpress draws its
            // popups as captionless windows.
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ControlBox = false;
            this.Text = "";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.KeyPreview = true;
        }
    }

    /// <summary>
    /// An editor with a drop-down window: the combo button (or a click where the text is not
    /// editable) opens it; choosing in it sets EditValue, clicking elsewhere closes it.
    /// </summary>
    public class PopupBaseEdit : ButtonEdit, IPopupControl
    {
        private PopupBaseForm popupForm;
        private Control popupContent;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public PopupBaseForm PopupForm { get { return this.popupForm; } }
        Control IPopupControl.PopupWindow { get { return this.popupForm; } }
        public bool IsPopupOpen { get { return this.popupForm != null; } }

        public event CancelEventHandler QueryPopUp { add { this.Properties.QueryPopUp += value; } remove { this.Properties.QueryPopUp -= value; } }
        public event EventHandler Popup { add { this.Properties.Popup += value; } remove { this.Properties.Popup -= value; } }
        public event CloseUpEventHandler CloseUp { add { this.Properties.CloseUp += value; } remove { this.Properties.CloseUp -= value; } }
        public event ClosedEventHandler Closed { add { this.Properties.Closed += value; } remove { this.Properties.Closed -= value; } }

        /// <summary>The control the drop-down shows; null: no drop-down.</summary>
        protected virtual Control CreatePopupContent() { return null; }

        /// <summary>Gives the content back when the drop-down closes (content kept by the caller is not disposed).</summary>
        protected virtual void ReleasePopupContent(Control content) { content.Dispose(); }

        /// <summary>The value chosen in the drop-down.</summary>
        protected virtual object GetPopupValue() { return this.EditValue; }

        /// <summary>Whether closing by a click elsewhere takes the drop-down's value.</summary>
        protected virtual bool AcceptOnDeactivate { get { return false; } }

        protected virtual void OnPopupShown() { }

        public void ShowPopup()
        {
            if (this.popupForm != null || this.Properties.ReadOnly || !this.Enabled) return;
            CancelEventArgs q = new CancelEventArgs();
            this.Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            Control content = this.CreatePopupContent();
            if (content == null) return;
            PopupBaseForm form = new PopupBaseForm();
            this.popupForm = form;
            this.popupContent = content;
            content.Dock = DockStyle.Fill;
            form.Controls.Add(content);
            Size size = this.Properties.PopupFormSize;
            if (size.Width <= 0 || size.Height <= 0)
            {
                Size pref = this.PopupPreferredSize(content);
                size = new Size(Math.Max(pref.Width, this.Width), pref.Height);
            }
            form.ClientSize = size;
            Point p = this.PointToScreen(new Point(0, this.Height));
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            if (p.Y + form.Height > screen.Bottom) p.Y = Math.Max(screen.Top, this.PointToScreen(Point.Empty).Y - form.Height);
            if (p.X + form.Width > screen.Right) p.X = Math.Max(screen.Left, screen.Right - form.Width);
            form.Location = p;
            form.Deactivate += (s, e) => { if (this.popupForm == form) this.ClosePopupCore(PopupCloseMode.Normal, this.AcceptOnDeactivate); };
            form.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) { this.CancelPopup(); e.Handled = true; }
            };
            Form owner = this.FindForm();
            if (owner != null) form.Show(owner); else form.Show();
            // Mono sizes the window for the client size without its tool-window caption: give the list its rows back.
            form.Size += size - form.ClientSize;
            this.OnPopupShown();
            this.Properties.RaisePopup(this, EventArgs.Empty);
        }

        protected virtual Size PopupPreferredSize(Control content)
        {
            return new Size(Math.Max(this.Width, 200), 200);
        }

        public void ClosePopup() { this.ClosePopupCore(PopupCloseMode.Normal, true); }
        public void CancelPopup() { this.ClosePopupCore(PopupCloseMode.Cancel, false); }

        protected void ClosePopupCore(PopupCloseMode mode, bool accept)
        {
            PopupBaseForm form = this.popupForm;
            if (form == null) return;
            object value = accept ? this.GetPopupValue() : this.EditValue;
            this.popupForm = null;
            Control content = this.popupContent;
            this.popupContent = null;
            CloseUpEventArgs cu = new CloseUpEventArgs(value, accept);
            this.Properties.RaiseCloseUp(this, cu);
            form.Hide();
            form.Controls.Remove(content);
            this.ReleasePopupContent(content);
            form.Dispose();
            if (cu.AcceptValue) this.SetEditValue(cu.Value, false);
            this.Properties.RaiseClosed(this, new ClosedEventArgs(mode));
            if (this.Box.CanFocus) this.Box.Focus();
        }

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (this.IsPopupOpen) this.ClosePopup(); else this.ShowPopup();
                return;
            }
            base.OnClickButton(button);
        }

        protected override void OnBoxClickWhenDisabled()
        {
            if (!this.IsPopupOpen) this.ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4)
            {
                this.ShowPopup();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnTextChangedByUser()
        {
            if (this.Properties.ImmediatePopup && !this.IsPopupOpen) this.ShowPopup();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.popupForm != null) this.CancelPopup();
            base.Dispose(disposing);
        }
    }

    /// <summary>Drops down a list of Properties.Items; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged
        {
            add { this.Properties.SelectedIndexChanged += value; }
            remove { this.Properties.SelectedIndexChanged -= value; }
        }

        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get { return this.IndexOf(this.EditValue); }
            set { this.EditValue = value >= 0 && value < this.Properties.Items.Count ? this.Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = this.SelectedIndex; return i >= 0 ? this.Properties.Items[i] : null; }
            set { this.EditValue = value; }
        }

        private int IndexOf(object value)
        {
            if (value == null) return -1;
            int i = this.Properties.Items.IndexOf(value);
            if (i >= 0) return i;
            return this.Properties.Items.FindIndex(x => x != null && x.ToString() == value.ToString());
        }

        public override string GetDisplayText(object value)
        {
            int i = this.IndexOf(value);
            if (i >= 0) return this.Properties.GetItemText(this.Properties.Items[i]);
            return base.GetDisplayText(value);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = this.SelectedIndex;
            if (i != this.lastIndex)
            {
                this.lastIndex = i;
                this.Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
                this.SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private ListBox list;

        protected override Control CreatePopupContent()
        {
            this.list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = this.Font };
            foreach (object item in this.Properties.Items) this.list.Items.Add(this.Properties.GetItemText(item));
            // With no value yet the first item is highlighted, so Enter picks it.
            int index = this.SelectedIndex;
            this.list.SelectedIndex = index < 0 && this.Text.Length == 0 && this.list.Items.Count > 0 ? 0 : index;
            this.list.MouseClick += (s, e) => { if (this.list.IndexFromPoint(e.Location) >= 0) this.ClosePopup(); };
            this.list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { this.ClosePopup(); e.Handled = true; } };
            return this.list;
        }

        protected override Size PopupPreferredSize(Control content)
        {
            // A DropDownRows below 7 is raised to 7 in this stub, while DevExpress shows the
            // number of rows that was set. For example, with 20 items and DropDownRows 3, Max(3,
            // 7) gives 7 and Min(20, 7) gives 7, so 7 rows show.
            int rows = Math.Max(1, Math.Min(this.Properties.Items.Count, Math.Max(this.Properties.DropDownRows, 7)));
            return new Size(this.Width, rows * this.list.ItemHeight + 4);
        }

        protected override object GetPopupValue()
        {
            int i = this.list?.SelectedIndex ?? -1;
            return i >= 0 && i < this.Properties.Items.Count ? this.Properties.Items[i] : this.EditValue;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!this.IsPopupOpen && !e.Alt && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && this.Properties.Items.Count > 0 && !this.Properties.ReadOnly)
            {
                int i = this.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                this.SelectedIndex = Math.Max(0, Math.Min(this.Properties.Items.Count - 1, i));
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>A date editor: a month calendar drops down; typed dates are taken when the editor is left.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override bool CommitOnTyping { get { return false; } }

        public DateTime DateTime
        {
            get { return this.EditValue is DateTime d ? d : DateTime.MinValue; }
            set { this.EditValue = value; }
        }

        public event EventHandler DateTimeChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            this.DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string s)
                {
                    DateTime d;
                    value = DateTime.TryParse(s, out d) ? (object)d : null;
                }
                base.EditValue = value;
            }
        }

        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime d;
            if (DateTime.TryParseExact(text, this.Properties.DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(text, out d)) return d;
            return this.EditValue;
        }

        private MonthCalendar calendar;

        protected override Control CreatePopupContent()
        {
            this.calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (this.Properties.MinValue > DateTime.MinValue && this.Properties.MinValue >= this.calendar.MinDate) this.calendar.MinDate = this.Properties.MinValue;
            if (this.Properties.MaxValue > DateTime.MinValue && this.Properties.MaxValue <= this.calendar.MaxDate) this.calendar.MaxDate = this.Properties.MaxValue;
            DateTime current = this.EditValue is DateTime d ? d : DateTime.Today;
            if (current >= this.calendar.MinDate && current <= this.calendar.MaxDate) this.calendar.SetDate(current);
            this.calendar.DateSelected += (s, e) => this.ClosePopup();
            return this.calendar;
        }

        protected override Size PopupPreferredSize(Control content)
        {
            Size s = this.calendar.SingleMonthSize;
            return new Size(Math.Max(s.Width, 180), Math.Max(s.Height, 150));
        }

        protected override object GetPopupValue()
        {
            DateTime picked = this.calendar.SelectionStart.Date;
            if (this.EditValue is DateTime old) picked = picked.Add(old.TimeOfDay);
            return picked;
        }
    }

    /// <summary>Drops down the rows of Properties.DataSource; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        protected override bool CommitOnTyping { get { return false; } }

        protected override object ParseText(string text)
        {
            RepositoryItemLookUpEditBase p = this.Properties;
            if (string.IsNullOrEmpty(text)) return null;
            foreach (object row in p.GetRows())
            {
                object shown = RepositoryItemLookUpEditBase.GetFieldValue(row, p.DisplayMember);
                if ((shown?.ToString() ?? "") == text) return RepositoryItemLookUpEditBase.GetFieldValue(row, p.ValueMember);
            }
            return this.EditValue;
        }

        public object GetSelectedDataRow()
        {
            return this.Properties.GetDataSourceRowByKeyValue(this.EditValue);
        }
    }

    /// <summary>
    /// The drop-down here is a one-column ListBox of DisplayMember texts. It keeps the base fixed
    /// 200-pixel height, so Properties.Columns and DropDownRows do not shape it, unlike DevExpress,
    /// whose look-up drop-down is a grid of the listed columns.
    /// </summary>
    public class LookUpEdit : LookUpEditBase
    {
        private ListBox list;
        private List<object> rows;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override Control CreatePopupContent()
        {
            RepositoryItemLookUpEditBase p = this.Properties;
            this.rows = p.GetRows();
            this.list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = this.Font };
            foreach (object row in this.rows) this.list.Items.Add(RepositoryItemLookUpEditBase.GetFieldValue(row, p.DisplayMember)?.ToString() ?? "");
            int index = p.GetDataSourceRowIndex(p.ValueMember, this.EditValue);
            this.list.SelectedIndex = index < 0 && this.EditValue == null && this.rows.Count > 0 ? 0 : index;
            this.list.MouseClick += (s, e) => { if (this.list.IndexFromPoint(e.Location) >= 0) this.ClosePopup(); };
            this.list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { this.ClosePopup(); e.Handled = true; } };
            return this.list;
        }

        protected override object GetPopupValue()
        {
            int i = this.list?.SelectedIndex ?? -1;
            return i >= 0 && i < this.rows.Count ? RepositoryItemLookUpEditBase.GetFieldValue(this.rows[i], this.Properties.ValueMember) : this.EditValue;
        }
    }

    /// <summary>Drops down a <see cref="PopupContainerControl"/>; the value comes from QueryResultValue.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        public event QueryResultValueEventHandler QueryResultValue { add { this.Properties.QueryResultValue += value; } remove { this.Properties.QueryResultValue -= value; } }
        public event QueryDisplayTextEventHandler QueryDisplayText { add { this.Properties.QueryDisplayText += value; } remove { this.Properties.QueryDisplayText -= value; } }

        protected override bool CommitOnTyping { get { return false; } }
        protected override bool AcceptOnDeactivate { get { return true; } }

        private Control oldParent;

        protected override Control CreatePopupContent()
        {
            PopupContainerControl c = this.Properties.PopupControl;
            if (c == null) return null;
            c.OwnerEdit = this;
            this.oldParent = c.Parent;
            c.Parent?.Controls.Remove(c);
            c.Visible = true;
            return c;
        }

        protected override Size PopupPreferredSize(Control content)
        {
            return content.Size;
        }

        protected override void ReleasePopupContent(Control content)
        {
            content.Visible = false;
            this.oldParent?.Controls.Add(content);
        }

        protected override object GetPopupValue()
        {
            return this.Properties.RaiseQueryResultValue(this, this.EditValue);
        }
    }

    /// <summary>The panel a <see cref="PopupContainerEdit"/> drops down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }
}
