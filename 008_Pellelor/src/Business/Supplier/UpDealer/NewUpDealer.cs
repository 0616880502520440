/*
 * Dialog that creates, edits or copies a supplier record held in one model object. The constructor
 * loads an address list and the type and class lists, fills the lookups and the province list,
 * copies any passed record into the model, binds the editors to it and may then mask contact
 * fields. Editors write into the model on each change, while Province and City selections rebuild
 * the dependent City and Area lists. On OK the editor texts are checked and the model is saved. A
 * display copy then becomes the dialog's Value, carrying the returned Id and TimeStamp plus the
 * type and class names.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier.UpDealer
{
    public class NewUpDealer : Pellelor.FormBase.BaseEditDialog
    {
        /// <summary>
        /// Province, city and district tree loaded once in the constructor. It is the source for
        /// the Province items and for the City and Area lists built later.
        /// </summary>
        private List<Address> _Address;

        /// <summary>
        /// True until the first Province_SelectedValueChanged call. That first call keeps the City
        /// and Area text; every later call clears them.
        /// </summary>
        private bool _loaded = true;
        /// <summary>
        /// The record that every editor binds to and that butOk_Click saves. Its initial Id decides
        /// whether masking runs.
        /// </summary>
        private Pellelor.Db.Model.Db.UpDealer _UpDealer = new Pellelor.Db.Model.Db.UpDealer();

        /// <summary>
        /// Sets input styles only. The data-driven setup is in the overload, which chains here so
        /// the styles exist before any binding.
        /// </summary>
        public NewUpDealer()
        {
            InitializeComponent();

            #region 设置可输入样式
            Code.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputMask);
            Short.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputMax15);
            Company.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputMax15);
            Pym.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputPym);

            CompanyTelephone.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputMax15);
            CompanyFax.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputMax15);
            Contact.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputMax15);
            Address.SetStyle(Pellelor.Enums.PellelorTextDisplay.Input);
            AccountName.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputMax15);
            Bank.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputMax15);
            BankCardCode.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputBankCard);
            Email.SetStyle(Pellelor.Enums.PellelorTextDisplay.CustomizeMask);
            Mobile.SetStyle(Pellelor.Enums.PellelorTextDisplay.InputMax15);

            PurchaseAgio.SetStyle(Pellelor.Enums.PellelorTextDisplay.NumberPercent);
            InitialBalance.SetStyle(Pellelor.Enums.PellelorTextDisplay.NumberMoney);
            #endregion
        }

        /// <summary>
        /// The caption comes from the edit type's description. If the address list is empty or
        /// either query fails, the dialog closes and returns early, and the record is never bound.
        /// </summary>
        public NewUpDealer(Pellelor.Enums.PellelorFormEditType editType, UpDealerInfo updealer = null) : this()
        {
            Text = editType.getDescription() + "供应商";
            #region 分销商类别
            // The wait form shows while the address list and both lookup lists load, and it goes
            // away when the using block ends.
            using (DevExpress.XtraSplashScreen.SplashScreenManager manager = new DevExpress.XtraSplashScreen.SplashScreenManager(ParentForm, typeof(Pellelor.Form.PellelorWaitForm), true, true))
            {
                manager.ShowWaitForm();
                _Address = PellelorXmlHelper.GetValue();
                // A null or empty address list stops setup, because the Province, City and Area
                // lists all come from it.
                if (_Address == null || !_Address.Any())
                {
                    Close();
                    return;
                }
                var result = new DbCommon().QueryDealerTypeList(false);
                if (!result.Succeed)
                {
                    result.showMessage(MessageBoxIcon.Asterisk);
                    Close();
                    return;
                }
                // The query returns a serialized string. It is turned into the lists that become
                // the lookup data sources.
                var dealerType = result.Value.deserializeObject<List<DealerType>>();

                result = new Pellelor.Db.Data.UpDealer().QueryClassList(false);
                if (!result.Succeed)
                {
                    result.showMessage(MessageBoxIcon.Asterisk);
                    Close();
                    return;
                }
                var dealerClass = result.Value.deserializeObject<List<UpDealerClass>>();

                #region 类型/类别
                // This Id column is added without Visible, so it stays hidden; only Code and Type
                // show in the popup. The editor's value is the Id and its text is Type.
                TypeId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Id", FieldName = "Id" });
                TypeId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "编号", FieldName = "Code", Visible = true });
                TypeId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "类型", FieldName = "Type", Visible = true });
                TypeId.Properties.DataSource = dealerType;
                TypeId.Properties.DisplayMember = "Type";
                TypeId.Properties.ValueMember = "Id";
                // Forces the lookup to apply its data source now, before Binding() sets EditValue
                // from the model.
                TypeId.ForceInitialize();

                ClassId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Id", FieldName = "Id" });
                ClassId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "类别", FieldName = "Class", Visible = true });
                ClassId.Properties.DataSource = dealerClass;
                ClassId.Properties.DisplayMember = "Class";
                ClassId.Properties.ValueMember = "Id";
                ClassId.ForceInitialize();
                #endregion
            }
            #endregion

            #region 省市

            // Only province names go into the combo. City names are filled later from the selected
            // province.
            Province.Properties.Items.AddRange(_Address.Select(a => { return a.Province; }).ToArray());
            #endregion
            if (updealer != null)
            {
                // Edit and copy both start from the passed record's values; with no record, the
                // model keeps its defaults.
                updealer.copyTo(_UpDealer);
            }
            // A copy keeps the rest of the source, such as address, contact and bank, but clears
            // Id, Code, Company, InitialBalance and the flags. Because Id becomes 0, the masking
            // block below is skipped for copies.
            if (editType == Pellelor.Enums.PellelorFormEditType.Copy)
            {
                _UpDealer.Id = 0;
                _UpDealer.InitialBalance = 0m;
                _UpDealer.Code = "";
                _UpDealer.Company = "";
                _UpDealer.Delete = false;
                _UpDealer.Invalid = false;
            }
            Binding();
            // Only existing records (Id above 0) are masked. Masking runs after Binding() so the
            // bound values do not replace the asterisks. Masked editors are unbound, so the model
            // keeps the stored values.
            if (_UpDealer.Id > 0)
            {
                //隐藏联系方式
                if (!Pellelor.Limit.Com.Limit.Updealer.ShowContactInfo)
                {
                    Mobile.DataBindings.Clear();
                    Mobile.Text = "**********";
                }
                //隐藏单位信息
                if (!Pellelor.Limit.Com.Limit.Updealer.ShowCompany)
                {
                    Company.DataBindings.Clear();
                    Company.Text = "******";
                }
                //隐藏联系人
                if (!Pellelor.Limit.Com.Limit.Updealer.ShowContact)
                {
                    Contact.DataBindings.Clear();
                    Contact.Text = "***";
                }
            }

            // Only a record with a stored city gets its district list filled at open. A new record
            // starts with an empty Area list until a city is picked.
            if (_UpDealer.City != "")
            {
                InitializeAreaItem();
            }

            // The edit type is stored last, after the model is loaded and bound.
            EditType = editType;
        }

        /// <summary>
        /// All bindings use OnPropertyChanged, so the model changes on every keystroke, not on
        /// leaving the field. butOk_Click checks the editor texts but saves the model.
        /// </summary>
        private void Binding()
        {
            Code.DataBindings.Add("Text", _UpDealer, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Short.DataBindings.Add("Text", _UpDealer, "Short", false, DataSourceUpdateMode.OnPropertyChanged);
            Company.DataBindings.Add("Text", _UpDealer, "Company", false, DataSourceUpdateMode.OnPropertyChanged);
            TypeId.DataBindings.Add("EditValue", _UpDealer, "TypeId", false, DataSourceUpdateMode.OnPropertyChanged);
            ClassId.DataBindings.Add("EditValue", _UpDealer, "ClassId", false, DataSourceUpdateMode.OnPropertyChanged);
            Pym.DataBindings.Add("Text", _UpDealer, "Pym", false, DataSourceUpdateMode.OnPropertyChanged);

            Province.DataBindings.Add("Text", _UpDealer, "Province", false, DataSourceUpdateMode.OnPropertyChanged);
            City.DataBindings.Add("Text", _UpDealer, "City", false, DataSourceUpdateMode.OnPropertyChanged);
            Area.DataBindings.Add("Text", _UpDealer, "Area", false, DataSourceUpdateMode.OnPropertyChanged);

            CompanyTelephone.DataBindings.Add("Text", _UpDealer, "CompanyTelephone", false, DataSourceUpdateMode.OnPropertyChanged);
            CompanyFax.DataBindings.Add("Text", _UpDealer, "CompanyFax", false, DataSourceUpdateMode.OnPropertyChanged);
            Contact.DataBindings.Add("Text", _UpDealer, "Contact", false, DataSourceUpdateMode.OnPropertyChanged);
            Mobile.DataBindings.Add("Text", _UpDealer, "Mobile", false, DataSourceUpdateMode.OnPropertyChanged);
            Invalid.DataBindings.Add("Checked", _UpDealer, "Invalid", false, DataSourceUpdateMode.OnPropertyChanged);
            Address.DataBindings.Add("Text", _UpDealer, "Address", false, DataSourceUpdateMode.OnPropertyChanged);
            AccountName.DataBindings.Add("Text", _UpDealer, "AccountName", false, DataSourceUpdateMode.OnPropertyChanged);
            Bank.DataBindings.Add("Text", _UpDealer, "Bank", false, DataSourceUpdateMode.OnPropertyChanged);
            BankCardCode.DataBindings.Add("Text", _UpDealer, "BankCardCode", false, DataSourceUpdateMode.OnPropertyChanged);
            Email.DataBindings.Add("Text", _UpDealer, "Email", false, DataSourceUpdateMode.OnPropertyChanged);
            PurchaseAgio.DataBindings.Add("EditValue", _UpDealer, "PurchaseAgio", false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _UpDealer, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
            InitialBalance.DataBindings.Add("Text", _UpDealer, "InitialBalance", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Finds the first province holding a city whose name starts with the model's City, then
        /// lists that city's districts. For example, a City of "North" would match a CityName
        /// "North City", and the first such match across all provinces wins. If nothing matches,
        /// Area stays empty.
        /// </summary>
        private void InitializeAreaItem()
        {
            Area.Properties.Items.Clear();
            Address add = _Address.Find(x => x.City.Find(a => a.CityName.StartsWith(_UpDealer.City)) != null);
            if (add != null)
            {

                Area.Properties.Items.AddRange(add.City.Find(x => x.CityName.StartsWith(_UpDealer.City)).District.ToArray());
            }
        }

        /// <summary>
        /// Shows the Type column for the current Id, so the box displays a name instead of the
        /// number.
        /// </summary>
        private void TypeId_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                LookUpEdit look = sender as LookUpEdit;
                if (look != null)
                {
                    // Maps the stored Id back to a row of the data source, and reads that row's
                    // Type.
                    int row = look.Properties.GetDataSourceRowIndex("Id", e.Value);
                    string name = System.Convert.ToString(look.Properties.GetDataSourceValue("Type", row));
                    e.DisplayText = name;
                }
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, with a message and focus on
        /// that field.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            // These controls go to InvalidInput first; when it reports false, the handler returns
            // before any length checks.
            List<Control> list = new List<Control>();
            list.Add(Code);
            list.Add(Company);
            list.Add(Short);
            list.Add(TypeId);
            list.Add(Area);
            list.Add(Contact);
            list.Add(Mobile);
            list.Add(ClassId);
            list.Add(Pym);
            list.Add(Province);
            list.Add(City);

            if (!InvalidInput(list))
            {
                return;
            }
            #region 基本信息
            // The mask already allows at most 20 characters, so here only the lower bound of 2 is
            // enforced.
            if (string.IsNullOrWhiteSpace(Code.Text) || Code.Text.Length < 2)
            {
                ShowMessage("编号由2到20位数字、字母或下划线组成，请重新输入!", MessageBoxIcon.Asterisk);
                // Setting DialogResult to None keeps the dialog open after this click so the user
                // can correct the field.
                DialogResult = DialogResult.None;
                Code.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(Short.Text) || Short.Text.Length < 2)
            {
                ShowMessage("单位简称由2到10位汉字组成，请重新输入!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                Short.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(Company.Text) || Company.Text.Length < 3)
            {
                ShowMessage("单位名称由3到30位汉字、字母或括弧组成，请重新输入!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                Company.Focus();
                return;
            }
            // Address is optional. It is checked only when filled, and then it needs 6 or more
            // characters.
            if (!string.IsNullOrWhiteSpace(Address.Text) && Address.Text.Length < 6)
            {
                ShowMessage("单位地址由6到100位数字、字母或汉字或一些特殊符号组成，请重新输入!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                Address.Focus();
                return;
            }
            if (!string.IsNullOrWhiteSpace(CompanyTelephone.Text) && CompanyTelephone.Text.Length < 1)
            {
                ShowMessage("单位电话由1到30位数字或空格组成，请重新输入!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                CompanyTelephone.Focus();
                return;
            }
            if (!string.IsNullOrWhiteSpace(CompanyFax.Text) && CompanyFax.Text.Length < 1)
            {
                ShowMessage("单位传真由1到30位数字组成，请重新输入!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                CompanyFax.Focus();
                return;
            }

            // The mobile number needs at least 11 characters. Only MaxLength (30) limits the upper
            // end, and digits are not checked here. A masked (unbound) number keeps its stored value.
            if (Mobile.DataBindings.Count > 0 && Mobile.Text.Length < 11)
            {
                ShowMessage("联系人手机号至少为11位!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                Mobile.Focus();
                return;
            }
            #endregion

            // The model is saved as it stands. On failure the message shows and the dialog stays
            // open.
            var result = new Pellelor.Db.Data.UpDealer().CreateUpdate(_UpDealer, true);
            if (!result.Succeed)
            {
                result.showMessage(MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }

            // The display copy takes every model value and then overwrites Id and TimeStamp with
            // what the save returned.
            var data = new UpDealerInfo();
            _UpDealer.copyTo(data);
            var saved = result.Value.deserializeObject<NormalDelete<int>>();
            data.Id = saved.Id;
            data.TimeStamp = saved.TimeStamp;
            // Type and Class take the lookup texts, so the caller gets names and not just the two
            // Id values.
            data.Type = TypeId.Text;
            data.Class = ClassId.Text;
            Value = data;
        }

        /// <summary>
        /// The pinyin code is recomputed from the short name on every change. It is written to the
        /// model, not to the Pym editor.
        /// </summary>
        private void Short_TextChanged(object sender, EventArgs e)
        {
            _UpDealer.Pym = Short.Text.getPym();
        }

        /// <summary>
        /// Rebuilds the City list for the chosen province and empties Area. A province with no
        /// match leaves City with no items, because of the null-conditional.
        /// </summary>
        private void Province_SelectedValueChanged(object sender, EventArgs e)
        {
            City.Properties.Items.Clear();
            Area.Properties.Items.Clear();
            City.Properties.Items.AddRange(_Address.Find(x => x.Province == Province.Text)?.City.Select(x => { return x.CityName; })
                .ToArray());
            if (!_loaded)
            {
                City.Text = "";
                Area.Text = "";
            }

            _loaded = false;
        }

        /// <summary>
        /// A new city always clears the Area text, even when the district list rebuilt from the
        /// model's City has items.
        /// </summary>
        private void City_SelectedValueChanged(object sender, EventArgs e)
        {
            InitializeAreaItem();
            Area.Text = "";
        }

        #region 窗体设计

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit Invalid;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        protected DevExpress.XtraEditors.MemoEdit Remark;
        protected DevExpress.XtraEditors.LabelControl lblLocation;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Lookup bound to the model's TypeId. Its columns and data source are set in the
        /// constructor, not in the designer.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit TypeId;
        private DevExpress.XtraGrid.Views.Grid.GridView pellelorSearchLookUpEdit2View;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit ClassId;
        private DevExpress.XtraGrid.Views.Grid.GridView pellelorSearchLookUpEdit1View;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Code;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Short;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Pym;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Company;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Address;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit CompanyFax;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit CompanyTelephone;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Contact;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Mobile;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Email;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit AccountName;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Bank;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit BankCardCode;
        /// <summary>
        /// Purchase discount editor, capped at 1 with a step of 0.1 and three decimals, as set in
        /// InitializeComponent.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit PurchaseAgio;
        private DevExpress.XtraEditors.ComboBoxEdit Area;
        private DevExpress.XtraEditors.ComboBoxEdit City;
        private DevExpress.XtraEditors.ComboBoxEdit Province;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit InitialBalance;

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base dialog
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each editor's Tag holds its field caption, and the RegEx masks limit
        /// what can be typed. Code allows up to 20 of digits, letters, #, _ and -; Pym allows 2 to
        /// 30 capitals; fax allows digits only; telephone allows digits and spaces. Province, City
        /// and Area reject free text, so only listed items can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            Area = new DevExpress.XtraEditors.ComboBoxEdit();
            City = new DevExpress.XtraEditors.ComboBoxEdit();
            Province = new DevExpress.XtraEditors.ComboBoxEdit();
            PurchaseAgio = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            CompanyFax = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            CompanyTelephone = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            Address = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            Pym = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            Company = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            Short = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            Code = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            TypeId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            pellelorSearchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ClassId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            pellelorSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            Invalid = new DevExpress.XtraEditors.CheckEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            Remark = new DevExpress.XtraEditors.MemoEdit();
            lblLocation = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            Contact = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            Mobile = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            Email = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            AccountName = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            Bank = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            BankCardCode = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            InitialBalance = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            ((ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)(Area.Properties)).BeginInit();
            ((ISupportInitialize)(City.Properties)).BeginInit();
            ((ISupportInitialize)(Province.Properties)).BeginInit();
            ((ISupportInitialize)(PurchaseAgio.Properties)).BeginInit();
            ((ISupportInitialize)(CompanyFax.Properties)).BeginInit();
            ((ISupportInitialize)(CompanyTelephone.Properties)).BeginInit();
            ((ISupportInitialize)(Address.Properties)).BeginInit();
            ((ISupportInitialize)(Pym.Properties)).BeginInit();
            ((ISupportInitialize)(Company.Properties)).BeginInit();
            ((ISupportInitialize)(Short.Properties)).BeginInit();
            ((ISupportInitialize)(Code.Properties)).BeginInit();
            ((ISupportInitialize)(TypeId.Properties)).BeginInit();
            ((ISupportInitialize)(pellelorSearchLookUpEdit2View)).BeginInit();
            ((ISupportInitialize)(ClassId.Properties)).BeginInit();
            ((ISupportInitialize)(pellelorSearchLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(Invalid.Properties)).BeginInit();
            ((ISupportInitialize)(Remark.Properties)).BeginInit();
            ((ISupportInitialize)(Contact.Properties)).BeginInit();
            ((ISupportInitialize)(Mobile.Properties)).BeginInit();
            ((ISupportInitialize)(Email.Properties)).BeginInit();
            ((ISupportInitialize)(AccountName.Properties)).BeginInit();
            ((ISupportInitialize)(Bank.Properties)).BeginInit();
            ((ISupportInitialize)(BankCardCode.Properties)).BeginInit();
            ((ISupportInitialize)(InitialBalance.Properties)).BeginInit();
            SuspendLayout();
            // 
            // butCancel
            // 
            butCancel.Location = new System.Drawing.Point(526, 559);
            butCancel.Margin = new Padding(2, 2, 2, 2);
            butCancel.TabIndex = 89;
            // 
            // butOk
            // 
            butOk.Location = new System.Drawing.Point(430, 559);
            butOk.Margin = new Padding(2, 2, 2, 2);
            butOk.TabIndex = 88;
            butOk.Click += new EventHandler(butOk_Click);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(Area);
            panelControl1.Controls.Add(City);
            panelControl1.Controls.Add(Province);
            panelControl1.Controls.Add(PurchaseAgio);
            panelControl1.Controls.Add(CompanyFax);
            panelControl1.Controls.Add(CompanyTelephone);
            panelControl1.Controls.Add(Address);
            panelControl1.Controls.Add(Pym);
            panelControl1.Controls.Add(Company);
            panelControl1.Controls.Add(Short);
            panelControl1.Controls.Add(Code);
            panelControl1.Controls.Add(TypeId);
            panelControl1.Controls.Add(ClassId);
            panelControl1.Controls.Add(labelControl18);
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(labelControl4);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl17);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(labelControl9);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(labelControl8);
            panelControl1.Controls.Add(labelControl10);
            panelControl1.Location = new System.Drawing.Point(16, 12);
            panelControl1.Margin = new Padding(2, 2, 2, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(596, 260);
            panelControl1.TabIndex = 0;
            // 
            // Area
            // 
            Area.Location = new System.Drawing.Point(433, 164);
            Area.Margin = new Padding(2, 2, 2, 2);
            Area.Name = "Area";
            Area.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            Area.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            Area.Size = new System.Drawing.Size(150, 20);
            Area.TabIndex = 18;
            Area.Tag = "区县";
            // 
            // City
            // 
            City.Location = new System.Drawing.Point(268, 164);
            City.Margin = new Padding(2, 2, 2, 2);
            City.Name = "City";
            City.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            City.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            City.Size = new System.Drawing.Size(150, 20);
            City.TabIndex = 17;
            City.Tag = "省辖市";
            City.SelectedValueChanged += new EventHandler(City_SelectedValueChanged);
            // 
            // Province
            // 
            Province.EditValue = "";
            Province.Location = new System.Drawing.Point(103, 164);
            Province.Margin = new Padding(2, 2, 2, 2);
            Province.Name = "Province";
            Province.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            Province.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            Province.Size = new System.Drawing.Size(150, 20);
            Province.TabIndex = 16;
            Province.Tag = "省市";
            Province.SelectedValueChanged += new EventHandler(Province_SelectedValueChanged);
            // 
            // PurchaseAgio
            // 
            PurchaseAgio.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            PurchaseAgio.ImeMode = System.Windows.Forms.ImeMode.Disable;
            PurchaseAgio.Location = new System.Drawing.Point(395, 75);
            PurchaseAgio.Margin = new Padding(2, 2, 2, 2);
            PurchaseAgio.Name = "PurchaseAgio";
            PurchaseAgio.Properties.DisplayFormat.FormatString = "n3";
            PurchaseAgio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            PurchaseAgio.Properties.EditFormat.FormatString = "n3";
            PurchaseAgio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            PurchaseAgio.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            PurchaseAgio.Properties.Mask.EditMask = "n3";
            PurchaseAgio.Properties.Mask.ShowPlaceHolders = false;
            PurchaseAgio.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            PurchaseAgio.Size = new System.Drawing.Size(188, 20);
            PurchaseAgio.TabIndex = 10;
            PurchaseAgio.Tag = "进货折扣";
            // 
            // CompanyFax
            // 
            CompanyFax.CausesValidation = false;
            CompanyFax.EditValue = "";
            CompanyFax.Id = 0;
            CompanyFax.Location = new System.Drawing.Point(395, 226);
            CompanyFax.Margin = new Padding(2, 2, 2, 2);
            CompanyFax.Name = "CompanyFax";
            CompanyFax.Properties.Mask.EditMask = "\\d{0,30}";
            CompanyFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            CompanyFax.Properties.Mask.ShowPlaceHolders = false;
            CompanyFax.Properties.MaxLength = 30;
            CompanyFax.Size = new System.Drawing.Size(188, 20);
            CompanyFax.TabIndex = 24;
            CompanyFax.Value = null;
            // 
            // CompanyTelephone
            // 
            CompanyTelephone.CausesValidation = false;
            CompanyTelephone.EditValue = "";
            CompanyTelephone.Id = 0;
            CompanyTelephone.Location = new System.Drawing.Point(103, 226);
            CompanyTelephone.Margin = new Padding(2, 2, 2, 2);
            CompanyTelephone.Name = "CompanyTelephone";
            CompanyTelephone.Properties.Mask.EditMask = "(\\d| ){0,30}";
            CompanyTelephone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            CompanyTelephone.Properties.Mask.ShowPlaceHolders = false;
            CompanyTelephone.Properties.MaxLength = 30;
            CompanyTelephone.Size = new System.Drawing.Size(188, 20);
            CompanyTelephone.TabIndex = 22;
            CompanyTelephone.Tag = "单位电话";
            CompanyTelephone.Value = null;
            // 
            // Address
            // 
            Address.CausesValidation = false;
            Address.EditValue = "";
            Address.Id = 0;
            Address.Location = new System.Drawing.Point(103, 194);
            Address.Margin = new Padding(2, 2, 2, 2);
            Address.Name = "Address";
            Address.Properties.Mask.EditMask = "[0-9a-zA-Z\\u4e00-\\u9fa5\\-\\(\\)\\#]{0,100}";
            Address.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Address.Properties.Mask.ShowPlaceHolders = false;
            Address.Properties.MaxLength = 100;
            Address.Size = new System.Drawing.Size(480, 20);
            Address.TabIndex = 20;
            Address.Tag = "单位地址";
            Address.Value = null;
            // 
            // Pym
            // 
            Pym.CausesValidation = false;
            Pym.EditValue = "";
            Pym.Id = 0;
            Pym.Location = new System.Drawing.Point(103, 75);
            Pym.Margin = new Padding(2, 2, 2, 2);
            Pym.Name = "Pym";
            Pym.Properties.Mask.EditMask = "[A-Z]{2,30}";
            Pym.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Pym.Properties.Mask.ShowPlaceHolders = false;
            Pym.Properties.MaxLength = 30;
            Pym.Size = new System.Drawing.Size(188, 20);
            Pym.TabIndex = 8;
            Pym.Tag = "拼音码";
            Pym.Value = null;
            // 
            // Company
            // 
            Company.CausesValidation = false;
            Company.EditValue = "";
            Company.Id = 0;
            Company.Location = new System.Drawing.Point(103, 46);
            Company.Margin = new Padding(2, 2, 2, 2);
            Company.Name = "Company";
            Company.Properties.Mask.ShowPlaceHolders = false;
            Company.Properties.MaxLength = 30;
            Company.Size = new System.Drawing.Size(480, 20);
            Company.TabIndex = 6;
            Company.Tag = "单位名称";
            Company.Value = null;
            // 
            // Short
            // 
            Short.CausesValidation = false;
            Short.EditValue = "";
            Short.Id = 0;
            Short.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Short.Location = new System.Drawing.Point(395, 16);
            Short.Margin = new Padding(2, 2, 2, 2);
            Short.Name = "Short";
            Short.Properties.Mask.ShowPlaceHolders = false;
            Short.Properties.MaxLength = 30;
            Short.Size = new System.Drawing.Size(188, 20);
            Short.TabIndex = 4;
            Short.Tag = "单位简称";
            Short.Value = null;
            Short.TextChanged += new EventHandler(Short_TextChanged);
            // 
            // Code
            // 
            Code.EditValue = "";
            Code.Id = 0;
            Code.ImeMode = System.Windows.Forms.ImeMode.Off;
            Code.Location = new System.Drawing.Point(103, 16);
            Code.Margin = new Padding(2, 2, 2, 2);
            Code.Name = "Code";
            Code.Properties.Mask.EditMask = "[0-9a-zA-Z\\#_-]{0,20}";
            Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Code.Properties.Mask.ShowPlaceHolders = false;
            Code.Size = new System.Drawing.Size(188, 20);
            Code.TabIndex = 2;
            Code.Tag = "编号";
            Code.Value = null;
            // 
            // TypeId
            // 
            TypeId.EditValue = 0;
            TypeId.Location = new System.Drawing.Point(103, 134);
            TypeId.Margin = new Padding(2, 2, 2, 2);
            TypeId.Name = "TypeId";
            TypeId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            TypeId.Properties.NullText = "";
            TypeId.Properties.PopupView = pellelorSearchLookUpEdit2View;
            TypeId.Properties.ShowFooter = false;
            TypeId.Size = new System.Drawing.Size(480, 20);
            TypeId.TabIndex = 14;
            TypeId.Tag = "分销商类型";
            TypeId.CustomDisplayText += new CustomDisplayTextEventHandler(TypeId_CustomDisplayText);
            // 
            // pellelorSearchLookUpEdit2View
            // 
            pellelorSearchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            pellelorSearchLookUpEdit2View.IndicatorWidth = 40;
            pellelorSearchLookUpEdit2View.Name = "pellelorSearchLookUpEdit2View";
            pellelorSearchLookUpEdit2View.OptionsMenu.EnableColumnMenu = false;
            pellelorSearchLookUpEdit2View.OptionsMenu.EnableFooterMenu = false;
            pellelorSearchLookUpEdit2View.OptionsMenu.EnableGroupPanelMenu = false;
            pellelorSearchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            pellelorSearchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // ClassId
            // 
            ClassId.EditValue = 0;
            ClassId.Location = new System.Drawing.Point(103, 103);
            ClassId.Margin = new Padding(2, 2, 2, 2);
            ClassId.Name = "ClassId";
            ClassId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ClassId.Properties.NullText = "";
            ClassId.Properties.PopupView = pellelorSearchLookUpEdit1View;
            ClassId.Properties.ShowFooter = false;
            ClassId.Size = new System.Drawing.Size(480, 20);
            ClassId.TabIndex = 12;
            ClassId.Tag = "分类";
            // 
            // pellelorSearchLookUpEdit1View
            // 
            pellelorSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            pellelorSearchLookUpEdit1View.IndicatorWidth = 40;
            pellelorSearchLookUpEdit1View.Name = "pellelorSearchLookUpEdit1View";
            pellelorSearchLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            pellelorSearchLookUpEdit1View.OptionsMenu.EnableFooterMenu = false;
            pellelorSearchLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
            pellelorSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            pellelorSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl18
            // 
            labelControl18.Location = new System.Drawing.Point(10, 106);
            labelControl18.Margin = new Padding(2, 2, 2, 2);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(53, 14);
            labelControl18.TabIndex = 11;
            labelControl18.Text = "分类*(&G):";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(10, 78);
            labelControl5.Margin = new Padding(2, 2, 2, 2);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(64, 14);
            labelControl5.TabIndex = 7;
            labelControl5.Text = "拼音码*(&P):";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(10, 136);
            labelControl4.Margin = new Padding(2, 2, 2, 2);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(89, 14);
            labelControl4.TabIndex = 13;
            labelControl4.Text = "分销商类型*(&T):";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(10, 18);
            labelControl1.Margin = new Padding(2, 2, 2, 2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(53, 14);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "编号*(&D):";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(10, 48);
            labelControl2.Margin = new Padding(2, 2, 2, 2);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(78, 14);
            labelControl2.TabIndex = 5;
            labelControl2.Text = "单位名称*(&M):";
            // 
            // labelControl17
            // 
            labelControl17.Location = new System.Drawing.Point(307, 78);
            labelControl17.Margin = new Padding(2, 2, 2, 2);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(77, 14);
            labelControl17.TabIndex = 9;
            labelControl17.Text = "进货折扣*(&N):";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(307, 18);
            labelControl3.Margin = new Padding(2, 2, 2, 2);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(76, 14);
            labelControl3.TabIndex = 3;
            labelControl3.Text = "单位简称*(&S):";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(307, 229);
            labelControl9.Margin = new Padding(2, 2, 2, 2);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(68, 14);
            labelControl9.TabIndex = 23;
            labelControl9.Text = "单位传真(&F):";
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(10, 166);
            labelControl6.Margin = new Padding(2, 2, 2, 2);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(76, 14);
            labelControl6.TabIndex = 15;
            labelControl6.Text = "所在区域*(&R):";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(10, 229);
            labelControl8.Margin = new Padding(2, 2, 2, 2);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(71, 14);
            labelControl8.TabIndex = 21;
            labelControl8.Text = "单位电话(&O):";
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(10, 197);
            labelControl10.Margin = new Padding(2, 2, 2, 2);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(70, 14);
            labelControl10.TabIndex = 19;
            labelControl10.Text = "单位地址(&A):";
            // 
            // Invalid
            // 
            Invalid.EnterMoveNextControl = true;
            Invalid.Location = new System.Drawing.Point(411, 394);
            Invalid.Margin = new Padding(2, 2, 2, 2);
            Invalid.Name = "Invalid";
            Invalid.Properties.Caption = "";
            Invalid.Size = new System.Drawing.Size(19, 19);
            Invalid.TabIndex = 38;
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(323, 394);
            labelControl16.Margin = new Padding(2, 2, 2, 2);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(42, 14);
            labelControl16.TabIndex = 37;
            labelControl16.Text = "停用(&I):";
            // 
            // Remark
            // 
            Remark.EditValue = "";
            Remark.Location = new System.Drawing.Point(119, 454);
            Remark.Margin = new Padding(2, 2, 2, 2);
            Remark.Name = "Remark";
            Remark.Properties.AccessibleName = "";
            Remark.Properties.MaxLength = 100;
            Remark.Size = new System.Drawing.Size(480, 88);
            Remark.TabIndex = 42;
            Remark.Tag = "备注";
            // 
            // lblLocation
            // 
            lblLocation.AccessibleName = "Location";
            lblLocation.Location = new System.Drawing.Point(26, 456);
            lblLocation.Margin = new Padding(2, 2, 2, 2);
            lblLocation.Name = "lblLocation";
            lblLocation.Size = new System.Drawing.Size(44, 14);
            lblLocation.TabIndex = 41;
            lblLocation.Text = "备注(&L):";
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(26, 334);
            labelControl12.Margin = new Padding(2, 2, 2, 2);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(69, 14);
            labelControl12.TabIndex = 29;
            labelControl12.Text = "电子邮件(&E):";
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(323, 363);
            labelControl14.Margin = new Padding(2, 2, 2, 2);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(57, 14);
            labelControl14.TabIndex = 33;
            labelControl14.Text = "开户行(&K):";
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(323, 304);
            labelControl11.Margin = new Padding(2, 2, 2, 2);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(76, 14);
            labelControl11.TabIndex = 27;
            labelControl11.Text = "联系手机*(&B):";
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(26, 394);
            labelControl15.Margin = new Padding(2, 2, 2, 2);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(69, 14);
            labelControl15.TabIndex = 35;
            labelControl15.Text = "银行账号(&X):";
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(26, 363);
            labelControl13.Margin = new Padding(2, 2, 2, 2);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(55, 14);
            labelControl13.TabIndex = 31;
            labelControl13.Text = "开户名(&J):";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(26, 304);
            labelControl7.Margin = new Padding(2, 2, 2, 2);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(64, 14);
            labelControl7.TabIndex = 25;
            labelControl7.Text = "联系人*(&C):";
            // 
            // Contact
            // 
            Contact.CausesValidation = false;
            Contact.EditValue = "";
            Contact.Id = 0;
            Contact.Location = new System.Drawing.Point(119, 302);
            Contact.Margin = new Padding(2, 2, 2, 2);
            Contact.Name = "Contact";
            Contact.Properties.Mask.ShowPlaceHolders = false;
            Contact.Properties.MaxLength = 30;
            Contact.Size = new System.Drawing.Size(188, 20);
            Contact.TabIndex = 26;
            Contact.Tag = "联系人";
            Contact.Value = null;
            // 
            // Mobile
            // 
            Mobile.CausesValidation = false;
            Mobile.EditValue = "";
            Mobile.Id = 0;
            Mobile.ImeMode = System.Windows.Forms.ImeMode.Disable;
            Mobile.Location = new System.Drawing.Point(412, 302);
            Mobile.Margin = new Padding(2, 2, 2, 2);
            Mobile.Name = "Mobile";
            Mobile.Properties.Mask.ShowPlaceHolders = false;
            Mobile.Properties.MaxLength = 30;
            Mobile.Size = new System.Drawing.Size(188, 20);
            Mobile.TabIndex = 28;
            Mobile.Tag = "联系手机";
            Mobile.Value = null;
            // 
            // Email
            // 
            Email.CausesValidation = false;
            Email.EditValue = "";
            Email.Id = 0;
            Email.ImeMode = System.Windows.Forms.ImeMode.Off;
            Email.Location = new System.Drawing.Point(119, 331);
            Email.Margin = new Padding(2, 2, 2, 2);
            Email.Name = "Email";
            Email.Properties.Mask.EditMask = "([a-zA-Z0-9_-])+@([a-zA-Z0-9_-])+((\\.[a-zA-Z0-9_-]{2,3}){1,2})";
            Email.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Email.Properties.Mask.ShowPlaceHolders = false;
            Email.Properties.MaxLength = 50;
            Email.Size = new System.Drawing.Size(480, 20);
            Email.TabIndex = 30;
            Email.Tag = "电子邮件";
            Email.Value = null;
            // 
            // AccountName
            // 
            AccountName.EditValue = "";
            AccountName.Id = 0;
            AccountName.Location = new System.Drawing.Point(119, 361);
            AccountName.Margin = new Padding(2, 2, 2, 2);
            AccountName.Name = "AccountName";
            AccountName.Properties.MaxLength = 30;
            AccountName.Size = new System.Drawing.Size(188, 20);
            AccountName.TabIndex = 32;
            AccountName.Tag = "开户名";
            AccountName.Value = null;
            // 
            // Bank
            // 
            Bank.EditValue = "";
            Bank.Id = 0;
            Bank.Location = new System.Drawing.Point(412, 361);
            Bank.Margin = new Padding(2, 2, 2, 2);
            Bank.Name = "Bank";
            Bank.Properties.MaxLength = 30;
            Bank.Size = new System.Drawing.Size(188, 20);
            Bank.TabIndex = 34;
            Bank.Tag = "开户行";
            Bank.Value = null;
            // 
            // BankCardCode
            // 
            BankCardCode.EditValue = "";
            BankCardCode.Id = 0;
            BankCardCode.Location = new System.Drawing.Point(119, 390);
            BankCardCode.Margin = new Padding(2, 2, 2, 2);
            BankCardCode.Name = "BankCardCode";
            BankCardCode.Properties.MaxLength = 30;
            BankCardCode.Size = new System.Drawing.Size(188, 20);
            BankCardCode.TabIndex = 36;
            BankCardCode.Tag = "银行账号";
            BankCardCode.Value = null;
            // 
            // labelControl19
            // 
            labelControl19.Location = new System.Drawing.Point(26, 424);
            labelControl19.Margin = new Padding(2, 2, 2, 2);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(70, 14);
            labelControl19.TabIndex = 39;
            labelControl19.Text = "期初余额(&Y):";
            // 
            // InitialBalance
            // 
            InitialBalance.EditValue = "";
            InitialBalance.Id = 0;
            InitialBalance.Location = new System.Drawing.Point(119, 422);
            InitialBalance.Margin = new Padding(2, 2, 2, 2);
            InitialBalance.Name = "InitialBalance";
            InitialBalance.Size = new System.Drawing.Size(480, 20);
            InitialBalance.TabIndex = 40;
            InitialBalance.Tag = "期初余额";
            InitialBalance.Value = null;
            // 
            // NewUpDealer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(626, 598);
            Controls.Add(labelControl19);
            Controls.Add(InitialBalance);
            Controls.Add(BankCardCode);
            Controls.Add(Bank);
            Controls.Add(AccountName);
            Controls.Add(Email);
            Controls.Add(Mobile);
            Controls.Add(Contact);
            Controls.Add(Invalid);
            Controls.Add(labelControl16);
            Controls.Add(Remark);
            Controls.Add(lblLocation);
            Controls.Add(labelControl12);
            Controls.Add(labelControl14);
            Controls.Add(labelControl11);
            Controls.Add(labelControl15);
            Controls.Add(labelControl13);
            Controls.Add(labelControl7);
            Controls.Add(panelControl1);
            Margin = new Padding(2, 2, 2, 2);
            Name = "NewUpDealer";
            Text = "供应商";
            Controls.SetChildIndex(butOk, 0);
            Controls.SetChildIndex(butCancel, 0);
            Controls.SetChildIndex(panelControl1, 0);
            Controls.SetChildIndex(labelControl7, 0);
            Controls.SetChildIndex(labelControl13, 0);
            Controls.SetChildIndex(labelControl15, 0);
            Controls.SetChildIndex(labelControl11, 0);
            Controls.SetChildIndex(labelControl14, 0);
            Controls.SetChildIndex(labelControl12, 0);
            Controls.SetChildIndex(lblLocation, 0);
            Controls.SetChildIndex(Remark, 0);
            Controls.SetChildIndex(labelControl16, 0);
            Controls.SetChildIndex(Invalid, 0);
            Controls.SetChildIndex(Contact, 0);
            Controls.SetChildIndex(Mobile, 0);
            Controls.SetChildIndex(Email, 0);
            Controls.SetChildIndex(AccountName, 0);
            Controls.SetChildIndex(Bank, 0);
            Controls.SetChildIndex(BankCardCode, 0);
            Controls.SetChildIndex(InitialBalance, 0);
            Controls.SetChildIndex(labelControl19, 0);
            ((ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)(Area.Properties)).EndInit();
            ((ISupportInitialize)(City.Properties)).EndInit();
            ((ISupportInitialize)(Province.Properties)).EndInit();
            ((ISupportInitialize)(PurchaseAgio.Properties)).EndInit();
            ((ISupportInitialize)(CompanyFax.Properties)).EndInit();
            ((ISupportInitialize)(CompanyTelephone.Properties)).EndInit();
            ((ISupportInitialize)(Address.Properties)).EndInit();
            ((ISupportInitialize)(Pym.Properties)).EndInit();
            ((ISupportInitialize)(Company.Properties)).EndInit();
            ((ISupportInitialize)(Short.Properties)).EndInit();
            ((ISupportInitialize)(Code.Properties)).EndInit();
            ((ISupportInitialize)(TypeId.Properties)).EndInit();
            ((ISupportInitialize)(pellelorSearchLookUpEdit2View)).EndInit();
            ((ISupportInitialize)(ClassId.Properties)).EndInit();
            ((ISupportInitialize)(pellelorSearchLookUpEdit1View)).EndInit();
            ((ISupportInitialize)(Invalid.Properties)).EndInit();
            ((ISupportInitialize)(Remark.Properties)).EndInit();
            ((ISupportInitialize)(Contact.Properties)).EndInit();
            ((ISupportInitialize)(Mobile.Properties)).EndInit();
            ((ISupportInitialize)(Email.Properties)).EndInit();
            ((ISupportInitialize)(AccountName.Properties)).EndInit();
            ((ISupportInitialize)(Bank.Properties)).EndInit();
            ((ISupportInitialize)(BankCardCode.Properties)).EndInit();
            ((ISupportInitialize)(InitialBalance.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
