/*
 * Shows a WinForms dialog for creating, editing or copying a distributor record, along with the
 * store departments it buys from. The constructor shows a wait form and loads address data and
 * four lookup lists, in that order. It fills the pickers, ticks the departments already linked to
 * an existing record and then binds every editor to one shared CreateUpdateDownDealer model.
 * Province, City and Area form a cascade in which each choice refills the next list. On OK the
 * handler checks the input, builds the channel list from the ticked tree nodes and saves the
 * model. It then passes the saved record back through base.Value.
 */
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Web;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Customer.DownDealer
{
    public class NewDownDealer : BaseEditDialog
    {
        /// <summary>
        /// The SetStyle calls run after InitializeComponent because every editor they style is
        /// created there.
        /// </summary>
        public NewDownDealer()
        {
            InitializeComponent();
            Code.SetStyle(PellelorTextDisplay.Code);
            Short.SetStyle(PellelorTextDisplay.Text20);
            Company.SetStyle(PellelorTextDisplay.Text50);
            Pym.SetStyle(PellelorTextDisplay.Pym50);
            CompanyTelephone.SetStyle(PellelorTextDisplay.Text50);
            CompanyFax.SetStyle(PellelorTextDisplay.Text50);
            Contact.SetStyle(PellelorTextDisplay.Text20);
            Address.SetStyle(PellelorTextDisplay.Text100);
            Email.SetStyle(PellelorTextDisplay.Text100);
            Mobile.SetStyle(PellelorTextDisplay.Mobile);
            AccountName.SetStyle(PellelorTextDisplay.Text50);
            Bank.SetStyle(PellelorTextDisplay.Text50);
            BankCardCode.SetStyle(PellelorTextDisplay.BankCode);
            InitialBalance.SetStyle(PellelorTextDisplay.Float2);
        }
        public NewDownDealer(PellelorFormEditType editType, DownDealerInfo downDealer = null) : this()
        {
            // Without a record argument, the model keeps whatever values CreateUpdateDownDealer
            // starts with, as for a new distributor.
            this.Text = editType.getDescription() + "分销商";
            if (downDealer != null)
            {
                downDealer.copyTo(_CreateDownDealer.DownDealer);
            }
            // While this wait form is up, every query is called with showSplash: false. Each load
            // step that fails shows the response message, closes the dialog and returns, so
            // nothing after it runs, including Binding.
            using (var splash = new DevExpress.XtraSplashScreen.SplashScreenManager(ParentForm, typeof(PellelorWaitForm), true, true))
            {
                splash.ShowWaitForm();
                _Address = PellelorXmlHelper.GetValue();
                // When the address data is null, the dialog closes here without showing a message.
                if (_Address == null)
                {
                    Close();
                    return;
                }
                PellelorResponse response = new DbCommon().QueryDealerTypeList(showSplash: false);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    Close();
                    return;
                }
                var dealerType = response.Value.deserializeObject<System.Collections.Generic.List<DealerType>>();
                response = new Pellelor.Db.Data.DownDealer().QueryClassList(showSplash: false);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    Close();
                    return;
                }
                var downDealerClass = response.Value.deserializeObject<System.Collections.Generic.List<DownDealerClass>>();
                response = new Pellelor.Db.Data.DownDealer().QueryCustomerCategoryList(showSplash: false);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    Close();
                    return;
                }
                var customerCategory = response.Value.deserializeObject<System.Collections.Generic.List<Db.Model.Db.CustomerCategory>>();
                response = new DbCommon().QueryDepartments(PellelorDepartmentType.Store, showSplash: false);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    Close();
                    return;
                }
                var departments = response.Value.deserializeObject<System.Collections.Generic.List<DepartmentSelectInfo>>();
                // The Id column is not marked Visible, so it backs ValueMember while only Code and
                // Type appear in the popup. The same pattern is used for the customer-category and
                // class pickers below.
                TypeId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Id", FieldName = "Id" });
                TypeId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "编号", FieldName = "Code", Visible = true });
                TypeId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "分销商类型", FieldName = "Type", Visible = true });
                TypeId.Properties.DataSource = dealerType;
                TypeId.Properties.DisplayMember = "Type";
                TypeId.Properties.ValueMember = "Id";
                CustomerCategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Id", FieldName = "Id" });
                CustomerCategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "编号", FieldName = "Code", Visible = true });
                CustomerCategoryId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "客户类型", FieldName = "Level", Visible = true });
                CustomerCategoryId.Properties.DataSource = customerCategory;
                CustomerCategoryId.Properties.DisplayMember = "Level";
                CustomerCategoryId.Properties.ValueMember = "Id";
                ClassId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Id", FieldName = "Id" });
                ClassId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "类别", FieldName = "Class", Visible = true });
                ClassId.Properties.DataSource = downDealerClass;
                ClassId.Properties.DisplayMember = "Class";
                ClassId.Properties.ValueMember = "Id";
                Department.DataSource = departments;
                // Expanding the tree lets the user see every department node without opening
                // branches by hand.
                Department.ExpandAll();
                Province.Properties.Items.AddRange(_Address.Select(a => a.Province).ToArray());
                // A copy keeps the source's field values but clears Id, InitialBalance, Invalid,
                // Code and OldChannel. Because Id becomes 0, the Id > 0 branch below is skipped,
                // and the save treats the copy as a new record whose channels all get Id 0.
                if (editType == PellelorFormEditType.CopyNew)
                {
                    _CreateDownDealer.DownDealer.Id = 0;
                    _CreateDownDealer.DownDealer.InitialBalance = 0;
                    _CreateDownDealer.DownDealer.Invalid = false;
                    _CreateDownDealer.DownDealer.Code = "";
                    _CreateDownDealer.OldChannel = null;
                }
                // For an existing record, the stored channels are loaded and each one's department
                // node is ticked together with all its descendants. A channel whose DepartmentId
                // has no node in the tree is skipped.
                if (_CreateDownDealer.DownDealer.Id > 0)
                {
                    response = new Pellelor.Db.Data.DownDealer().QueryChannelList(_CreateDownDealer.DownDealer.Id, showSplash: false);
                    if (!response.Succeed)
                    {
                        response.showMessage(MessageBoxIcon.Asterisk);
                        Close();
                        return;
                    }
                    var oldChannel = response.Value.deserializeObject<System.Collections.Generic.List<DownDealerPurchaseChannel>>();
                    _CreateDownDealer.OldChannel = oldChannel;
                    if (_CreateDownDealer.OldChannel != null)
                    {
                        _CreateDownDealer.OldChannel.ForEach(p =>
                        {
                            var node = Department.FindNodeByFieldValue("Id", p.DepartmentId);
                            if (node != null)
                            {
                                CheckedNode(node);
                            }
                        });
                    }
                }
            }
            // Binding runs only after the lookup sources and province items are filled.
            // InitializeAreaItem runs only when the bound record already has a city, so an edited
            // record shows its district choices.
            Binding();
            if (!string.IsNullOrEmpty(_CreateDownDealer.DownDealer.City))
            {
                InitializeAreaItem();
            }
            EditType = editType;
        }
        /// <summary>
        /// Every binding uses OnPropertyChanged, so the model updates as the user types or picks a
        /// value. butOk_Click reads the model directly rather than the controls. Lookups bind
        /// EditValue, which carries the Id, while text editors bind Text.
        /// </summary>
        private void Binding()
        {
            Code.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Short.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Short", false, DataSourceUpdateMode.OnPropertyChanged);
            Company.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Company", false, DataSourceUpdateMode.OnPropertyChanged);
            ClassId.DataBindings.Add("EditValue", _CreateDownDealer.DownDealer, "ClassId", false, DataSourceUpdateMode.OnPropertyChanged);
            Pym.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Pym", false, DataSourceUpdateMode.OnPropertyChanged);
            TypeId.DataBindings.Add("EditValue", _CreateDownDealer.DownDealer, "TypeId", false, DataSourceUpdateMode.OnPropertyChanged);
            CustomerCategoryId.DataBindings.Add("EditValue", _CreateDownDealer.DownDealer, "CustomerCategoryId", false, DataSourceUpdateMode.OnPropertyChanged);
            Province.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Province", false, DataSourceUpdateMode.OnPropertyChanged);
            City.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "City", false, DataSourceUpdateMode.OnPropertyChanged);
            Area.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Area", false, DataSourceUpdateMode.OnPropertyChanged);
            Address.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Address", false, DataSourceUpdateMode.OnPropertyChanged);
            CompanyTelephone.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "CompanyTelephone", false, DataSourceUpdateMode.OnPropertyChanged);
            CompanyFax.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "CompanyFax", false, DataSourceUpdateMode.OnPropertyChanged);
            Contact.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Contact", false, DataSourceUpdateMode.OnPropertyChanged);
            Mobile.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Mobile", false, DataSourceUpdateMode.OnPropertyChanged);
            Email.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Email", false, DataSourceUpdateMode.OnPropertyChanged);
            AccountName.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "AccountName", false, DataSourceUpdateMode.OnPropertyChanged);
            Bank.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Bank", false, DataSourceUpdateMode.OnPropertyChanged);
            BankCardCode.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "BankCardCode", false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
            dInvalid.DataBindings.Add("Checked", _CreateDownDealer.DownDealer, "Invalid", false, DataSourceUpdateMode.OnPropertyChanged);
            InitialBalance.DataBindings.Add("Text", _CreateDownDealer.DownDealer, "InitialBalance", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        /// <summary>
        /// 初始化区县
        /// </summary>
        private void InitializeAreaItem()
        {
            // The list is cleared first, so a city with no match in _Address leaves Area with no
            // items instead of the previous city's districts.
            Area.Properties.Items.Clear();
            // The search finds the province entry whose City list contains the model's city name,
            // then the city itself. For example, city "X" listed under province "P" fills Area
            // with X's District entries.
            var ct = _Address.Find(x => x.City.Find(a => a.CityName == _CreateDownDealer.DownDealer.City) != null);
            if(ct != null)
            {
                var cb = ct.City;
                Area.Properties.Items.AddRange(cb.Find(x => x.CityName == _CreateDownDealer.DownDealer.City).District.ToArray());
            }
        }
        /// <summary>
        /// Each change to Short overwrites Pym with a freshly computed value, so any manual edit to
        /// Pym is lost when Short changes afterwards.
        /// </summary>
        private void Short_TextChanged(object sender, EventArgs e)
        {
            Pym.Text = Short.Text.getPym();
        }
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {
            // The line is drawn halfway between CompanyTelephone and Contact. At design size, the
            // telephone box has its top at 220 and height 20, so its bottom is 240, and Contact's
            // top is 286. That gives y = 240 + (286 − 240) / 2 = 263, and on a 496-wide panel the
            // line runs from x = 20 to x = 476.
            e.Graphics.DrawLine(Pens.LightGray, new Point(20, CompanyTelephone.Bottom +
                                                         (Contact.Top - CompanyTelephone.Bottom) / 2), new Point(panelControl1.Width - 20, CompanyTelephone.Bottom + (Contact.Top - CompanyTelephone.Bottom) / 2));
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Code.Focus();
        }
        /// <summary>
        /// 选中节点及其子节点
        /// </summary>
        /// <param name="node"></param>
        private void CheckedNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // The recursion ticks the node and then every descendant, depth first.
            node.Checked = true;
            if (node.HasChildren)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in node.Nodes)
                {
                    CheckedNode(item);
                }
            }
        }
        /// <summary>
        /// 获取Id
        /// </summary>
        private System.Collections.Generic.List<int> GetNodeId(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes, string idname, System.Collections.Generic.List<int> lt = null)
        {
            // Recursive calls pass the same list along, so one list collects ids from every level
            // of the tree. Parent nodes are included as well as leaves whenever they are ticked.
            if (lt == null)
            {
                lt = new System.Collections.Generic.List<int>();
            }
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in nodes)
            {
                if (node.Checked)
                {
                    // The cast assumes the "Id" field holds an int. A node whose field is null or
                    // a different type would throw here.
                    lt.Add((int)node.GetValue(idname));
                }
                if (node.HasChildren)
                {
                    GetNodeId(node.Nodes, idname, lt);
                }
            }
            return lt;
        }
        private void butOk_Click(object sender, EventArgs e)
        {
            // These controls go to InvalidInput, and a false result stops the save before any of
            // the checks below run.
            var controls = new System.Collections.Generic.List<Control>();
            controls.Add(Code);
            controls.Add(Company);
            controls.Add(Short);
            controls.Add(ClassId);
            controls.Add(TypeId);
            controls.Add(CustomerCategoryId);
            controls.Add(Area);
            controls.Add(Contact);
            controls.Add(Mobile);
            controls.Add(Province);
            controls.Add(City);
            if (!InvalidInput(controls))
            {
                return;
            }
            // Each failed check sets DialogResult to None so the dialog stays open, and then moves
            // focus to the offending editor. The masks already cap lengths, such as Code at 20
            // characters, so these checks only enforce the minimums. For example, Code "A" fails,
            // while "A1" passes.
            if (string.IsNullOrWhiteSpace(Code.Text) || Code.Text.Length < 2)
            {
                ShowMessage("编号由2到20位数字、字母或下划线组成，请重新输入!", MessageBoxIcon.Asterisk);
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
            // Address is optional: an empty value passes, but any non-empty value needs at least 6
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
            // At least one ticked node without children is required. A ticked parent whose
            // children are all unticked does not count.
            if (!Department.GetAllCheckedNodes().Where(p => !p.HasChildren).Any())
            {
                DialogResult = DialogResult.None;
                ShowMessage("请选择该分销商进货渠道", MessageBoxIcon.Asterisk);
                return;
            }
            // A channel keeps its stored Id when OldChannel holds an entry with the same
            // department and this dealer's Id, and otherwise gets 0. For example, with old channel
            // {Id 5, Dept 3} and departments 3 and 7 ticked, Channel becomes [{Id 5, Dept 3}, {Id
            // 0, Dept 7}]. New dealers have no OldChannel, so every channel gets 0.
            var department = GetNodeId(Department.Nodes, "Id");
            _CreateDownDealer.Channel = new System.Collections.Generic.List<DownDealerPurchaseChannel>();
            foreach (var item in department)
            {
                var old = _CreateDownDealer.OldChannel?.Find(x => x.DepartmentId == item && x.DownDealerId == _CreateDownDealer.DownDealer.Id);
                _CreateDownDealer.Channel.Add(new DownDealerPurchaseChannel
                {
                    Id = (old?.Id) ?? 0,
                    DepartmentId = item,
                    DownDealerId = _CreateDownDealer.DownDealer.Id
                });
            }
            if (!Mobile.Text.isPhone())
            {
                ShowMessage("联系人手机号必须为有效手机号!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                Mobile.Focus();
                return;
            }
            // On failure, DialogResult is reset to None, so the user can correct the input and
            // press OK again.
            var response = new Pellelor.Db.Data.DownDealer().CreateUpdate(_CreateDownDealer, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            // The result copies the model and adds the display text from the three lookups, so the
            // caller receives names alongside the Ids. Id and TimeStamp come from the save
            // response, which gives a new record its assigned Id.
            var Info = new DownDealerInfo();
            _CreateDownDealer.DownDealer.copyTo(Info);
            Info.CustomerCategory = this.CustomerCategoryId.Text;
            Info.Type = this.TypeId.Text;
            Info.Class = this.ClassId.Text;
            var saved = response.Value.deserializeObject<NormalDelete<int>>();
            Info.Id = saved.Id;
            Info.TimeStamp = saved.TimeStamp;
            base.Value = Info;
        }
        /// <summary>
        /// Because this flag starts true, the first province change only refills City and leaves
        /// the City and Area text unchanged. Every later change also clears both.
        /// </summary>
        bool _loaded = true;
        //省份改变事件
        private void Province_SelectedValueChanged(object sender, EventArgs e)
        {
            // Area's items are cleared as well, because its district list belongs to a city of the
            // old province.
            City.Properties.Items.Clear();
            Area.Properties.Items.Clear();
            City.Properties.Items.AddRange(_Address.Find(x => x.Province == Province.Text)?.City.Select(x => x.CityName).ToArray());
            if (!_loaded)
            {
                City.Text = "";
                Area.Text = "";
            }
            _loaded = false;
        }
        //市改变事件
        private void City_SelectedValueChanged(object sender, EventArgs e)
        {
            // Area text is cleared after the refill, since any previously chosen district belongs
            // to the old city.
            InitializeAreaItem();
            Area.Text = "";
        }
        /// <summary>
        /// This holds a list of provinces, each with its cities and each city's districts. It is
        /// loaded once in the constructor and read by the Province, City and Area handlers.
        /// </summary>
        private System.Collections.Generic.List<Helper.Address> _Address;
        /// <summary>
        /// The constructor, Binding, the province and city handlers and butOk_Click all share this
        /// one model. It carries the record being edited, OldChannel for the links already stored
        /// and Channel for the links to be saved.
        /// </summary>
        CreateUpdateDownDealer _CreateDownDealer = new CreateUpdateDownDealer();

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed before the base dialog releases its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides laying out the controls, this method wires the events the dialog depends on.
        /// These are the OK click, the panel Paint, City's SelectedValueChanged, Province's
        /// SelectedIndexChanged (which runs Province_SelectedValueChanged) and Short's TextChanged.
        /// It also sets the RegEx masks that limit what each text editor accepts. In addition, it
        /// attaches schClass as the search box for the Department tree.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            schClass = new PellelorSearchControl();
            Department = new DevExpress.XtraTreeList.TreeList();
            treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labBalance = new DevExpress.XtraEditors.LabelControl();
            InitialBalance = new PellelorTextEdit();
            Area = new DevExpress.XtraEditors.ComboBoxEdit();
            City = new DevExpress.XtraEditors.ComboBoxEdit();
            Province = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            Mobile = new PellelorTextEdit();
            BankCardCode = new PellelorTextEdit();
            Bank = new PellelorTextEdit();
            AccountName = new PellelorTextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            Contact = new PellelorTextEdit();
            Address = new PellelorTextEdit();
            Email = new PellelorTextEdit();
            CompanyFax = new PellelorTextEdit();
            CompanyTelephone = new PellelorTextEdit();
            Pym = new PellelorTextEdit();
            Company = new PellelorTextEdit();
            Short = new PellelorTextEdit();
            Code = new PellelorTextEdit();
            CustomerCategoryId = new PellelorSearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            TypeId = new PellelorSearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ClassId = new PellelorSearchLookUpEdit();
            pellelorSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            Remark = new DevExpress.XtraEditors.MemoEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lblLocation = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            dInvalid = new DevExpress.XtraEditors.CheckEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)schClass.Properties).BeginInit();
            ((ISupportInitialize)Department).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)InitialBalance.Properties).BeginInit();
            ((ISupportInitialize)Area.Properties).BeginInit();
            ((ISupportInitialize)City.Properties).BeginInit();
            ((ISupportInitialize)Province.Properties).BeginInit();
            ((ISupportInitialize)Mobile.Properties).BeginInit();
            ((ISupportInitialize)BankCardCode.Properties).BeginInit();
            ((ISupportInitialize)Bank.Properties).BeginInit();
            ((ISupportInitialize)AccountName.Properties).BeginInit();
            ((ISupportInitialize)Contact.Properties).BeginInit();
            ((ISupportInitialize)Address.Properties).BeginInit();
            ((ISupportInitialize)Email.Properties).BeginInit();
            ((ISupportInitialize)CompanyFax.Properties).BeginInit();
            ((ISupportInitialize)CompanyTelephone.Properties).BeginInit();
            ((ISupportInitialize)Pym.Properties).BeginInit();
            ((ISupportInitialize)Company.Properties).BeginInit();
            ((ISupportInitialize)Short.Properties).BeginInit();
            ((ISupportInitialize)Code.Properties).BeginInit();
            ((ISupportInitialize)CustomerCategoryId.Properties).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)TypeId.Properties).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)ClassId.Properties).BeginInit();
            ((ISupportInitialize)pellelorSearchLookUpEdit1View).BeginInit();
            ((ISupportInitialize)Remark.Properties).BeginInit();
            ((ISupportInitialize)dInvalid.Properties).BeginInit();
            SuspendLayout();
            // 
            // butCancel
            // 
            butCancel.Location = new Point(749, 586);
            butCancel.Margin = new Padding(2, 2, 2, 2);
            butCancel.TabIndex = 89;
            // 
            // butOk
            // 
            butOk.Location = new Point(653, 586);
            butOk.Margin = new Padding(2, 2, 2, 2);
            butOk.TabIndex = 88;
            butOk.Click += new EventHandler(butOk_Click);
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(schClass);
            groupControl1.Controls.Add(Department);
            groupControl1.Location = new Point(516, 1);
            groupControl1.Margin = new Padding(2, 2, 2, 2);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(320, 574);
            groupControl1.TabIndex = 35;
            groupControl1.Text = "进货渠道";
            // 
            // schClass
            // 
            schClass.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            schClass.Client = Department;
            schClass.EnterMoveNextControl = true;
            schClass.Location = new Point(12, 28);
            schClass.Margin = new Padding(2, 2, 2, 2);
            schClass.Name = "schClass";
            schClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Repository.SearchButton()});
            schClass.Properties.Client = Department;
            schClass.Properties.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            schClass.Properties.FindDelay = 100;
            schClass.Properties.ImmediatePopup = false;
            schClass.Properties.NullValuePrompt = "请输入分类拼音码或分类值";
            schClass.Properties.ShowClearButton = false;
            schClass.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.AutoShowClear;
            schClass.Size = new Size(296, 20);
            schClass.TabIndex = 43;
            // 
            // Department
            // 
            Department.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Department.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
                treeListColumn1,
                treeListColumn2});
            Department.Cursor = Cursors.Default;
            Department.KeyFieldName = "Id";
            Department.Location = new Point(12, 56);
            Department.MinWidth = 16;
            Department.Name = "Department";
            Department.OptionsBehavior.AllowRecursiveNodeChecking = true;
            Department.OptionsBehavior.Editable = false;
            Department.OptionsCustomization.AllowColumnMoving = false;
            Department.OptionsCustomization.AllowQuickHideColumns = false;
            Department.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            Department.OptionsFind.AllowIncrementalSearch = true;
            Department.OptionsMenu.EnableColumnMenu = false;
            Department.OptionsMenu.EnableFooterMenu = false;
            Department.OptionsMenu.ShowAutoFilterRowItem = false;
            Department.OptionsSelection.EnableAppearanceFocusedCell = false;
            Department.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            Department.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            Department.OptionsView.ShowHorzLines = false;
            Department.OptionsView.ShowIndentAsRowStyle = true;
            Department.OptionsView.ShowIndicator = false;
            Department.OptionsView.ShowVertLines = false;
            Department.ParentFieldName = "ParentId";
            Department.RowHeight = 19;
            Department.Size = new Size(296, 506);
            Department.TabIndex = 44;
            Department.TreeLevelWidth = 14;
            // 
            // treeListColumn1
            // 
            treeListColumn1.AppearanceHeader.Options.UseTextOptions = true;
            treeListColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            treeListColumn1.Caption = "部门";
            treeListColumn1.FieldName = "Department";
            treeListColumn1.MinWidth = 27;
            treeListColumn1.Name = "treeListColumn1";
            treeListColumn1.OptionsFilter.AllowFilter = false;
            treeListColumn1.Visible = true;
            treeListColumn1.VisibleIndex = 0;
            treeListColumn1.Width = 146;
            // 
            // treeListColumn2
            // 
            treeListColumn2.AppearanceHeader.Options.UseTextOptions = true;
            treeListColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            treeListColumn2.Caption = "编号";
            treeListColumn2.FieldName = "Code";
            treeListColumn2.MinWidth = 16;
            treeListColumn2.Name = "treeListColumn2";
            treeListColumn2.OptionsFilter.AllowFilter = false;
            treeListColumn2.Visible = true;
            treeListColumn2.VisibleIndex = 1;
            treeListColumn2.Width = 115;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(labBalance);
            panelControl1.Controls.Add(InitialBalance);
            panelControl1.Controls.Add(Area);
            panelControl1.Controls.Add(City);
            panelControl1.Controls.Add(Province);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(Mobile);
            panelControl1.Controls.Add(BankCardCode);
            panelControl1.Controls.Add(Bank);
            panelControl1.Controls.Add(AccountName);
            panelControl1.Controls.Add(labelControl15);
            panelControl1.Controls.Add(labelControl17);
            panelControl1.Controls.Add(labelControl18);
            panelControl1.Controls.Add(Contact);
            panelControl1.Controls.Add(Address);
            panelControl1.Controls.Add(Email);
            panelControl1.Controls.Add(CompanyFax);
            panelControl1.Controls.Add(CompanyTelephone);
            panelControl1.Controls.Add(Pym);
            panelControl1.Controls.Add(Company);
            panelControl1.Controls.Add(Short);
            panelControl1.Controls.Add(Code);
            panelControl1.Controls.Add(CustomerCategoryId);
            panelControl1.Controls.Add(TypeId);
            panelControl1.Controls.Add(ClassId);
            panelControl1.Controls.Add(labelControl14);
            panelControl1.Controls.Add(labelControl13);
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(Remark);
            panelControl1.Controls.Add(labelControl4);
            panelControl1.Controls.Add(lblLocation);
            panelControl1.Controls.Add(labelControl12);
            panelControl1.Controls.Add(dInvalid);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(labelControl16);
            panelControl1.Controls.Add(labelControl7);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl11);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(labelControl9);
            panelControl1.Controls.Add(labelControl8);
            panelControl1.Controls.Add(labelControl10);
            panelControl1.Location = new Point(12, 13);
            panelControl1.Margin = new Padding(2, 2, 2, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(496, 562);
            panelControl1.TabIndex = 0;
            panelControl1.Paint += new PaintEventHandler(panelControl1_Paint);
            // 
            // labBalance
            // 
            labBalance.Location = new Point(16, 409);
            labBalance.Margin = new Padding(2, 2, 2, 2);
            labBalance.Name = "labBalance";
            labBalance.Size = new Size(70, 14);
            labBalance.TabIndex = 39;
            labBalance.Text = "期初余额(&Y):";
            // 
            // InitialBalance
            // 
            InitialBalance.EditValue = "";
            InitialBalance.Id = 0;
            InitialBalance.Location = new Point(92, 406);
            InitialBalance.Margin = new Padding(2, 2, 2, 2);
            InitialBalance.Name = "InitialBalance";
            InitialBalance.Size = new Size(384, 20);
            InitialBalance.TabIndex = 40;
            InitialBalance.Tag = "期初余额";
            InitialBalance.Value = null;
            // 
            // Area
            // 
            Area.Location = new Point(356, 162);
            Area.Margin = new Padding(2, 2, 2, 2);
            Area.Name = "Area";
            Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Area.Size = new Size(120, 20);
            Area.TabIndex = 18;
            Area.Tag = "区县";
            // 
            // City
            // 
            City.Location = new Point(223, 162);
            City.Margin = new Padding(2, 2, 2, 2);
            City.Name = "City";
            City.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            City.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            City.Size = new Size(120, 20);
            City.TabIndex = 17;
            City.Tag = "省辖市";
            City.SelectedValueChanged += new EventHandler(City_SelectedValueChanged);
            // 
            // Province
            // 
            Province.Location = new Point(92, 162);
            Province.Margin = new Padding(2, 2, 2, 2);
            Province.Name = "Province";
            Province.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            Province.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Province.Size = new Size(120, 20);
            Province.TabIndex = 16;
            Province.Tag = "省市";
            Province.SelectedIndexChanged += new EventHandler(Province_SelectedValueChanged);
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(16, 164);
            labelControl6.Margin = new Padding(2, 2, 2, 2);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(76, 14);
            labelControl6.TabIndex = 15;
            labelControl6.Text = "所在区域*(&R):";
            // 
            // Mobile
            // 
            Mobile.CausesValidation = false;
            Mobile.EditValue = "";
            Mobile.Id = 0;
            Mobile.ImeMode = ImeMode.Disable;
            Mobile.Location = new Point(340, 286);
            Mobile.Margin = new Padding(2, 2, 2, 2);
            Mobile.Name = "Mobile";
            Mobile.Properties.Mask.EditMask = "1[3|4|5|7|8|9][0-9]{9}|1[3|4|5|7|8|9][0-9][*]{4}[0-9]{4}";
            Mobile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Mobile.Properties.Mask.ShowPlaceHolders = false;
            Mobile.Properties.MaxLength = 11;
            Mobile.Size = new Size(136, 20);
            Mobile.TabIndex = 28;
            Mobile.Tag = "联系手机";
            Mobile.Value = null;
            // 
            // BankCardCode
            // 
            BankCardCode.EditValue = "";
            BankCardCode.EnterMoveNextControl = true;
            BankCardCode.Id = 0;
            BankCardCode.Location = new Point(92, 375);
            BankCardCode.Margin = new Padding(2, 2, 2, 2);
            BankCardCode.Name = "BankCardCode";
            BankCardCode.Properties.MaxLength = 30;
            BankCardCode.Size = new Size(136, 20);
            BankCardCode.TabIndex = 36;
            BankCardCode.Tag = "银行账号";
            BankCardCode.Value = null;
            // 
            // Bank
            // 
            Bank.EditValue = "";
            Bank.Id = 0;
            Bank.Location = new Point(340, 345);
            Bank.Margin = new Padding(2, 2, 2, 2);
            Bank.Name = "Bank";
            Bank.Properties.MaxLength = 30;
            Bank.Size = new Size(136, 20);
            Bank.TabIndex = 34;
            Bank.Tag = "开户行";
            Bank.Value = null;
            // 
            // AccountName
            // 
            AccountName.EditValue = "";
            AccountName.Id = 0;
            AccountName.Location = new Point(92, 345);
            AccountName.Margin = new Padding(2, 2, 2, 2);
            AccountName.Name = "AccountName";
            AccountName.Properties.MaxLength = 30;
            AccountName.Size = new Size(136, 20);
            AccountName.TabIndex = 32;
            AccountName.Tag = "开户名";
            AccountName.Value = null;
            // 
            // labelControl15
            // 
            labelControl15.Location = new Point(252, 347);
            labelControl15.Margin = new Padding(2, 2, 2, 2);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(57, 14);
            labelControl15.TabIndex = 33;
            labelControl15.Text = "开户行(&K):";
            // 
            // labelControl17
            // 
            labelControl17.Location = new Point(16, 379);
            labelControl17.Margin = new Padding(2, 2, 2, 2);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(69, 14);
            labelControl17.TabIndex = 35;
            labelControl17.Text = "银行账号(&X):";
            // 
            // labelControl18
            // 
            labelControl18.Location = new Point(16, 347);
            labelControl18.Margin = new Padding(2, 2, 2, 2);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new Size(55, 14);
            labelControl18.TabIndex = 31;
            labelControl18.Text = "开户名(&J):";
            // 
            // Contact
            // 
            Contact.CausesValidation = false;
            Contact.EditValue = "";
            Contact.Id = 0;
            Contact.Location = new Point(92, 286);
            Contact.Margin = new Padding(2, 2, 2, 2);
            Contact.Name = "Contact";
            Contact.Properties.Mask.EditMask = "[a-zA-Z\\u4e00-\\u9fa5]{2,10}|[*]*[a-zA-Z\\u4e00-\\u9fa5]{1,2}";
            Contact.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Contact.Properties.Mask.ShowPlaceHolders = false;
            Contact.Properties.MaxLength = 10;
            Contact.Size = new Size(136, 20);
            Contact.TabIndex = 26;
            Contact.Tag = "联系人";
            Contact.Value = null;
            // 
            // Address
            // 
            Address.CausesValidation = false;
            Address.EditValue = "";
            Address.Id = 0;
            Address.Location = new Point(92, 191);
            Address.Margin = new Padding(2, 2, 2, 2);
            Address.Name = "Address";
            Address.Properties.Mask.EditMask = "[0-9a-zA-Z\\u4e00-\\u9fa5\\-\\(\\)\\#]{0,100}";
            Address.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Address.Properties.Mask.ShowPlaceHolders = false;
            Address.Properties.MaxLength = 100;
            Address.Size = new Size(384, 20);
            Address.TabIndex = 20;
            Address.Tag = "单位地址";
            Address.Value = null;
            // 
            // Email
            // 
            Email.CausesValidation = false;
            Email.EditValue = "";
            Email.Id = 0;
            Email.ImeMode = ImeMode.Disable;
            Email.Location = new Point(92, 314);
            Email.Margin = new Padding(2, 2, 2, 2);
            Email.Name = "Email";
            Email.Properties.Mask.EditMask = "([a-zA-Z0-9_-])+@([a-zA-Z0-9_-])+((\\.[a-zA-Z0-9_-]{2,3}){1,2})";
            Email.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Email.Properties.Mask.ShowPlaceHolders = false;
            Email.Size = new Size(384, 20);
            Email.TabIndex = 30;
            Email.Tag = "电子邮件";
            Email.Value = null;
            // 
            // CompanyFax
            // 
            CompanyFax.CausesValidation = false;
            CompanyFax.EditValue = "";
            CompanyFax.Id = 0;
            CompanyFax.ImeMode = ImeMode.Disable;
            CompanyFax.Location = new Point(340, 220);
            CompanyFax.Margin = new Padding(2, 2, 2, 2);
            CompanyFax.Name = "CompanyFax";
            CompanyFax.Properties.Mask.EditMask = "\\d{0,30}";
            CompanyFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            CompanyFax.Properties.Mask.ShowPlaceHolders = false;
            CompanyFax.Properties.MaxLength = 30;
            CompanyFax.Size = new Size(136, 20);
            CompanyFax.TabIndex = 24;
            CompanyFax.Tag = "单位传真";
            CompanyFax.Value = null;
            // 
            // CompanyTelephone
            // 
            CompanyTelephone.CausesValidation = false;
            CompanyTelephone.EditValue = "";
            CompanyTelephone.Id = 0;
            CompanyTelephone.ImeMode = ImeMode.Disable;
            CompanyTelephone.Location = new Point(92, 220);
            CompanyTelephone.Margin = new Padding(2, 2, 2, 2);
            CompanyTelephone.Name = "CompanyTelephone";
            CompanyTelephone.Properties.Mask.EditMask = "(\\d| ){0,30}";
            CompanyTelephone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            CompanyTelephone.Properties.Mask.ShowPlaceHolders = false;
            CompanyTelephone.Properties.MaxLength = 30;
            CompanyTelephone.Size = new Size(136, 20);
            CompanyTelephone.TabIndex = 22;
            CompanyTelephone.Tag = "单位电话";
            CompanyTelephone.Value = null;
            // 
            // Pym
            // 
            Pym.EditValue = "";
            Pym.Id = 0;
            Pym.ImeMode = ImeMode.Disable;
            Pym.Location = new Point(92, 106);
            Pym.Margin = new Padding(2, 2, 2, 2);
            Pym.Name = "Pym";
            Pym.Properties.Mask.EditMask = "[A-Z]{2,30}";
            Pym.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Pym.Properties.Mask.ShowPlaceHolders = false;
            Pym.Properties.MaxLength = 30;
            Pym.Size = new Size(136, 20);
            Pym.TabIndex = 10;
            Pym.Tag = "拼音码";
            Pym.Value = null;
            // 
            // Company
            // 
            Company.CausesValidation = false;
            Company.EditValue = "";
            Company.Id = 0;
            Company.Location = new Point(92, 46);
            Company.Margin = new Padding(2, 2, 2, 2);
            Company.Name = "Company";
            Company.Properties.Mask.EditMask = "[a-zA-Z\\u4e00-\\u9fa5\\(\\)]{0,30}";
            Company.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Company.Properties.Mask.ShowPlaceHolders = false;
            Company.Properties.MaxLength = 30;
            Company.Size = new Size(384, 20);
            Company.TabIndex = 6;
            Company.Tag = "单位名称";
            Company.Value = null;
            // 
            // Short
            // 
            Short.CausesValidation = false;
            Short.EditValue = "";
            Short.Id = 0;
            Short.Location = new Point(340, 16);
            Short.Margin = new Padding(2, 2, 2, 2);
            Short.Name = "Short";
            Short.Properties.Mask.EditMask = "[a-zA-Z\\u4e00-\\u9fa5]{0,10}";
            Short.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Short.Properties.Mask.ShowPlaceHolders = false;
            Short.Properties.MaxLength = 10;
            Short.Size = new Size(136, 20);
            Short.TabIndex = 4;
            Short.Tag = "单位简称";
            Short.Value = null;
            Short.TextChanged += new EventHandler(Short_TextChanged);
            // 
            // Code
            // 
            Code.EditValue = "";
            Code.Id = 0;
            Code.ImeMode = ImeMode.Disable;
            Code.Location = new Point(92, 16);
            Code.Margin = new Padding(2, 2, 2, 2);
            Code.Name = "Code";
            Code.Properties.Mask.EditMask = "[0-9a-zA-Z\\#_-]{0,20}";
            Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Code.Properties.Mask.ShowPlaceHolders = false;
            Code.Properties.MaxLength = 20;
            Code.Size = new Size(136, 20);
            Code.TabIndex = 2;
            Code.Tag = "编号";
            Code.Value = null;
            // 
            // CustomerCategoryId
            // 
            CustomerCategoryId.EditValue = 0;
            CustomerCategoryId.EnterMoveNextControl = true;
            CustomerCategoryId.Location = new Point(92, 134);
            CustomerCategoryId.Margin = new Padding(2, 2, 2, 2);
            CustomerCategoryId.Name = "CustomerCategoryId";
            CustomerCategoryId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CustomerCategoryId.Properties.NullText = "";
            CustomerCategoryId.Properties.PopupView = gridView2;
            CustomerCategoryId.Properties.ShowFooter = false;
            CustomerCategoryId.Size = new Size(384, 20);
            CustomerCategoryId.TabIndex = 14;
            CustomerCategoryId.Tag = "客户类型";
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.IndicatorWidth = 40;
            gridView2.Name = "gridView2";
            gridView2.OptionsMenu.EnableColumnMenu = false;
            gridView2.OptionsMenu.EnableFooterMenu = false;
            gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // TypeId
            // 
            TypeId.EditValue = 0;
            TypeId.EnterMoveNextControl = true;
            TypeId.Location = new Point(340, 106);
            TypeId.Margin = new Padding(2, 2, 2, 2);
            TypeId.Name = "TypeId";
            TypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            TypeId.Properties.NullText = "";
            TypeId.Properties.PopupView = gridView1;
            TypeId.Properties.ShowFooter = false;
            TypeId.Size = new Size(136, 20);
            TypeId.TabIndex = 12;
            TypeId.Tag = "分销商类型";
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.IndicatorWidth = 40;
            gridView1.Name = "gridView1";
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ClassId
            // 
            ClassId.EditValue = 0;
            ClassId.EnterMoveNextControl = true;
            ClassId.Location = new Point(92, 76);
            ClassId.Margin = new Padding(2, 2, 2, 2);
            ClassId.Name = "ClassId";
            ClassId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ClassId.Properties.NullText = "";
            ClassId.Properties.PopupView = pellelorSearchLookUpEdit1View;
            ClassId.Properties.ShowFooter = false;
            ClassId.Size = new Size(384, 20);
            ClassId.TabIndex = 8;
            ClassId.Tag = "分销商分类";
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
            // labelControl14
            // 
            labelControl14.Location = new Point(16, 78);
            labelControl14.Margin = new Padding(2, 2, 2, 2);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(53, 14);
            labelControl14.TabIndex = 7;
            labelControl14.Text = "分类*(&G):";
            // 
            // labelControl13
            // 
            labelControl13.Location = new Point(252, 107);
            labelControl13.Margin = new Padding(2, 2, 2, 2);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(89, 14);
            labelControl13.TabIndex = 11;
            labelControl13.Text = "分销商类型*(&T):";
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(16, 107);
            labelControl5.Margin = new Padding(2, 2, 2, 2);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(64, 14);
            labelControl5.TabIndex = 9;
            labelControl5.Text = "拼音码*(&P):";
            // 
            // Remark
            // 
            Remark.EditValue = "";
            Remark.Location = new Point(92, 438);
            Remark.Margin = new Padding(2, 2, 2, 2);
            Remark.Name = "Remark";
            Remark.Properties.AccessibleName = "";
            Remark.Properties.MaxLength = 100;
            Remark.Size = new Size(384, 107);
            Remark.TabIndex = 42;
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(16, 135);
            labelControl4.Margin = new Padding(2, 2, 2, 2);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(77, 14);
            labelControl4.TabIndex = 13;
            labelControl4.Text = "客户类型*(&H):";
            // 
            // lblLocation
            // 
            lblLocation.AccessibleName = "Location";
            lblLocation.Location = new Point(16, 438);
            lblLocation.Margin = new Padding(2, 2, 2, 2);
            lblLocation.Name = "lblLocation";
            lblLocation.Size = new Size(44, 14);
            lblLocation.TabIndex = 41;
            lblLocation.Text = "备注(&L):";
            // 
            // labelControl12
            // 
            labelControl12.Location = new Point(16, 316);
            labelControl12.Margin = new Padding(2, 2, 2, 2);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(69, 14);
            labelControl12.TabIndex = 29;
            labelControl12.Text = "电子邮件(&E):";
            // 
            // dInvalid
            // 
            dInvalid.EnterMoveNextControl = true;
            dInvalid.Location = new Point(340, 379);
            dInvalid.Margin = new Padding(2, 2, 2, 2);
            dInvalid.Name = "dInvalid";
            dInvalid.Properties.Caption = "";
            dInvalid.Size = new Size(20, 19);
            dInvalid.TabIndex = 38;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(16, 18);
            labelControl1.Margin = new Padding(2, 2, 2, 2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(53, 14);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "编号*(&D):";
            // 
            // labelControl16
            // 
            labelControl16.Location = new Point(252, 379);
            labelControl16.Margin = new Padding(2, 2, 2, 2);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new Size(42, 14);
            labelControl16.TabIndex = 37;
            labelControl16.Text = "停用(&I):";
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(16, 289);
            labelControl7.Margin = new Padding(2, 2, 2, 2);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(64, 14);
            labelControl7.TabIndex = 25;
            labelControl7.Text = "联系人*(&C):";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(16, 49);
            labelControl2.Margin = new Padding(2, 2, 2, 2);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(78, 14);
            labelControl2.TabIndex = 5;
            labelControl2.Text = "单位名称*(&M):";
            // 
            // labelControl11
            // 
            labelControl11.Location = new Point(252, 289);
            labelControl11.Margin = new Padding(2, 2, 2, 2);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(76, 14);
            labelControl11.TabIndex = 27;
            labelControl11.Text = "联系手机*(&B):";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(252, 18);
            labelControl3.Margin = new Padding(2, 2, 2, 2);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(76, 14);
            labelControl3.TabIndex = 3;
            labelControl3.Text = "单位简称*(&S):";
            // 
            // labelControl9
            // 
            labelControl9.Location = new Point(252, 222);
            labelControl9.Margin = new Padding(2, 2, 2, 2);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(68, 14);
            labelControl9.TabIndex = 23;
            labelControl9.Text = "单位传真(&F):";
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(16, 222);
            labelControl8.Margin = new Padding(2, 2, 2, 2);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(71, 14);
            labelControl8.TabIndex = 21;
            labelControl8.Text = "单位电话(&O):";
            // 
            // labelControl10
            // 
            labelControl10.Location = new Point(16, 194);
            labelControl10.Margin = new Padding(2, 2, 2, 2);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(70, 14);
            labelControl10.TabIndex = 19;
            labelControl10.Text = "单位地址(&A):";
            // 
            // NewDownDealer
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(849, 626);
            Controls.Add(groupControl1);
            Controls.Add(panelControl1);
            Margin = new Padding(2, 2, 2, 2);
            Name = "NewDownDealer";
            Text = "分销商";
            Controls.SetChildIndex(panelControl1, 0);
            Controls.SetChildIndex(groupControl1, 0);
            Controls.SetChildIndex(butOk, 0);
            Controls.SetChildIndex(butCancel, 0);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)schClass.Properties).EndInit();
            ((ISupportInitialize)Department).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)InitialBalance.Properties).EndInit();
            ((ISupportInitialize)Area.Properties).EndInit();
            ((ISupportInitialize)City.Properties).EndInit();
            ((ISupportInitialize)Province.Properties).EndInit();
            ((ISupportInitialize)Mobile.Properties).EndInit();
            ((ISupportInitialize)BankCardCode.Properties).EndInit();
            ((ISupportInitialize)Bank.Properties).EndInit();
            ((ISupportInitialize)AccountName.Properties).EndInit();
            ((ISupportInitialize)Contact.Properties).EndInit();
            ((ISupportInitialize)Address.Properties).EndInit();
            ((ISupportInitialize)Email.Properties).EndInit();
            ((ISupportInitialize)CompanyFax.Properties).EndInit();
            ((ISupportInitialize)CompanyTelephone.Properties).EndInit();
            ((ISupportInitialize)Pym.Properties).EndInit();
            ((ISupportInitialize)Company.Properties).EndInit();
            ((ISupportInitialize)Short.Properties).EndInit();
            ((ISupportInitialize)Code.Properties).EndInit();
            ((ISupportInitialize)CustomerCategoryId.Properties).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)TypeId.Properties).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)ClassId.Properties).EndInit();
            ((ISupportInitialize)pellelorSearchLookUpEdit1View).EndInit();
            ((ISupportInitialize)Remark.Properties).EndInit();
            ((ISupportInitialize)dInvalid.Properties).EndInit();
            ResumeLayout(false);
        }

        private IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// KeyFieldName "Id" and ParentFieldName "ParentId" build the tree from the flat department
        /// list. Node values are read by the field name "Id" in the constructor and in GetNodeId.
        /// </summary>
        internal DevExpress.XtraTreeList.TreeList Department;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.MemoEdit Remark;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LabelControl lblLocation;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit dInvalid;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private PellelorSearchLookUpEdit CustomerCategoryId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private PellelorSearchLookUpEdit TypeId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private PellelorSearchLookUpEdit ClassId;
        private DevExpress.XtraGrid.Views.Grid.GridView pellelorSearchLookUpEdit1View;
        private PellelorSearchControl schClass;
        private PellelorTextEdit Code;
        internal PellelorTextEdit Short;
        internal PellelorTextEdit Company;
        internal PellelorTextEdit Pym;
        private PellelorTextEdit Email;
        internal PellelorTextEdit CompanyFax;
        private PellelorTextEdit CompanyTelephone;
        internal PellelorTextEdit Address;
        internal PellelorTextEdit Contact;
        private PellelorTextEdit BankCardCode;
        private PellelorTextEdit Bank;
        internal PellelorTextEdit AccountName;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        /// <summary>
        /// The RegEx mask and MaxLength 11 limit what can be typed, and butOk_Click still requires
        /// isPhone before it saves.
        /// </summary>
        private PellelorTextEdit Mobile;
        private DevExpress.XtraEditors.ComboBoxEdit Area;
        private DevExpress.XtraEditors.ComboBoxEdit City;
        private DevExpress.XtraEditors.ComboBoxEdit Province;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labBalance;
        private PellelorTextEdit InitialBalance;
    }
}
