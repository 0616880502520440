/*
 * Records a score adjustment order for one customer in a store. The user first picks a store, then
 * types a pay code or phone number into the customer box; pressing Enter there looks the customer
 * up, loads their score history into the grid, and stores the customer id and current balance. The
 * order object in _Order is rebuilt by SetDefault and bound to the editors by Binding, so edits
 * flow into it directly. The make-order button runs Save, may print a ticket, then resets the page
 * and fetches a fresh order code in the background. OnCreateDataSource fills the same order from
 * an outside value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using TorsaZo.Class;
using TorsaZo.Data;
using TorsaZo.Input;
using Pellelor.Web;
using PellelorLimitCom = Pellelor.Limit.Com;

namespace Pellelor.Business.Customer
{
    public partial class ScorePage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        #region 属性

        /// <summary>
        /// 单据数据
        /// </summary>
        private CreateScoreOrder _Order;

        /// <summary>
        /// 客户当前积分
        /// </summary>
        private decimal _ScoreBalance;

        #endregion

        #region 实现接口

        /// <summary>
        /// Returns true unconditionally, so any caller using IDataPage treats this page as holding
        /// data even when every editor is empty.
        /// </summary>
        bool IDataPage.HasData
        {
            get { return true; }
        }

        #endregion

        #region 构造方法
        /// <summary>
        /// Full setup path: it configures the editors and grid, creates a fresh bound order through
        /// SetDefault, requests an order code asynchronously, and enables printing only when the
        /// current user's permission allows it.
        /// </summary>
        public ScorePage()
        {
            InitializeComponent();
            ScoreHistoryView.GroupPanelText = "积分变动记录";

            CustomerId.SetStyle(PellelorTextDisplay.None, true);

            AgentId.SetField("Id", "Name", true);
            DepartmentId.SetField("Id", "Department", true);

            Score.SetStyle(PellelorTextDisplay.Number, true);

            Remark.SetStyle(PellelorTextDisplay.Text200, true);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            CreateColumns();
            SetDefault();
            GetCode();
            bitPrint.Enabled = PellelorLimitCom.Limit.ScoreOrder.Print.AllowPrint;
        }
        /// <summary>
        /// Sets up editors and columns but never calls SetDefault, so _Order stays null and nothing
        /// is bound until SetDefault runs, for example from OnCreateDataSource; handlers that read
        /// _Order depend on that call having happened first.
        /// </summary>
        public ScorePage(bool createDefault)
        {
            InitializeComponent();
            ScoreHistoryView.GroupPanelText = "积分变动记录";
            CustomerId.SetStyle(PellelorTextDisplay.None, true);
            AgentId.SetField("Id", "Name", true);
            DepartmentId.SetField("Id", "Department", true);
            Score.SetStyle(PellelorTextDisplay.Number, true);
            Remark.SetStyle(PellelorTextDisplay.Text200, true);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            CreateColumns();
        }
        #endregion

        #region 视图属性



        private DevExpress.XtraGrid.Views.Grid.GridView ScoreHistoryView { get { return gridView2; } }

        #endregion

        #region 函数

        #region 界面样式

        /// <summary>
        /// 创建列
        /// </summary>
        private void CreateColumns()
        {
            // The Scores column is the only one given a Sum summary, and the designer turns the
            // footer on. History rows of 10, -3 and 5 therefore show "合计:12" beneath the grid,
            // formatted with n0.
            var columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("CreateDateTime", "操作日期", true, false, false, false, 240, 150,
                 DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            columns.Add(new GridViewColumnStyle("Remark", "摘要", true, false, false, false, 400, 120,
                 DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            columns.Add(new GridViewColumnStyle("Scores", "积分", true, false, false, false, 300, 200,
                 DevExpress.Data.SummaryItemType.Sum, "合计:{0:n0}", DevExpress.XtraGrid.Columns.FixedStyle.None));
            columns.Add(new GridViewColumnStyle("CreateDepartment", "操作部门", true, false, false, false, 200, 150,
                DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            // Column definitions are applied to gridView2 through the shared helper rather than
            // set up by hand in the designer.
            PellelorGridViewHelper.CreateColumns(gridView2, columns);
        }

        /// <summary>
        /// 加载
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on the store, because the customer lookup in CustomerId_KeyDown refuses
            // to run until a store has been chosen.
            DepartmentId.Focus();
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefault()
        {
            // Each reset makes a new order instance, and its date is taken from
            // PellelorLimitCom.Date.
            _Order = new CreateScoreOrder();
            _Order.Order.Date = PellelorLimitCom.Date;
            (gridControl2.DataSource as BindingList<ScoreInfo>)?.Clear();
            // A new empty list replaces whatever history was shown for the previous customer.
            gridControl2.DataSource = new BindingList<ScoreInfo>();
            layoutControl1.setDefault();
            barManager1.setDefault();
            DepartmentId.Focus();
            // Clearing Value means Score_KeyDown rejects score entry until a new customer lookup
            // succeeds.
            CustomerId.Value = null;
            // Binding has to run after the new _Order is created, so that the editors write into
            // this instance and not into the discarded one.
            Binding();
        }

        /// <summary>
        /// 获取单号
        /// </summary>
        private void GetCode()
        {
            // The code query runs on a thread-pool task so the page is not blocked; when the query
            // fails, the code field keeps its current value.
            Task.Run(async () =>
                {
                    var response = await new DbCommon().QueryOrderCode(PellelorOrderType.ScoreOrder);
                    if (!response.Succeed)
                    {
                        return;
                    }
                    while (!IsHandleCreated) ;
                    // The result is written through Invoke because Code belongs to the UI thread
                    // and this callback runs on a worker thread.
                    Invoke((Action)(() =>
                    {
                        Code.EditValue = response.Value;
                    }));
                });
        }

        private void Binding()
        {
            // OnPropertyChanged pushes every keystroke or selection into _Order.Order straight
            // away, so Save reads current values without copying them out of the editors. Only the
            // Date binding enables formatting.
            DepartmentId.DataBindings.Add("Id", _Order.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
            Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            Score.DataBindings.Add("EditValue", _Order.Order, "Score", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        #region 事件

        /// <summary>
        /// Supplies the agent picker. On CreateForm it returns a store-personnel selection form. On
        /// QueryInfo it searches by the typed text: exactly one match is assigned directly, several
        /// matches open the form already filled with them, and a failed query or an empty result
        /// cancels the lookup.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store);
                return;
            }
            if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Store);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var esp = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (esp != null && esp.Any())
                {
                    if (esp.Count == 1)
                    {
                        e.Value = esp.First();
                        return;
                    }
                    e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store, esp);
                    return;
                }
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Enter in the score box is accepted only once a CustomerInfo is held in CustomerId.Value;
        /// otherwise the score text is cleared and focus moves back to the customer box.
        /// </summary>
        private void Score_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!(CustomerId.Value is CustomerInfo))
                {
                    this.ShowMessage("请选择客户!", MessageBoxIcon.Information);
                    Score.Text = "";
                    CustomerId.Focus();
                    return;
                }
                var editer = sender as TextEdit;
                if (editer == null)
                {
                    return;
                }
                // Blank text, or text worth zero such as "0" or "0.00", marks the key as handled
                // and leaves the order unchanged.
                if (string.IsNullOrWhiteSpace(editer.Text) || string.IsNullOrWhiteSpace(editer.Text) || editer.Text.getValue<decimal>() == 0.0M)
                {
                    e.Handled = true;
                    return;
                }
                // Save later overwrites OrderList.Score with _Order.Order.Score, so the value
                // stored here is replaced when the order is saved.
                _Order.OrderList.Score = editer.Text.getValue<decimal>();
            }
        }

        /// <summary>
        /// 获取积分历史记录
        /// </summary>
        private void GetData(string customerId)
        {
            // Queries the customer's score records. On failure it shows the message and leaves the
            // grid as it was; on success the deserialized list becomes the grid's data source.
            var jsonStr = new Pellelor.Db.Data.ScoreOrder().QueryScoreRecord(customerId);
            if (!jsonStr.Succeed)
            {
                jsonStr.showMessage();
                return;
            }
            var customerInfo = jsonStr.Value.deserializeObject<BindingList<ScoreInfo>>();
            gridControl2.DataSource = customerInfo;
        }
        #endregion

        #endregion

        #region 窗体事件

        #endregion

        #region 菜单事件

        #region 保存

        /// <summary>
        /// Returns true only when every check passes and the create call succeeds. The customer,
        /// agent and store editors are checked first through InvalidInput, then the date, then a
        /// non-zero score; each failed check stops the save and leaves the page as it is.
        /// </summary>
        private bool Save()
        {
            var containers = new List<Control>();
            containers.Add(CustomerId);
            containers.Add(AgentId);
            containers.Add(DepartmentId);
            if (!InvalidInput(containers))
            {
                return false;
            }

            if (!_Order.Order.Date.HasValue)
            {
                this.ShowMessage("请输入单据日期!", MessageBoxIcon.Information);
                return false;
            }
            // Only the calendar dates are compared, so an order dated today at 10:00 saves without
            // a prompt, while one dated yesterday needs the user to confirm it.
            if (_Order.Order.Date.Value.Date != PellelorLimitCom.Date.Date)
            {
                if (!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                {
                    return false;
                }
            }
            // Any score text that converts to 0 is rejected here, even when Score_KeyDown never
            // ran.
            if (Score.Text.getValue<decimal>() == 0)
            {
                this.ShowMessage("请输入积分值!", MessageBoxIcon.Information);
                Score.Focus();
                return false;
            }
            // The agent's display text is copied onto the order, because the binding carries only
            // AgentId.
            _Order.Order.Agent = AgentId.Text;
            // The line score comes from the bound Score field, which is the value that is actually
            // saved.
            _Order.OrderList.Score = _Order.Order.Score;
            var response = new Pellelor.Db.Data.ScoreOrder().Create(_Order);
            if (!response.Succeed)
            {
                response.showMessage();
                return false;
            }
            return true;
        }

        #endregion

        #region 制单

        /// <summary>
        /// After a successful save it prints a ticket only when print permission is granted and the
        /// ScoreOrderTicket setting's IsEnabledPrint is false, then clears the page and requests a
        /// new code. When the save fails, the form is left as it is so the user can correct it.
        /// </summary>
        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Save())
            {
                if (PellelorLimitCom.Limit.ScoreOrder.Print.AllowPrint && (!PellelorLimitCom.Setting.ReportPath.ScoreOrderTicket.IsEnabledPrint))
                {
                    PrintTicket();
                }
                SetDefault();
                GetCode();
            }
        }

        #endregion

        #region 新建

        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When the order's CustomerId equals the empty string the click does nothing;
            // otherwise the page is reset only after the user confirms.
            if (_Order.Order.CustomerId != ""
                && this.ShowQuestionMessage("新建单据将造成当前内容废弃，是否确定继续?"))
            {
                SetDefault();
                GetCode();
            }
        }
        #endregion

        #region 打印

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintTicket();
        }
        /// <summary>
        /// 打印小票
        /// </summary>
        private void PrintTicket()
        {
            // Prints only when the score is non-zero and the order has a customer id other than
            // the empty string. When the configured report file does not exist it returns without
            // any message.
            if (Score.Text.getValue<decimal>() != 0 && _Order.Order.CustomerId != "")
            {
                var ticket = PellelorLimitCom.Setting.ReportPath.ScoreOrderTicket;
                var reportFile = ticket.Path;
                if (!System.IO.File.Exists(reportFile)) return;
                try
                {
                    // Either value can be something other than the selection types, for example
                    // after text-only filling, so address, telephone and work id fall back to
                    // empty strings or 0.
                    var departmentInfo = DepartmentId.Value as DepartmentSelectInfo;
                    var personnelInfo = AgentId.Value as PersonnelSelectInfo;
                    // The report layout is loaded from the configured file on every print.
                    var reportClass = DevExpress.XtraReports.UI.XtraReport.FromFile(reportFile, true);
                    TorsaZo.Input.ScoreOrder orderReport = new TorsaZo.Input.ScoreOrder()
                    {
                        OrderInfo = new TorsaZo.Data.ScoreOrderInfo()
                        {
                            Company = ticket.Title,
                            CompanyImage = PellelorLimitCom.User.MerchantLogo,
                            Agent = AgentId.Text,
                            Code = _Order.Order.Code,
                            Date = _Order.Order.Date,
                            Customer = CustomerId.Text,
                            Remark = Remark.Text,
                            Department = DepartmentId.Text,
                            Address = departmentInfo?.Address ?? "",
                            Telephone = departmentInfo?.Telephone ?? "",
                            ScoreBalance = _ScoreBalance,
                            WorkId = personnelInfo?.WorkId ?? 0
                        },
                        SourceList = new List<ScoreOrderListInfo>()
                                    {
                                        new ScoreOrderListInfo()
                                        {
                                            // The ticket line reads the score from the editor
                                            // text, not from _Order, so it shows what is on
                                            // screen.
                                            Score = Score.Text.getValue<decimal>(),
                                            CreateDepartment = DepartmentId.Text ,
                                            CreateUser = AgentId.Text
                                        }
                                    }
                    };
                    // The data object is handed to the report through its Tag instead of a data
                    // source.
                    reportClass.Tag = orderReport;
                    reportClass.PrinterName = PellelorLimitCom.Setting.Printer.RetailTicketPrinter;
                    // The page size and margins come from the ticket settings, which matches the
                    // PaperKind.Custom passed to the preview.
                    reportClass.PageSize = new Size(ticket.Width, ticket.Height);
                    reportClass.Margins = new System.Drawing.Printing.Margins(ticket.Left, ticket.Right, ticket.Top, ticket.Bottom);
                    new PellelorPrintHelper().PrintPreview(reportClass, System.Drawing.Printing.PaperKind.Custom, ticket.PrintCopies);
                }
                catch (Exception e)
                {
                }
            }
        }
        #endregion

        #region 导出Excel

        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        #endregion

        #region 导出word

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        #endregion

        #endregion

        #region 子控件事件

        #region CustomerId

        /// <summary>
        /// On Enter it needs a store first, then screens the text by length. An 18-character code
        /// must start with "20", and a code starting with "20" must be 18 characters long, so
        /// "201234" is rejected as an invalid QR code. An 11-character entry must pass isPhone, and
        /// anything shorter than 11 is rejected. The designer caps input at 18 characters.
        /// </summary>
        private void CustomerId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var dept = DepartmentId.Value as DepartmentSelectInfo;
                if (dept == null)
                {
                    this.ShowMessage("请输入门店!", MessageBoxIcon.Information);
                    DepartmentId.Focus();
                    e.Handled = true;
                    CustomerId.Text = "";
                    return;
                }
                if (!string.IsNullOrWhiteSpace(CustomerId.Text))
                {
                    if ((CustomerId.Text.Length != 18 && CustomerId.Text.StartsWith("20")) ||
                    (CustomerId.Text.Length == 18 && !CustomerId.Text.StartsWith("20")))
                    {
                        this.ShowMessage("无效二维码,请重新扫描!", MessageBoxIcon.Information);
                        CustomerId.Focus();
                        return;
                    }
                    if (CustomerId.Text.Length == 11 && (!CustomerId.Text.isPhone()))
                    {
                        this.ShowMessage("无效手机号，请输入手机号!", MessageBoxIcon.Information);
                        CustomerId.Focus();
                        return;
                    }
                    if (CustomerId.Text.Length < 11)
                    {
                        this.ShowMessage("无效手机号或二维码！请重新输入！", MessageBoxIcon.Information);
                        CustomerId.Focus();
                        return;
                    }
                    // The lookup sends the chosen store's id together with the raw text, whether
                    // that text is a pay code or a phone number.
                    var response = new DbCommon().ScanPayCode(new ScanPayCode
                    {
                        DepartmentId = dept.Id,
                        PayCode = CustomerId.Text
                    });
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }
                    // Two response shapes are handled: a single customer object, or a list of
                    // exactly two items whose first item is the customer.
                    CustomerInfo customerInfo = new CustomerInfo();
                    if (response.Value.deserializeObject<CustomerInfo>() != null)
                    {
                        customerInfo = response.Value.deserializeObject<CustomerInfo>();
                    }
                    else if (response.Value.deserializeObject<List<object>>() != null)
                    {
                        List<object> infolist = response.Value.deserializeObject<List<object>>();
                        if (infolist != null && infolist.Any() && infolist.Count == 2)
                        {
                            customerInfo = infolist.First().deserializeObject<CustomerInfo>();
                        }
                    }
                    if (customerInfo != null)
                    {
                        // The nickname is displayed, while the full object is kept in Value for
                        // Score_KeyDown and InvalidValue. Mobile is snapshotted into MobileCache,
                        // the history is loaded, and the id and balance are stored for saving and
                        // for the ticket.
                        CustomerId.Text = customerInfo.NickName;
                        CustomerId.Value = customerInfo;
                        customerInfo.MobileCache = customerInfo.Mobile;
                        GetData(customerInfo.Id);
                        _Order.Order.CustomerId = customerInfo.Id;
                        _ScoreBalance = customerInfo.Score;
                        return;
                    }
                }
                else
                {
                    CustomerId.Focus();
                    CustomerId.Text = "";
                }
            }
        }

        /// <summary>
        /// When a customer is held and text is present, a changed Mobile is restored from
        /// MobileCache and the handler stops there. Otherwise the order's customer id is cleared,
        /// which makes bitNew_ItemClick and PrintTicket treat the order as having no customer.
        /// </summary>
        private void CustomerId_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            var customer = CustomerId.Value as CustomerInfo;
            if (customer != null && !string.IsNullOrWhiteSpace(CustomerId.Text))
            {
                if (customer.Mobile != customer.MobileCache)
                {
                    customer.Mobile = customer.MobileCache;
                    return;
                }
                _Order.Order.CustomerId = "";
            }
        }
        #endregion

        #region DepartmentId

        /// <summary>
        /// Supplies the store picker. On QueryInfo, more than one match opens the selection form
        /// filled with those matches, exactly one is assigned directly, and a failed query or no
        /// match cancels the lookup.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Store);
                return;
            }
            if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Store);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var esp = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (esp != null && esp.Any())
                {
                    if (esp.Count > 1)
                    {
                        e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Store, esp);
                        return;
                    }
                    e.Value = esp[0];
                    return;
                }
                e.Cancel = true;
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// 从外部调到这个页面后，创建数据源时的界面处理方式
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            // Returns false and leaves the page untouched when the value does not deserialize to a
            // ScoreOrderInfo. Otherwise SetDefault resets and rebinds first, so copyTo writes into
            // the fresh bound order.
            var orderInfo = sourceValue.deserializeObject<Pellelor.Db.Model.View.ScoreOrderInfo>();
            if (orderInfo != null)
            {
                SetDefault();
                orderInfo.copyTo(_Order.Order);
                CustomerId.Text = orderInfo.Customer;
                DepartmentId.Text = orderInfo.Department;
                AgentId.Text = orderInfo.Agent;
                // The score is converted with getValue<int> before it is shown.
                Score.EditValue = orderInfo.Score.getValue<int>();

                // Selection objects are rebuilt from the order's fields so that PrintTicket can
                // read the work id, address and telephone without a new lookup.
                AgentId.Value = new PersonnelSelectInfo { WorkId = orderInfo.AgentWorkId, Name = orderInfo.Agent };
                DepartmentId.Value = new DepartmentSelectInfo { Department = orderInfo.Department, Address = orderInfo.DepartmentAddress, Telephone = orderInfo.Telephone };
                // The history is loaded with the customer id that copyTo placed on the order.
                GetData(_Order.Order.CustomerId);
                bitPrint.Enabled = PellelorLimitCom.Limit.ScoreOrder.Print.AllowPrint;
                return true;
            }
            return false;
        }

        private void gridView2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // An ImageIndex of -1 suppresses the indicator glyph, leaving the 42-pixel indicator
            // column without an icon.
            e.Info.ImageIndex = -1;
        }
    }
}
