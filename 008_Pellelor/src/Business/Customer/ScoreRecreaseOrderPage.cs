/*
 * Builds a page for recording a reduction of a member's points. The constructor wires the editors
 * and grid columns, creates a fresh `_Order` bound two-way to the editors, and fetches a new order
 * code in the background. The user picks a store and an agent through the lookup editors, then
 * enters a pay code or mobile number and presses Enter. That loads the member, fills the grid with
 * their score history and keeps the balance in `_ScoreBalance`. The Made button validates, submits
 * `_Order`, may print a ticket and resets the page. `OnCreateDataSource` refills the same state
 * from a stored order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Editors;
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

namespace Pellelor.Business.Customer
{
    public partial class ScoreRecreaseOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Order being edited; `setDefault` replaces it and rebinds the editors to the new
        /// instance, so never keep a reference to an older one.
        /// </summary>
        private CreateScoreRecreaseOrder _Order;

        /// <summary>
        /// 卡上积分余额
        /// </summary>
        private decimal _ScoreBalance;

        /// <summary>
        /// Reports data as present in every state, whatever the editors hold.
        /// </summary>
        bool IDataPage.HasData => true;

        #region 定义
        /// <summary>
        /// 根据限制进入界面
        /// </summary>
        public ScoreRecreaseOrderPage()
        {
            // The editor setup below must follow `InitializeComponent`, because every editor is
            // created there.
            InitializeComponent();

            CustomerId.SetStyle(PellelorTextDisplay.Mobile, true);
            AgentId.SetField("Id", "Name");
            DepartmentId.SetField("Id", "Department");
            Remark.SetStyle(PellelorTextDisplay.Text200, true);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            Score.SetStyle(PellelorTextDisplay.Number, true);
            // Columns must exist before `setDefault` assigns the grid's data source.
            createColumns();//普通新增，会新创立一张DataGrid表。初始化界面使用
            setDefault();
            // Runs after `setDefault`, so the fetched code lands in the order that `binding` has
            // just attached to the Code editor.
            getCode();

            // The Print button stays enabled or disabled by the current user's print permission.
            bitPrint.Enabled = Limit.Com.Limit.ScoreRecreaseOrder.Print.AllowPrint;
        }

        /// <summary>
        /// Only sets up editors and columns; `_Order` stays null until `setDefault` runs, as
        /// `OnCreateDataSource` does, and no order code is fetched.
        /// </summary>
        public ScoreRecreaseOrderPage(bool createDefault)
        {
            InitializeComponent();

            CustomerId.SetStyle(PellelorTextDisplay.Mobile, true);
            AgentId.SetField("Id", "Name");
            DepartmentId.SetField("Id", "Department");
            Remark.SetStyle(PellelorTextDisplay.Text200, true);
            Score.SetStyle(PellelorTextDisplay.Number, true);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            createColumns();//普通初始化界面
        }
        #endregion

        #region 表格定义
        /// <summary>
        /// 创建表格
        /// </summary>
        private void createColumns()
        {
            // Each column binds to a `ScoreInfo` property by name, so renaming that property also
            // changes the binding. Only the Scores column has a footer summary, a sum shown with
            // thousands separators and no decimals, e.g. "合计:1,250".
            GridViewColumns columns = new GridViewColumns
            {
                new GridViewColumnStyle(nameof(ScoreInfo.CreateDateTime), "操作日期", true, false, false, false, 240, 150, SummaryItemType.None),
                new GridViewColumnStyle(nameof(ScoreInfo.Remark), "摘要", true, false, false, false, 400, 120, SummaryItemType.None),
                new GridViewColumnStyle(nameof(ScoreInfo.Scores), "积分", true, false, false, false, 300, 200, SummaryItemType.Sum, "合计:{0:n0}"),
                new GridViewColumnStyle(nameof(ScoreInfo.CreateDepartment), "操作部门", true, false, false, false, 200, 150, SummaryItemType.None)
            };

            gridView4.CreateColumns(columns);

        }
        #endregion

        /// <summary>
        /// Fetches the next order code for this order type on a thread-pool thread, so the page
        /// opens without waiting on the query. The code reaches the order through the Code editor's
        /// data binding.
        /// </summary>
        private void getCode()
        {
            Task.Run(async () =>
            {
                PellelorResponse response = await new DbCommon().QueryOrderCode(PellelorOrderType.ScoreRecreaseOrder, 0);
                if (!response.Succeed)
                {
                    // On failure the message is shown from the background thread, and the code
                    // stays unset.
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                };
                while (!IsHandleCreated) { };
                Invoke(new Action(() => { Code.EditValue = response.Value; }));
            });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus is set again after load, since the `Focus` call made during construction comes
            // before the control is visible.
            DepartmentId.Focus();
        }

        /// <summary>
        /// 设置界面初始为默认值
        /// </summary>
        private void setDefault()
        {
            _Order = new CreateScoreRecreaseOrder();
            _Order.Order.Date = Limit.Com.Date;
            (gridControl4.DataSource as BindingList<ScoreInfo>)?.Clear();//防止数据不能及时清空
            gridControl4.DataSource = new BindingList<ScoreInfo>();
            layoutControl1.setDefault();
            barManager1.setDefault();
            DepartmentId.Focus();
            // Binds after creating the new `_Order`, so the editors write into the current order
            // and not the discarded one.
            binding();
        }

        private void binding()
        {
            // With OnPropertyChanged, every edit is pushed into `_Order.Order` immediately, so
            // `Save` reads order fields rather than editor text. Date enables formatting so the
            // editor's value converts to the order's date type.
            Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            DepartmentId.DataBindings.Add("Id", _Order.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Score.DataBindings.Add("EditValue", _Order.Order, "Score", false, DataSourceUpdateMode.OnPropertyChanged);
        }


        /// <summary>
        /// 门店 createFrom 事件
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // With CreateForm, the selection form opens with no preset list, so it does its own
            // lookup.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Store, null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // With QueryInfo, the typed text is searched among stores. Several matches open
                // the selection form with those matches, one match is set directly, and none
                // cancels the lookup.
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Store);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                };
                List<DepartmentSelectInfo> info = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (info != null && info.Any())
                {
                    if (info.Count > 1)
                        e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Store, info);
                    else
                        e.Value = info[0];
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 经办人 createFrom 事件
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Works like the store lookup: the form when asked for one, otherwise a text search. A
            // single match is taken directly, several go to the form, and none cancels.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store, null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Store);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                };
                List<PersonnelSelectInfo> info = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (info != null && info.Any())
                {
                    if (info.Count == 1)
                        e.Value = info.First();
                    else
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store, info);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 查询积分记录
        /// </summary>
        /// <param name="customerId"></param>
        private void getData(string customerId)
        {
            // Replaces the grid source with the member's score records; on failure the previous
            // rows stay and a message is shown.
            var response = new ScoreRecreaseOrder().QueryScoreRecord(customerId);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            };
            gridControl4.DataSource = response.Value.deserializeObject<BindingList<ScoreInfo>>();
        }

        /// <summary>
        /// Only Enter triggers the lookup. A store must be chosen first, because the store id goes
        /// into the scan request.
        /// </summary>
        private void CustomerId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var departmentInfo = DepartmentId.Value as DepartmentSelectInfo;
                if (departmentInfo == null)
                {
                    ShowMessage("请选择门店!", MessageBoxIcon.Asterisk);
                    DepartmentId.Focus();
                    e.Handled = true;
                    CustomerId.Text = "";
                    return;
                }
                if (!string.IsNullOrWhiteSpace(CustomerId.Text))
                {
                    // An 18-character text must start with "20" and any text starting with "20"
                    // must be 18 long; e.g. "20" plus 14 digits (16 chars) is rejected here.
                    if ((CustomerId.Text.Length != 18 && CustomerId.Text.StartsWith("20"))
                        || (CustomerId.Text.Length == 18 && !CustomerId.Text.StartsWith("20")))
                    {
                        ShowMessage("无效二维码,请重新扫描!", MessageBoxIcon.Asterisk);
                        CustomerId.Focus();
                        return;
                    }
                    // Exactly 11 characters must pass `isPhone`. Below 11 is rejected next, and
                    // lengths 12–17 not starting with "20" pass all three checks.
                    if (CustomerId.Text.Length == 11 && !CustomerId.Text.isPhone())
                    {
                        ShowMessage("无效手机号，请输入手机号!", MessageBoxIcon.Asterisk);
                        CustomerId.Focus();
                        return;
                    }
                    if (CustomerId.Text.Length < 11)
                    {
                        ShowMessage("无效手机号或二维码！请重新输入！", MessageBoxIcon.Asterisk);
                        CustomerId.Focus();
                        return;
                    }
                    var request = new ScanPayCode
                    {
                        DepartmentId = departmentInfo.Id,
                        PayCode = CustomerId.Text.Trim()
                    };
                    var response = new DbCommon().ScanPayCode(request);
                    if (!response.Succeed)
                    {
                        response.showMessage(MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Tries the response first as one `CustomerInfo`, then as a two-element list
                    // whose first element is the customer. If neither matches, `info` stays a
                    // default-constructed `CustomerInfo`, so the score check below decides.
                    CustomerInfo info = new CustomerInfo();
                    if (response.Value.deserializeObject<CustomerInfo>() != null)
                    {
                        info = response.Value.deserializeObject<CustomerInfo>();
                    }
                    else if (response.Value.deserializeObject<List<object>>() != null)
                    {
                        List<object> data = response.Value.deserializeObject<List<object>>();
                        if (data != null && data.Any() && data.Count == 2)
                        {
                            info = data.First().deserializeObject<CustomerInfo>();
                        }
                    }

                    if (info != null)
                    {
                        // A member with zero or negative points is refused before any page state
                        // changes, so the previous customer, grid and balance remain.
                        if (info.Score <= 0m)
                        {
                            ShowMessage("当前会员的积分为零，无法进行积分减少操作，请选择其他会员卡!", MessageBoxIcon.Asterisk);
                            e.Handled = true;
                            return;
                        }

                        // The text shows the nickname while `Value` holds the record; `Save`
                        // relies on `Value` being a `CustomerInfo`. `MobileCache` keeps the mobile
                        // so `CustomerId_InvalidValue` can restore it.
                        CustomerId.Text = info.NickName;
                        CustomerId.Value = info;
                        info.MobileCache = info.Mobile;
                        getData(info.Id);
                        _Order.Order.CustomerId = info.Id;
                        // The balance is captured at scan time and is used later for the printed
                        // ticket and the shortfall check in `Save`.
                        _ScoreBalance = info.Score;
                    }
                }
                else
                {
                    CustomerId.Focus();
                    CustomerId.Text = "";
                }
            }
        }

        private void CustomerId_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // When the edited value is rejected while a member is loaded, a changed mobile is
            // restored from the cache. Otherwise the order's customer id is cleared, which makes
            // New and Print treat the page as having no customer.
            if (CustomerId.Value is CustomerInfo info && !string.IsNullOrWhiteSpace(CustomerId.Text))
            {
                if (info.Mobile != info.MobileCache)
                {
                    info.Mobile = info.MobileCache;
                }
                else
                {
                    _Order.Order.CustomerId = "";
                }
            }
        }


        /// <summary>
        /// 保存订单
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            // The store, customer and agent editors must pass the input check before anything
            // else.
            List<Control> limitControls = new List<Control>();
            limitControls.Add(DepartmentId);
            limitControls.Add(CustomerId);
            limitControls.Add(AgentId);
            if (!InvalidInput(limitControls)) return false;

            // Confirmation comes before the date and score checks, so a confirmed save can still
            // stop at them.
            if (!this.ShowQuestionMessage("单据制单后将无法修改，是否确定制单?"))
            {
                return false;
            }
            if (!_Order.Order.Date.HasValue)
            {
                ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return false;
            }
            if (_Order.Order.Date.Value.Date != Limit.Com.Date.Date)
            {
                if (!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                {
                    return false;
                }
            }
            // A score that parses to zero, including empty text, is refused; the submitted value
            // is `_Order.Order.Score`, fed by binding.
            if (Score.Text.getValue<decimal>() == 0)
            {
                ShowMessage("请输入积分!", MessageBoxIcon.Asterisk);
                Score.Focus();
                return false;
            }
            // Copies the header score into the list line so both parts of the request carry the
            // same amount.
            _Order.OrderList.Score = _Order.Order.Score;

            _Order.Order.Agent = AgentId.Text;
            _Order.Order.State = PellelorOrderState.Made;
            if (!(CustomerId.Value is CustomerInfo info))
            {
                return false;
            }

            // Compares against the balance loaded at scan time, not a fresh query; e.g. a balance
            // of 120 and an order of 150 is refused.
            if (_Order.Order.Score > info.Score)
            {
                ShowMessage("当前会员的积分值不足以减少!", MessageBoxIcon.Asterisk);
                return false;
            }
            var response = new ScoreRecreaseOrder().Create(_Order);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        private void bitMade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Save())
            {
                return;
            }
            // A ticket is printed after a successful save only when printing is allowed and the
            // ticket setting's `IsEnabledPrint` is false.
            if (Limit.Com.Limit.ScoreRecreaseOrder.Print.AllowPrint && !Limit.Com.Setting.ReportPath.ScoreRecreaseTicket.IsEnabledPrint)
            {
                printTicket();
            }
            // Reset comes after printing, because `printTicket` reads the order and editors being
            // cleared here.
            setDefault();
            getCode();
        }

        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks only when the order has a customer id other than "", and resets only if the
            // user agrees; unlike Made, no new code is fetched here.
            if (_Order.Order.CustomerId != "" && this.ShowQuestionMessage("新建单据将造成当前内容废弃，是否确定继续?"))
            {
                setDefault();
            }
        }

        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            printTicket();
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        private void printTicket()
        {
            // Needs a nonzero score and a customer id; otherwise nothing is printed and no message
            // is shown.
            if (Score.Text.getValue<decimal>() != 0 && _Order.Order.CustomerId != "")
            {

                PellelorReportPathItem Item = Limit.Com.Setting.ReportPath.ScoreRecreaseTicket;

                string PathText = Item.Path;

                // A missing report file ends printing without a message.
                if (!File.Exists(PathText))
                {
                    return;
                }
                try
                {
                    var departmentInfo = DepartmentId.Value as DepartmentSelectInfo;
                    var AgentInfo = AgentId.Value as PersonnelSelectInfo;
                    XtraReport Report = DevExpress.XtraReports.UI.XtraReport.FromFile(PathText, true);

                    // The ticket data is built from current editor text plus `_ScoreBalance`.
                    // Store address, phone and agent work id fall back to "" or 0 when the lookups
                    // hold no selection.
                    TorsaZo.Input.ScoreOrder Input = new TorsaZo.Input.ScoreOrder
                    {
                        OrderInfo = new TorsaZo.Data.ScoreOrderInfo
                        {
                            Company = Item.Title,
                            CompanyImage = Limit.Com.User.MerchantLogo,
                            Agent = AgentId.Text,
                            Code = this._Order.Order.Code,
                            Date = this._Order.Order.Date,
                            Customer = CustomerId.Text,
                            Remark = this.Remark.Text,
                            Department = DepartmentId.Text,
                            Address = departmentInfo != null ? departmentInfo.Address : "",
                            Telephone = departmentInfo != null ? departmentInfo.Telephone : "",
                            ScoreBalance = _ScoreBalance,
                            WorkId = AgentInfo != null ? AgentInfo.WorkId : 0,
                        },
                        SourceList = new List<ScoreOrderListInfo>
                        {
                            new ScoreOrderListInfo
                            {
                                Score = this.Score.Text.getValue<decimal>(),
                                CreateDepartment = this.DepartmentId.Text,
                                CreateUser = AgentId.Text,
                            },
                        }
                    };

                    // The report receives its data through `Tag`, not through a data source.
                    Report.Tag = Input;

                    Report.PrinterName = Limit.Com.Setting.Printer.RetailTicketPrinter;

                    // Page size, margins and copies come from the ticket's report settings, so the
                    // paper kind is Custom.
                    Report.PageSize = new Size(Item.Width, Item.Height);
                    Report.Margins = new Margins(Item.Left, Item.Right, Item.Top, Item.Bottom);
                    new PellelorPrintHelper().PrintPreview(Report, PaperKind.Custom, Item.PrintCopies, "");
                }
                catch (Exception)
                { }

            }

        }

        public bool OnCreateDataSource(object sourceValue)
        {
            // Returns false and leaves the page untouched when the source does not deserialize
            // into a `ScoreRecreaseOrderInfo`.
            var info = sourceValue.deserializeObject<ScoreRecreaseOrderInfo>();
            if (info != null)
            {
                // `setDefault` creates and binds a new `_Order` before the copy, so copied fields
                // flow into the bound editors. This also makes the bool constructor usable.
                setDefault();
                info.copyTo(_Order.Order);//复制数据
                CustomerId.Text = info.Customer;
                DepartmentId.Text = info.Department;
                AgentId.Text = info.Agent;
                // The score is converted to an integer for display, e.g. 35.0 is shown as 35.
                this.Score.EditValue =info.Score.getValue<int>();
                // The selection records are rebuilt from the stored names so `printTicket` can
                // read work id, address and telephone without a new lookup.
                AgentId.Value = new PersonnelSelectInfo { WorkId = info.AgentWorkId, Name = info.Agent };
                DepartmentId.Value = new DepartmentSelectInfo { Department = info.Department, Address = info.DepartmentAddress, Telephone = info.Telephone };
                // Score history is reloaded from the copied customer id, not from the text shown
                // in the customer editor.
                getData(_Order.Order.CustomerId);
                bitPrint.Enabled = Limit.Com.Limit.ScoreRecreaseOrder.Print.AllowPrint;
                return true;
            }
            return false;
        }

        private void gridView4_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Info.ImageIndex = -1;//index设为-1，则指示标不显示图片，隐藏了键盘输入时事件按钮的痕迹
        }
    }
}
