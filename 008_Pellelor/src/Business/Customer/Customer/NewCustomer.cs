/*
 * A Windows Forms dialog adds a customer or edits one. The constructor fills the category lookup
 * and, for a new customer, the store department and staff lookups. It then binds the editors to
 * one CustomerRelationInfo record, which it edits in place. In edit mode the department and staff
 * row is hidden, and the mobile, sex and birthday fields are locked. On OK the inputs are checked
 * and the record is sent to CustomerRelation.CreateUpdate. The stored id and the lookups' display
 * texts are copied back, and the record is handed out through base.Value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Web;

namespace Pellelor.Business.Customer.Customer
{
    /// <summary>
    /// The base dialog supplies EditType, the OK and Cancel buttons, InvalidInput, ShowMessage,
    /// ShowQuestionMessage and Value, which this form uses.
    /// </summary>
    public class NewCustomer : BaseEditDialog
    {
        /// <summary>
        /// The one record the form works on. The bindings write each edit into it as the user
        /// types, and on success it is the object published through base.Value.
        /// </summary>
        private CustomerRelationInfo _Customer;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Mobile;
        private DevExpress.XtraEditors.LabelControl labMobile;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit Birthday;
        private DevExpress.XtraEditors.RadioGroup Sex;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit DepartmentId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit PersonnelId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit CategoryId;
        private DevExpress.XtraGrid.Views.Grid.GridView pellelorSearchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit MemoName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit Invalid;
        private DevExpress.XtraEditors.LabelControl labInvalid;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit ActiveDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// SetStyle runs after InitializeComponent, so its settings apply on top of the designer's
        /// values for these two editors.
        /// </summary>
        public NewCustomer()
        {
            this.InitializeComponent();
            this.Mobile.SetStyle(Enums.PellelorTextDisplay.Mobile);
            this.MemoName.SetStyle(Enums.PellelorTextDisplay.Text50);
        }

        /// <summary>
        /// The steps run in order: fill the lookups, then bind the record, then set EditType and
        /// lay out edit mode. Binding comes after the lookups have their data sources, so the bound
        /// ids can resolve to rows.
        /// </summary>
        public NewCustomer(PellelorFormEditType editType, CustomerRelationInfo customer)
            : this()
        {
            this.Text = editType.getDescription() + PellelorOrganType.Customer.getDescription();
            // A null customer gives an empty record, so a new customer needs no caller-built
            // object.
            this._Customer = customer ?? new CustomerRelationInfo();
            // Sex is not data-bound. Only a stored value equal to the first radio item's caption
            // selects index 0; null, empty or any other text selects the second item.
            this.Sex.SelectedIndex = (this._Customer.Sex == "男") ? 0 : 1;
            this.panelControl1.Paint += this.PanelControl1_Paint;
            this.QuerySystemData();
            this.Binding();
            this.EditType = editType;
            // In edit mode the department and staff panel is removed and the panel below it moves
            // into its place. At design sizes panelControl3 moves from y=151 to y=118, and the
            // form loses panelControl2's 34 pixels of height.
            if (this.EditType == PellelorFormEditType.Edit)
            {
                this.Mobile.SetStyle(PellelorTextDisplay.Mobile);
                this.panelControl2.Visible = false;
                this.panelControl3.Location = this.panelControl2.Location;
                this.Height -= this.panelControl2.Height;
            }
            this.SetControlReadOnly();
        }

        /// <summary>
        /// Draws a light grey separator halfway between the birthday editor and the memo-name row.
        /// At design sizes the birthday bottom is 65 and the memo top is 97, so the line sits at
        /// y=81. It runs from x=11 to 484, the panel width of 499 less 15.
        /// </summary>
        private void PanelControl1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.LightGray,
                new Point(this.labelControl4.Location.X, this.Birthday.Bottom + (this.MemoName.Top - this.Birthday.Bottom) / 2),
                new Point(panelControl1.Width - 15, this.Birthday.Bottom + (this.MemoName.Top - this.Birthday.Bottom) / 2));
        }

        /// <summary>
        /// Edit mode locks the identity fields and shows the freeze check box; a new customer can
        /// edit those fields but never sees the box.
        /// </summary>
        private void SetControlReadOnly()
        {
            this.Mobile.ReadOnly = this.EditType == PellelorFormEditType.Edit;
            this.Sex.ReadOnly = this.EditType == PellelorFormEditType.Edit;
            this.Birthday.ReadOnly = this.EditType == PellelorFormEditType.Edit;
            this.labInvalid.Visible = this.EditType == PellelorFormEditType.Edit;
            this.Invalid.Visible = this.EditType == PellelorFormEditType.Edit;
        }

        // QuerySystemData
        private void QuerySystemData()
        {
            // The category list is loaded in every mode. If it fails, the message is shown and the
            // form closes before the other lists are tried.
            PellelorResponse response = new CustomerRelation().QueryCustomerCategoryList(PellelorOrganType.Customer, true);
            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Asterisk);
                this.Close();
                return;
            }

            List<Db.Model.Db.CustomerCategory> categorys = response.Value.deserializeObject<List<Db.Model.Db.CustomerCategory>>();
            // Id is the ValueMember. Code and Level are the columns marked visible in the popup,
            // and Level is the text shown in the editor.
            CategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Id", FieldName = "Id" });
            CategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "编号", FieldName = "Code", Visible = true, });
            CategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "客户类型", FieldName = "Level", Visible = true, });
            CategoryId.Properties.DataSource = categorys;
            CategoryId.Properties.ValueMember = "Id";
            CategoryId.Properties.DisplayMember = "Level";
            // The department and staff lookups are filled only when EditType is New, since only
            // new customers show them.
            if (this.EditType == PellelorFormEditType.New)
            {
                response = new DbCommon().QueryDepartments(PellelorDepartmentType.Store, true);
                if (!response.Succeed)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    // A failure here returns early, so the staff list is never loaded either.
                    return;
                }
                this.DepartmentId.Properties.DataSource = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                this.DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Id", FieldName = "Id" });
                this.DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
                {
                    Caption = "拼音码",
                    FieldName = "Pym",
                    Visible = true,
                });
                this.DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
                {
                    Caption = "部门",
                    FieldName = "Department",
                    Visible = true,
                });
                this.DepartmentId.Properties.ValueMember = "Id";
                this.DepartmentId.Properties.DisplayMember = "Department";
                // ForceInitialize makes the editor apply the data source and members before the
                // binding assigns its value.
                this.DepartmentId.ForceInitialize();
                response = new DbCommon().QueryLimitUsers(PellelorDepartmentType.Store, true);
                if (!response.Succeed)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    return;
                }
                List<PersonnelSelectInfo> personnels = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                this.PersonnelId.Properties.DataSource = personnels;
                this.PersonnelId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Id", FieldName = "Id" });
                this.PersonnelId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
                {
                    FieldName = "WorkId",
                    Caption = "工号",
                    Visible = true,
                });
                this.PersonnelId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
                {
                    FieldName = "Name",
                    Caption = "姓名",
                    Visible = true,
                });
                this.PersonnelId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
                {
                    FieldName = "ClassGroupId",
                    Caption = "班组Id",
                    Visible = false,
                });
                this.PersonnelId.Properties.ValueMember = "Id";
                this.PersonnelId.Properties.DisplayMember = "Name";
                this.PersonnelId.ForceInitialize();
            }
        }

        // 绑定数据
        private void Binding()
        {
            // OnPropertyChanged writes every change straight into _Customer, so the record is
            // current on OK with no separate read-back step. The two date bindings turn on
            // formatting so the editor value converts to the record's date type.
            this.MemoName.DataBindings.Add("Text", this._Customer, "MemoName", false, DataSourceUpdateMode.OnPropertyChanged);
            this.CategoryId.DataBindings.Add("EditValue", this._Customer, "CategoryId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Invalid.DataBindings.Add("Checked", this._Customer, "Invalid", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Mobile.DataBindings.Add("Text", this._Customer, "Mobile", false, DataSourceUpdateMode.OnPropertyChanged);
            this.DepartmentId.DataBindings.Add("EditValue", this._Customer, "CreateDepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.PersonnelId.DataBindings.Add("EditValue", this._Customer, "CreatePersonnelId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Birthday.DataBindings.Add("EditValue", this._Customer, "Birthday", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ActiveDate.DataBindings.Add("EditValue", this._Customer, "ActiveDate", true, DataSourceUpdateMode.OnPropertyChanged); 
        }

        // 保存
        private void butOk_Click(object sender, EventArgs e)
        {
            // Builds the list of required controls for InvalidInput. Mobile, birthday, department
            // and staff are required only for a new customer. The activation date is required only
            // when the chosen category has a nonzero ExpiryYear. The category is always required.
            List<Control> controls = new List<Control>();
            if (this.EditType == PellelorFormEditType.New)
            {
                controls.Add(this.Mobile);
                controls.Add(this.Birthday);
                controls.Add(this.DepartmentId);
                controls.Add(this.PersonnelId);
            }
            Db.Model.Db.CustomerCategory category = this.CategoryId.GetSelectedDataRow() as Db.Model.Db.CustomerCategory;

            if (category != null && category.ExpiryYear != 0)
            {
                controls.Add(this.ActiveDate);
            }
            controls.Add(this.CategoryId);
            // The save goes on only when InvalidInput returns true.
            if (!base.InvalidInput(controls))
            {
                return;
            }
            // The phone-format check runs only for a new customer, since in edit mode the field is
            // read-only.
            if (this.EditType == PellelorFormEditType.New && !this.Mobile.Text.getValue<string>().isPhone())
            {
                this.ShowMessage("请输入正确的手机号!", MessageBoxIcon.Asterisk);
                this.Mobile.Focus();
                // DialogResult None keeps the dialog open after OK so the user can correct the
                // input.
                this.DialogResult = DialogResult.None;
                return;
            }
            // Maps the radio index back to text, the reverse of the constructor's mapping: index 0
            // gives the first caption and anything else gives the second.
            this._Customer.Sex = this.Sex.SelectedIndex == 0 ? "男" : "女";
            CreateUpdateCustomerRelation relation = new CreateUpdateCustomerRelation();
            this._Customer.copyTo(relation);
            // The record is copied into a CreateUpdateCustomerRelation request rather than being
            // sent as is. A failure shows the message and leaves the dialog open.
            PellelorResponse response = new CustomerRelation().CreateUpdate(relation, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.None;
                return;
            }

            // The reply's "id" is the stored key: a new customer takes it, so an edit right after
            // the add updates her instead of storing her again.
            this._Customer.Id = Convert.ToInt64(response.Value.deserializeObject<Dictionary<string, string>>()["id"]);
            // Copies the lookups' display texts into the record, so the caller can show the names
            // without another query.
            this._Customer.Category = this.CategoryId.Text;
            this._Customer.CreateDepartment = this.DepartmentId.Text;
            this._Customer.CreatePersonnel = this.PersonnelId.Text;
            base.Value = this._Customer;
        }

        // 会员冻结
        private void Invalid_CheckedChanged(object sender, EventArgs e)
        {
            // A prompt appears only when the box is being checked and it takes focus; unchecking
            // never asks. Declining unchecks it again. That re-enters this handler with Checked
            // false, so no second prompt appears.
            if (this.Invalid.Focus() && this.Invalid.Checked && !this.ShowQuestionMessage("是否确定要冻结该会员?"))
            {
                this.Invalid.Checked = false;
            }
        }

        // 判断激活日期是否可用
        private void CategoryId_EditValueChanged(object sender, EventArgs e)
        {
            // The activation date is enabled only for a category with a positive ExpiryYear. When
            // no row is selected, its current enabled state stays as it is.
            if (this.CategoryId.GetSelectedDataRow() != null)
            {
                Db.Model.Db.CustomerCategory customerCategory = this.CategoryId.GetSelectedDataRow() as Db.Model.Db.CustomerCategory;
                if (customerCategory != null)
                {
                    this.ActiveDate.Enabled = customerCategory.ExpiryYear > 0;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their layout. panelControl2 holds the department and staff
        /// lookups, and panelControl3 holds the activation date, its note and the freeze box; the
        /// constructor hides or moves these panels in edit mode. This method also attaches the OK
        /// click, freeze check and category change handlers. The Tag values name each field,
        /// presumably for InvalidInput's messages.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.Invalid = new DevExpress.XtraEditors.CheckEdit();
            this.labInvalid = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ActiveDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CategoryId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.pellelorSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MemoName = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.PersonnelId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Birthday = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.Sex = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Mobile = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labMobile = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Invalid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Birthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Birthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mobile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(422, 242);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(326, 242);
            this.butOk.Margin = new System.Windows.Forms.Padding(2);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.CategoryId);
            this.panelControl1.Controls.Add(this.MemoName);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.Birthday);
            this.panelControl1.Controls.Add(this.Sex);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.Mobile);
            this.panelControl1.Controls.Add(this.labMobile);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(499, 222);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.Invalid);
            this.panelControl3.Controls.Add(this.labInvalid);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.ActiveDate);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Location = new System.Drawing.Point(4, 151);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(493, 68);
            this.panelControl3.TabIndex = 25;
            // 
            // Invalid
            // 
            this.Invalid.EnterMoveNextControl = true;
            this.Invalid.Location = new System.Drawing.Point(342, 9);
            this.Invalid.Margin = new System.Windows.Forms.Padding(2);
            this.Invalid.Name = "Invalid";
            this.Invalid.Properties.Caption = "";
            this.Invalid.Size = new System.Drawing.Size(20, 19);
            this.Invalid.TabIndex = 52;
            this.Invalid.CheckedChanged += new System.EventHandler(this.Invalid_CheckedChanged);
            // 
            // labInvalid
            // 
            this.labInvalid.Location = new System.Drawing.Point(254, 8);
            this.labInvalid.Margin = new System.Windows.Forms.Padding(2);
            this.labInvalid.Name = "labInvalid";
            this.labInvalid.Size = new System.Drawing.Size(42, 14);
            this.labInvalid.TabIndex = 51;
            this.labInvalid.Text = "冻结(&I):";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(3, 29);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl2.Size = new System.Drawing.Size(230, 32);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = " 注：有有效期的会员将从此激活日期开始\r\n       计算有效期";
            // 
            // ActiveDate
            // 
            this.ActiveDate.EditValue = null;
            this.ActiveDate.Location = new System.Drawing.Point(95, 5);
            this.ActiveDate.Margin = new System.Windows.Forms.Padding(2);
            this.ActiveDate.Name = "ActiveDate";
            this.ActiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ActiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ActiveDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.ActiveDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.ActiveDate.Size = new System.Drawing.Size(141, 20);
            this.ActiveDate.TabIndex = 49;
            this.ActiveDate.Tag = "激活日期";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 8);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 14);
            this.labelControl1.TabIndex = 48;
            this.labelControl1.Text = "激活日期(&R):";
            // 
            // CategoryId
            // 
            this.CategoryId.EditValue = 0;
            this.CategoryId.Location = new System.Drawing.Point(346, 97);
            this.CategoryId.Margin = new System.Windows.Forms.Padding(2);
            this.CategoryId.Name = "CategoryId";
            this.CategoryId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CategoryId.Properties.NullText = "";
            this.CategoryId.Properties.PopupView = this.pellelorSearchLookUpEdit1View;
            this.CategoryId.Properties.ShowFooter = false;
            this.CategoryId.Size = new System.Drawing.Size(141, 20);
            this.CategoryId.TabIndex = 12;
            this.CategoryId.Tag = "客户类型";
            this.CategoryId.EditValueChanged += new System.EventHandler(this.CategoryId_EditValueChanged);
            // 
            // pellelorSearchLookUpEdit1View
            // 
            this.pellelorSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pellelorSearchLookUpEdit1View.IndicatorWidth = 40;
            this.pellelorSearchLookUpEdit1View.Name = "pellelorSearchLookUpEdit1View";
            this.pellelorSearchLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.pellelorSearchLookUpEdit1View.OptionsMenu.EnableFooterMenu = false;
            this.pellelorSearchLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
            this.pellelorSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pellelorSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // MemoName
            // 
            this.MemoName.EditValue = "";
            this.MemoName.EnterMoveNextControl = true;
            this.MemoName.Id = 0;
            this.MemoName.Location = new System.Drawing.Point(99, 97);
            this.MemoName.Margin = new System.Windows.Forms.Padding(2);
            this.MemoName.Name = "MemoName";
            this.MemoName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.MemoName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.MemoName.Properties.Mask.ShowPlaceHolders = false;
            this.MemoName.Properties.MaxLength = 10;
            this.MemoName.Size = new System.Drawing.Size(141, 20);
            this.MemoName.TabIndex = 10;
            this.MemoName.Tag = "备注名";
            this.MemoName.Value = null;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(258, 99);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(77, 14);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "客户类型*(&T):";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 99);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 14);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "备注名(&N):";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.DepartmentId);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.PersonnelId);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Location = new System.Drawing.Point(4, 118);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(493, 34);
            this.panelControl2.TabIndex = 21;
            // 
            // DepartmentId
            // 
            this.DepartmentId.EditValue = 0;
            this.DepartmentId.Location = new System.Drawing.Point(95, 8);
            this.DepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepartmentId.Properties.NullText = "";
            this.DepartmentId.Properties.PopupView = this.gridView2;
            this.DepartmentId.Properties.ShowFooter = false;
            this.DepartmentId.Size = new System.Drawing.Size(141, 20);
            this.DepartmentId.TabIndex = 14;
            this.DepartmentId.Tag = "开卡部门";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.IndicatorWidth = 40;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 10);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(77, 14);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "开卡部门*(&D):";
            // 
            // PersonnelId
            // 
            this.PersonnelId.EditValue = 0;
            this.PersonnelId.Location = new System.Drawing.Point(342, 8);
            this.PersonnelId.Margin = new System.Windows.Forms.Padding(2);
            this.PersonnelId.Name = "PersonnelId";
            this.PersonnelId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PersonnelId.Properties.NullText = "";
            this.PersonnelId.Properties.PopupView = this.gridView1;
            this.PersonnelId.Properties.ShowFooter = false;
            this.PersonnelId.Size = new System.Drawing.Size(141, 20);
            this.PersonnelId.TabIndex = 16;
            this.PersonnelId.Tag = "开卡员";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(255, 10);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(65, 14);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "开卡员*(&A):";
            // 
            // Birthday
            // 
            this.Birthday.EditValue = null;
            this.Birthday.Location = new System.Drawing.Point(99, 45);
            this.Birthday.Margin = new System.Windows.Forms.Padding(2);
            this.Birthday.Name = "Birthday";
            this.Birthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Birthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Birthday.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.Birthday.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.Birthday.Size = new System.Drawing.Size(141, 20);
            this.Birthday.TabIndex = 6;
            this.Birthday.Tag = "出生年月";
            // 
            // Sex
            // 
            this.Sex.EnterMoveNextControl = true;
            this.Sex.Location = new System.Drawing.Point(346, 11);
            this.Sex.Margin = new System.Windows.Forms.Padding(2);
            this.Sex.Name = "Sex";
            this.Sex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Sex.Properties.Appearance.Options.UseBackColor = true;
            this.Sex.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Sex.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Sex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Sex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "男"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "女")});
            this.Sex.Size = new System.Drawing.Size(141, 22);
            this.Sex.TabIndex = 4;
            this.Sex.Tag = "性别";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 47);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(76, 14);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "出生年月*(&B):";
            // 
            // Mobile
            // 
            this.Mobile.EditValue = "";
            this.Mobile.Id = 0;
            this.Mobile.Location = new System.Drawing.Point(99, 14);
            this.Mobile.Margin = new System.Windows.Forms.Padding(2);
            this.Mobile.Name = "Mobile";
            this.Mobile.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Mobile.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Mobile.Properties.Mask.ShowPlaceHolders = false;
            this.Mobile.Properties.MaxLength = 10;
            this.Mobile.Size = new System.Drawing.Size(141, 20);
            this.Mobile.TabIndex = 2;
            this.Mobile.Tag = "手机号";
            this.Mobile.Value = null;
            // 
            // labMobile
            // 
            this.labMobile.Location = new System.Drawing.Point(11, 15);
            this.labMobile.Margin = new System.Windows.Forms.Padding(2);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(66, 14);
            this.labMobile.TabIndex = 1;
            this.labMobile.Text = "手机号*(&M):";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(259, 15);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "性别*(&S):";
            // 
            // NewCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(522, 282);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "NewCustomer";
            this.Text = "客户资料";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Invalid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Birthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Birthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mobile.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
