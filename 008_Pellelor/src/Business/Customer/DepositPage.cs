/*
 * Runs the page for a stored-value top-up order. The operator picks a store, which fetches the
 * next order code, then finds a member by pressing Enter on a scanned code or phone number. A
 * custom top-up amount becomes the single grid row, the discount may be edited, and the chosen
 * payment methods are summed into the received cash. All of this state lives in _Order and
 * _Balance; SetDefault replaces both and rebinds the header editors, so it runs before any
 * editing. Save checks the inputs and submits when received cash equals the amount due, then the
 * ticket may print and the page resets; OnCreateDataSource instead loads an existing order, marked
 * by Order.Id above zero.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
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
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Pellelor.Business.Customer
{
    /// <summary>
    /// 储值增加单（会员充值），仿照储值减少单：门店、会员、经办人，自定义充值金额，
    /// 实收金额按付款方式结算，制单后打印充值小票。
    /// </summary>
    public partial class DepositPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Reports whether the grid shows a top-up row, so the host can tell if the page holds
        /// content.
        /// </summary>
        bool IDataPage.HasData { get { return gridView1.RowCount > 0; } }

        /// <summary>
        /// Holds the order header, its single list row and the chosen payment subjects; SetDefault
        /// swaps in a new instance, and an Order.Id above zero means an existing order was opened
        /// rather than a new one being made.
        /// </summary>
        private CreateDepositOrder _Order;
        /// <summary>
        /// 会员充值前的储值余额（查询会员时取得，打开原单时取单据上的余额）
        /// </summary>
        private decimal _Balance = 0.00m;

        public DepositPage()
        {
            InitializeComponent();

            // Sets which member of each picked item fills the editor's id and which is shown as
            // text, for the store, member and handler pickers.
            StoreId.SetField("Id", "Department", true);
            CustomerId.SetField("Id", "NickName", true);
            // With its buttons removed, the member editor has no picker, so a member can only be
            // found through the Enter key handler.
            CustomerId.Properties.Buttons.Clear();
            AgentId.SetField("Id", "Name", true);
            Remark.SetStyle(PellelorTextDisplay.Text200, true);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            // The card button is the only way to enter a top-up amount, and SetDefault keeps it
            // disabled until a member has been found.
            pellelorCardButton1.Click += ControlChecked;

            // Columns are built before SetDefault so the new empty binding list has matching grid
            // columns.
            CreateColumns();
            SetDefault();
        }

        /// <summary>
        /// 查询页打开原单时使用（PellelorOpenOrderHelper 传入 false）。
        /// </summary>
        public DepositPage(bool createDefault) : this()
        {
        }

        private void CreateColumns()
        {
            // Only Discount and Cash are editable; Deposit and PayableAmount are computed by the
            // page and only displayed.
            var columns = new GridViewColumns()
            {
                new GridViewColumnStyle("Deposit", "充值金额", true, false, false, false, 180, 180),
                new GridViewColumnStyle("Discount", "优惠金额", true, false, true, true, 180, 180),
                new GridViewColumnStyle("PayableAmount", "应收金额", true, false, false, false, 180, 180),
                new GridViewColumnStyle("Cash", "实收金额", true, false, true, true, 180, 180),
            };
            gridView1.CreateColumns(columns);
            // 实收金额的按钮打开付款方式选择，其余金额列只显示
            var deading = gridView1.CreateRepositoryItem<RepositoryItemButtonEdit>(PellelorTextDisplay.Float2, true);
            gridView1.Columns["Cash"].ColumnEdit = deading;
            // Clicking the button in the Cash cell opens payment selection instead of letting the
            // amount be typed.
            deading.ButtonClick += Subject_ButtonClick;
            gridView1.Columns["Discount"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2, false);
            gridView1.Columns["Deposit"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2, false);
            gridView1.Columns["PayableAmount"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            StoreId.Focus();
        }

        /// <summary>
        /// 绑定单据
        /// </summary>
        private void Binding()
        {
            // Bindings write back on every property change, so _Order.Order always reflects the
            // editors without an explicit read before Save.
            StoreId.DataBindings.Add("Id", _Order.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            // Only the date binding turns on formatting, so the date editor's value is converted
            // to and from the order's date type.
            Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            CustomerId.DataBindings.Add("Id", _Order.Order, "CustomerId", false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// 默认：新单据，日期为今天，表格清空，会员统计清零，充值按钮在选定会员前不可用。
        /// </summary>
        private void SetDefault()
        {
            // A new order object is created before Binding runs, because the bindings must point
            // at this instance and not at the one being discarded.
            _Order = new CreateDepositOrder();
            _Order.Order.Date = Com.Date;
            _Balance = 0.00m;
            // A new empty list replaces any rows from an earlier order, and it is the list that
            // Save, PrintTicket and ControlChecked cast back from the grid.
            gridControl1.DataSource = new BindingList<DepositOrderListInfo>();
            panelControl1.setDefault();
            barManager1.setDefault();
            // Clears the member statistics shown beside the order until a member lookup fills them
            // again.
            CreateYears.Text = "0";
            DepositCount.Text = "0";
            AverageDepositCash.Text = "0.00";
            LastDepositDate.Text = "-";
            Binding();
            pellelorCardButton1.CheckValue = false;
            // The amount button stays unusable until CustomerId_KeyDown has found a member.
            pellelorCardButton1.Enabled = false;
        }

        /// <summary>
        /// 获取最新单据号
        /// </summary>
        private void GetCode()
        {
            // Nothing is fetched until a store has been picked, since the order code is numbered
            // per store.
            if (!(StoreId.Value is DepartmentSelectInfo deading))
            {
                return;
            }
            // The code query runs off the UI thread; if it fails, the code field simply keeps its
            // current value.
            Task.Run(async () =>
            {
                PellelorResponse response = await (new DbCommon()).QueryOrderCode(PellelorOrderType.DepositOrder, deading.Id);
                if (!response.Succeed)
                {
                    return;
                }
                // Invoke needs the window handle to exist, so this waits until the page has
                // created it before switching back to the UI thread.
                while (!IsHandleCreated)
                {
                }
                Invoke(new Action(() =>
                {
                    Code.EditValue = response.Value;
                }));
            });
        }

        private void StoreId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // CreateForm opens the full store picker; QueryInfo searches the typed text among
            // stores.
            switch (e.Action)
            {
                case PellelorButtonEditAction.CreateForm:
                    e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Store);
                    break;
                case PellelorButtonEditAction.QueryInfo:
                    PellelorResponse response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Store);
                    if (!response.Succeed)
                    {
                        response.showMessage(MessageBoxIcon.Asterisk);
                        e.Cancel = true;
                        return;
                    }
                    List<DepartmentSelectInfo> lr = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                    // Exactly one match is taken directly, several matches open the picker
                    // preloaded with them, and no match cancels the lookup.
                    if (lr != null && lr.Any())
                    {
                        if (lr.Count == 1)
                        {
                            e.Value = lr.First();
                        }
                        else
                        {
                            e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Store, lr);
                        }
                        return;
                    }
                    e.Cancel = true;
                    break;
            }
        }

        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Works like the store lookup but searches handlers; one match is taken directly,
            // several open the personnel picker, and none cancels.
            switch (e.Action)
            {
                case PellelorButtonEditAction.CreateForm:
                    e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store);
                    break;
                case PellelorButtonEditAction.QueryInfo:
                    PellelorResponse response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Store);
                    if (!response.Succeed)
                    {
                        response.showMessage(MessageBoxIcon.Asterisk);
                        e.Cancel = true;
                        return;
                    }
                    List<PersonnelSelectInfo> lr = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                    if (lr != null && lr.Any())
                    {
                        if (lr.Count == 1)
                        {
                            e.Value = lr.First();
                        }
                        else
                        {
                            e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store);
                        }
                        return;
                    }
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// 新单选定门店后取该门店的下一个单据号
        /// </summary>
        private void StoreId_OnIdChanged(object sender, ButtonEditIdChangedEventArgs e)
        {
            // Only a new order gets a fresh code; an opened order keeps the code it was saved
            // with.
            if (e.Value != null && _Order.Order.Id <= 0)
            {
                GetCode();
            }
        }

        /// <summary>
        /// 回车键：按会员支付码或手机号查询会员
        /// </summary>
        private void CustomerId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // The member lookup is scoped to a store, so without one the input is cleared and
            // focus moves to the store editor.
            DepartmentSelectInfo deading = StoreId.Value as DepartmentSelectInfo;
            if (deading == null)
            {
                this.ShowMessage("请选择充值门店!", MessageBoxIcon.Asterisk);
                StoreId.Focus();
                e.Handled = true;
                CustomerId.Text = "";
                return;
            }
            if (string.IsNullOrWhiteSpace(CustomerId.Text))
            {
                CustomerId.Focus();
                CustomerId.Text = "";
                // Blank input also disables the amount button, so no amount can be entered without
                // a member.
                pellelorCardButton1.Enabled = false;
                return;
            }
            // 18位为二维码（以20开头），11位为手机号，更短的无效
            if ((CustomerId.Text.Length != 18 && CustomerId.Text.StartsWith("20"))
                || (CustomerId.Text.Length == 18 && !CustomerId.Text.StartsWith("20")))
            {
                this.ShowMessage("无效二维码,请重新扫描!", MessageBoxIcon.Asterisk);
                CustomerId.Focus();
                return;
            }
            if (CustomerId.Text.Length == 11 && !CustomerId.Text.isPhone())
            {
                this.ShowMessage("无效手机号，请输入手机号!", MessageBoxIcon.Asterisk);
                CustomerId.Focus();
                return;
            }
            if (CustomerId.Text.Length < 11)
            {
                this.ShowMessage("无效手机号或二维码！请重新输入！", MessageBoxIcon.Asterisk);
                CustomerId.Focus();
                return;
            }
            ScanPayCode sp = new ScanPayCode()
            {
                DepartmentId = deading.Id,
                PayCode = CustomerId.Text
            };
            // The store and the typed text are sent together; the server resolves them to a
            // member.
            PellelorResponse response = new DbCommon().ScanPayCode(sp, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The response can be either a member object or a two-item list whose first item is
            // the member, so both shapes are tried before giving up silently.
            CustomerInfo customer = response.Value.deserializeObject<CustomerInfo>();
            if (customer == null)
            {
                var re = response.Value.deserializeObject<List<object>>();
                if (re != null && re.Count == 2)
                {
                    customer = re.First().deserializeObject<CustomerInfo>();
                }
            }
            if (customer == null)
            {
                return;
            }
            CustomerId.Text = customer.NickName;
            CustomerId.Value = customer;
            // Keeps a copy of the mobile number so CustomerId_InvalidValue can restore it if the
            // editor later rejects its value.
            customer.MobileCache = customer.Mobile;
            _Order.Order.CustomerId = customer.Id;
            // The balance before this top-up is kept so PrintTicket can print the balance after
            // it.
            _Balance = customer.Deposit;
            CreateYears.Text = customer.CrateYears.ToString();
            DepositCount.Text = customer.DepositCount.ToString();
            AverageDepositCash.Text = customer.AverageDepositCash.ToString();
            LastDepositDate.Text = customer.LastDepositDate.ToString();
            // Finding a member enables the amount button and clears its checked state for a new
            // choice.
            pellelorCardButton1.Enabled = true;
            pellelorCardButton1.CheckValue = false;
        }

        /// <summary>
        /// When the member editor rejects its value, the member's Mobile is put back from
        /// MobileCache so the stored object matches the looked-up member again.
        /// </summary>
        private void CustomerId_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
        {
            CustomerInfo ci = CustomerId.Value as CustomerInfo;
            if (ci != null && !string.IsNullOrWhiteSpace(CustomerId.Text) && ci.Mobile != ci.MobileCache)
            {
                ci.Mobile = ci.MobileCache;
            }
        }

        /// <summary>
        /// 自定义充值金额：表格只保留一行充值，之前选的付款方式作废。
        /// </summary>
        private void ControlChecked(object sender, EventArgs e)
        {
            // Amounts of an opened order cannot be changed.
            if (_Order.Order.Id > 0)
            {
                return;
            }
            decimal customMoney = 0.00m;
            try
            {
                using (Deposit.CustomAmount customAmount = new Deposit.CustomAmount())
                {
                    if (customAmount.ShowDialog() != DialogResult.OK || customAmount.Value == null)
                    {
                        return;
                    }
                    // A cancelled dialog or an empty value leaves the grid as it was; a closed
                    // dialog raising ObjectDisposedException is ignored, and other errors are
                    // rethrown only when HandleException asks for it.
                    customMoney = Math.Round(Convert.ToDecimal(customAmount.Value), 2);
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (ex.HandleException())
                {
                    throw;
                }
            }
            // Zero or negative amounts are ignored and the existing row stays.
            if (customMoney <= 0)
            {
                return;
            }
            BindingList<DepositOrderListInfo> bl = gridControl1.DataSource as BindingList<DepositOrderListInfo>;
            // The grid always holds one top-up row, and the old payment subjects are dropped
            // because they were chosen for the old amount.
            bl.Clear();
            _Order.SubjectList = new List<DepositSubjectList>();
            // Rounds to the user's decimal count with midpoints away from zero; for example an
            // input of 100.456 becomes 100.46 above and, with one decimal, 100.5 here.
            decimal money = decimal.Round(customMoney, Com.User.Enob, MidpointRounding.AwayFromZero);
            bl.Add(new DepositOrderListInfo()
            {
                Deposit = money,
                PayableAmount = money,
            });
        }

        /// <summary>
        /// 实收金额按钮：按应收金额选择付款方式，实收金额为各付款方式之和。
        /// </summary>
        private void Subject_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Payment methods can only be picked once a member has been found.
            if (!(CustomerId.Value is CustomerInfo))
            {
                this.ShowMessage("请选择充值客户！", MessageBoxIcon.Asterisk);
                CustomerId.Focus();
                return;
            }
            if (gridView1.GetFocusedRow() is DepositOrderListInfo deading)
            {
                try
                {
                    // The dialog gets the amount due, the current subjects converted to its own
                    // list type, and whether this is a new order.
                    using (SelectPaymentMethod selectPaymentMethod = new SelectPaymentMethod(deading.PayableAmount, true, _Order.SubjectList.castTo<RetailReturnSubjectList>(), _Order.Order.Id <= 0))
                    {
                        // Only a confirmed, non-empty list of subjects replaces the current one,
                        // and Cash becomes their sum; for example 200 in cash plus 250 by card
                        // gives 450.
                        if (selectPaymentMethod.ShowDialog() == DialogResult.OK
                            && selectPaymentMethod.Value is List<DepositSubjectList> aa && aa.Any())
                        {
                            _Order.SubjectList = aa;
                            deading.Cash = _Order.SubjectList.Sum(x => x.Amount);
                            gridView1.UpdateCurrentRow();
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (ex.HandleException())
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 修改优惠金额后重算应收金额；付款方式需重新选择。
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only edits to the Discount column are checked here; the other editable column, Cash,
            // is filled from the payment dialog.
            if (gridView1.FocusedColumn.FieldName.Equals("Discount") && gridView1.GetFocusedRow() is DepositOrderListInfo data)
            {
                decimal discount = e.Value.getValue<decimal>();
                // The discount must lie between zero and the top-up amount; for a top-up of 500,
                // values from 0 to 500 are accepted and anything else keeps the editor open with
                // the error.
                if (discount < 0 || discount > data.Deposit)
                {
                    e.Valid = false;
                    e.ErrorText = "优惠金额不能小于零或大于充值金额!";
                    return;
                }
                data.Discount = discount;
                // For a top-up of 500 and a discount of 50 the amount due becomes 450, and
                // received cash and payment subjects are reset because they matched the old
                // amount.
                data.PayableAmount = data.Deposit - data.Discount;
                data.Cash = 0;
                _Order.SubjectList = new List<DepositSubjectList>();
            }
        }

        /// <summary>
        /// 创建储值增加单
        /// </summary>
        private bool Save()
        {
            // Store, member and handler must all be filled before anything else is checked.
            List<Control> lc = new List<Control>() { StoreId, CustomerId, AgentId };
            if (!InvalidInput(lc))
            {
                return false;
            }
            // Commits a pending cell edit first, so a discount still being typed is validated and
            // applied before the totals are read.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            BindingList<DepositOrderListInfo> bl = gridControl1.DataSource as BindingList<DepositOrderListInfo>;
            if (bl == null || !bl.Any())
            {
                this.ShowMessage("请添加单据内容!", MessageBoxIcon.Asterisk);
                return false;
            }
            if (!_Order.SubjectList.Any())
            {
                this.ShowMessage("请选择付款方式!", MessageBoxIcon.Asterisk);
                return false;
            }
            if (!_Order.Order.Date.HasValue)
            {
                this.ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return false;
            }
            // Asks before saving because a saved order cannot be changed, then asks again if the
            // order date is not today.
            if (!this.ShowQuestionMessage("单据制单后将无法修改，是否确定制单?"))
            {
                return false;
            }
            if (_Order.Order.Date.Value.Date != Com.Date.Date
                && !this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
            {
                return false;
            }
            DepositOrderListInfo row = bl.First();
            // Cash is recomputed from the subjects rather than trusted from the grid; for an
            // amount due of 450, subjects summing to 400 stop the save.
            row.Cash = _Order.SubjectList.Sum(x => x.Amount);
            if (row.Cash != row.PayableAmount)
            {
                this.ShowMessage("实收金额与应收金额不一致，无法制单!", MessageBoxIcon.Asterisk);
                return false;
            }
            _Order.Order.Agent = AgentId.Text;
            // The header totals are copied from the single row: top-up amount, discount and
            // received cash.
            _Order.OrderList = new List<DepositOrderList>() { row };
            _Order.Order.Amount = row.Deposit;
            _Order.Order.Preferential = row.Discount;
            _Order.Order.Payment = row.Cash;
            // The order is created already in its final state.
            _Order.Order.State = PellelorOrderState.End;
            PellelorResponse response = new Pellelor.Db.Data.DepositOrder().CreateReturn(_Order, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Save())
            {
                // After a successful save the ticket prints only when printing is allowed and the
                // ticket setting's IsEnabledPrint is false; the page then resets for the next
                // order.
                if (Com.Limit.DepositOrder.Print.AllowPrint
                    && !Com.Setting.ReportPath.DepositOrderTicket.IsEnabledPrint)
                {
                    PrintTicket();
                }
                SetDefault();
            }
        }

        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks for confirmation only when a member id is set, and resets the page only if the
            // user agrees.
            if (_Order.Order.CustomerId != "" && this.ShowQuestionMessage("新建单据将造成当前内容废弃，是否确定继续?"))
            {
                SetDefault();
            }
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Saving needs a row, a new order and permission; printing and export only need a row
            // and their own permissions.
            bitMade.Enabled = gridView1.RowCount > 0 && _Order != null && _Order.Order.Id <= 0 && Com.Limit.DepositOrder.Enabled;
            bitPrint.Enabled = gridView1.RowCount > 0 && Com.Limit.DepositOrder.Print.AllowPrint;
            meuOutExcel.Enabled = gridView1.RowCount > 0 && Com.Limit.DepositOrder.Print.AllowExport;
            meuOutPdf.Enabled = gridView1.RowCount > 0 && Com.Limit.DepositOrder.Print.AllowExport;
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintTicket();
        }

        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Com.User.Company, "储值增加单", PellelorExportExt.Xls);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Com.User.Company, "储值增加单", PellelorExportExt.Pdf);
        }

        /// <summary>
        /// 打印充值小票；没有小票模板时打印表格。
        /// </summary>
        private void PrintTicket()
        {
            // Commits a pending cell edit so the printed amounts match what is shown.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            BindingList<DepositOrderListInfo> bl = gridControl1.DataSource as BindingList<DepositOrderListInfo>;
            if (bl == null || !bl.Any())
            {
                return;
            }
            // The first grid row is copied into the ticket's own list type, since the ticket
            // prints a single top-up row.
            TorsaZo.Data.DepositOrderListInfo listInfo = new TorsaZo.Data.DepositOrderListInfo();
            bl.First().copyTo(listInfo);
            TorsaZo.Input.DepositOrder oi = new TorsaZo.Input.DepositOrder();
            // 支付宝15、微信16、现金3，其余科目计入银行卡
            oi.OrderInfo = new TorsaZo.Data.DepositOrderInfo()
            {
                Agent = AgentId.Text,
                Code = _Order.Order.Code,
                Type = "储值增加",
                Customer = (CustomerId.Value as CustomerInfo)?.NickName ?? CustomerId.Text,
                Dapartment = StoreId.Text,
                Date = _Order.Order.Date.getValue<DateTime>().ToString("yyyy/MM/dd"),
                Alipay = _Order.SubjectList.Where(x => x.SubjectId == 15).Sum(x => x.Amount),
                WeChat = _Order.SubjectList.Where(x => x.SubjectId == 16).Sum(x => x.Amount),
                Cash = _Order.SubjectList.Where(x => x.SubjectId == 3).Sum(x => x.Amount),
                BankPay = _Order.SubjectList.Where(x => x.SubjectId != 111 && x.SubjectId != 3 && x.SubjectId != 16 && x.SubjectId != 15).Sum(x => x.Amount),
                // 新单据的余额为充值前余额加充值金额，原单取单据上的余额
                Balance = _Order.Order.Id > 0 ? _Balance : _Balance + bl.Sum(x => x.Deposit),
                Payment = bl.Sum(x => x.Cash),
                Preferential = bl.Sum(x => x.Discount),
                Address = (StoreId.Value as DepartmentSelectInfo)?.Address,
                Telephone = (StoreId.Value as DepartmentSelectInfo)?.Telephone,
                Company = Com.User.Company,
                CompanyImage = Com.User.MerchantLogo,
                Saler = AgentId.Text,
                WorkId = (AgentId.Value as PersonnelSelectInfo)?.WorkId ?? 0,
                Remark = _Order.Order.Remark
            };
            // The header and the single row together form the data the ticket template is given.
            oi.SourceList = new List<TorsaZo.Data.DepositOrderListInfo>() { listInfo };

            string ReportPath = Com.Setting.ReportPath.DepositOrderTicket.Path;
            // With no template file at the configured path, the grid itself is printed on the
            // report printer instead of a ticket.
            if (!System.IO.File.Exists(ReportPath))
            {
                PrintGrid(gridView1, "充值列表", Com.Setting.Printer.ReportPrinter);
                return;
            }
            try
            {
                XtraReport report = XtraReport.FromFile(ReportPath, true);
                // When a template is used, the ticket title from the settings replaces the company
                // name in the header.
                oi.OrderInfo.Company = Com.Setting.ReportPath.DepositOrderTicket.Title;
                report.Tag = oi;
                // The Customer and Type fields are bound only if the template contains controls
                // with those names.
                if (report.FindControl("Customer", true) != null)
                {
                    report.FindControl("Customer", true).DataBindings.Add(new XRBinding("Text", oi.OrderInfo, "Customer"));
                }
                if (report.FindControl("Type", true) != null)
                {
                    report.FindControl("Type", true).DataBindings.Add(new XRBinding("Text", oi.OrderInfo, "Type"));
                }
                // The ticket goes to the retail ticket printer with the configured number of
                // copies.
                new PellelorPrintHelper().Print(report, PaperKind.Custom, Com.Setting.ReportPath.DepositOrderTicket,
                    Com.Setting.Printer.RetailTicketPrinter,
                    Com.Setting.ReportPath.DepositOrderTicket.PrintCopies);
            }
            catch (Exception)
            {
            }
        }

        #region IOpenOrder 成员

        /// <summary>
        /// 打开原单（只读）：没有明细时返回 false，页面不变。
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            // The source must carry a header and at least one list row; otherwise false is
            // returned before anything on the page is changed.
            var data = sourceValue.deserializeObject<OrderAndListSubject<DepositOrderInfo, DepositOrderListInfo, DepositSubjectList>>();
            if (data == null || data.Order == null || data.OrderList == null || !data.OrderList.Any())
            {
                return false;
            }
            // The page is reset first so no state from the previous order remains, then the saved
            // header is copied over the new order.
            SetDefault();
            data.Order.copyTo(_Order.Order);
            CustomerId.Text = data.Order.Customer;
            StoreId.Text = data.Order.Department;
            AgentId.Text = data.Order.Agent;
            // The editors get minimal objects built from the header, so later code that casts
            // their Value, such as the member check and the printing, still works.
            CustomerId.Value = new CustomerInfo()
            {
                Id = data.Order.CustomerId,
                NickName = data.Order.Customer,
            };
            AgentId.Value = new PersonnelSelectInfo()
            {
                WorkId = data.Order.AgentWorkId,
                Name = data.Order.Agent
            };
            StoreId.Value = new DepartmentSelectInfo()
            {
                Department = data.Order.Department,
                Address = data.Order.DepartmentAddress,
                Telephone = data.Order.Telephone
            };
            // An opened order prints its stored balance, not a balance computed from the current
            // member.
            _Balance = data.Order.DepositBalance;
            _Order.SubjectList = data.SubjectList ?? new List<DepositSubjectList>();
            data.OrderList.ForEach(x =>
            {
                // The amount due is recomputed as top-up minus discount for each row.
                x.PayableAmount = x.Deposit - x.Discount;
            });
            gridControl1.DataSource = new BindingList<DepositOrderListInfo>(data.OrderList);
            return true;
        }

        #endregion

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Shows no image in the row indicator column.
            e.Info.ImageIndex = -1;
        }
    }
}
