/*
 * A tab page that records a stored-value decrease for a customer. The user picks a store, which
 * fetches a new order code, then scans a customer pay code or types a phone number, and chooses a
 * preset or custom amount from the card buttons. A card click puts one row into the grid's
 * BindingList. The Cash cell's button opens a payment dialog that fills _Order.SubjectList, and
 * Save copies that row and the subject totals into _Order before sending it. _Order, _Balance and
 * the grid's data source are shared state; SetDefault rebuilds them after each save or new order,
 * and Binding ties the header editors to _Order.Order. OnCreateDataSource loads an existing order
 * into the same controls so it can be shown and reprinted.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Pellelor.Business.Common;
using Pellelor.Business.Customer.Deposit;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using Pellelor.Limit.Base;
using TorsaZo.Data;
using TorsaZo.Input;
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
    /// 储值减少单
    /// </summary>
    public partial class DepositRecreasePage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// The page reports data as soon as the grid holds a row, which on a new order happens
        /// after any card button is clicked.
        /// </summary>
        bool IDataPage.HasData { get { return gridView1.RowCount > 0; } }

        /// <summary>
        /// The order being built: header (Order), a single detail record (OrderList) and payment
        /// lines (SubjectList). SetDefault replaces it, and Binding attaches the header editors to
        /// its Order.
        /// </summary>
        private CreateDepositRecreaseOrder _Order;
        /// <summary>
        /// The customer's stored-value balance as returned by the customer lookup, or
        /// DepositBalance from a loaded order; it is printed on the ticket and not changed by this
        /// page.
        /// </summary>
        private decimal            _Balance   = 0.00m;
        /// <summary>
        /// All ten amount buttons, including the custom-amount button pellelorCardButton1, so they
        /// can be reset or enabled together.
        /// </summary>
        private List<PellelorCardButton>    _CardButtonList = new List<PellelorCardButton>();

        public DepositRecreasePage()
        {
            InitializeComponent();

            StoreId.SetField("Id", "Department", true);
            CustomerId.SetField("Id", "NickName", true);
            // The customer editor gets no picker button, so a customer can only be found through
            // the Enter-key lookup in CustomerId_KeyDown.
            CustomerId.Properties.Buttons.Clear();
            AgentId.SetField("Id", "Name", true);
            Remark.SetStyle(PellelorTextDisplay.Text200, true);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            // Every amount button shares one handler; ControlChecked tells them apart by comparing
            // the sender with pellelorCardButton1.
            pellelorCardButton1.Click += ControlChecked;
            pellelorCardButton2.Click += ControlChecked;
            pellelorCardButton3.Click += ControlChecked;
            pellelorCardButton4.Click += ControlChecked;
            pellelorCardButton5.Click += ControlChecked;
            pellelorCardButton6.Click += ControlChecked;
            pellelorCardButton7.Click += ControlChecked;
            pellelorCardButton8.Click += ControlChecked;
            pellelorCardButton9.Click += ControlChecked;
            pellelorCardButton10.Click += ControlChecked;

            _CardButtonList.Add(pellelorCardButton1);
            _CardButtonList.Add(pellelorCardButton2);
            _CardButtonList.Add(pellelorCardButton3);
            _CardButtonList.Add(pellelorCardButton4);
            _CardButtonList.Add(pellelorCardButton5);
            _CardButtonList.Add(pellelorCardButton6);
            _CardButtonList.Add(pellelorCardButton7);
            _CardButtonList.Add(pellelorCardButton8);
            _CardButtonList.Add(pellelorCardButton9);
            _CardButtonList.Add(pellelorCardButton10);

            // Columns must exist before SetDefault binds a new BindingList to the grid.
            CreateColumns();
            SetDefault();
        }

        /// <summary>
        /// This overload wires no card-button clicks, fills no _CardButtonList and does not call
        /// SetDefault, so _Order stays null until OnCreateDataSource runs SetDefault. The discount
        /// column is also made unfocusable, so it cannot be edited here.
        /// </summary>
        public DepositRecreasePage(bool createDefault)
        {
            InitializeComponent();

            StoreId.SetField("Id", "Department", true);
            CustomerId.SetField("Id", "NickName", true);
            CustomerId.Properties.Buttons.Clear();
            AgentId.SetField("Id", "Name", true);
            Remark.SetStyle(PellelorTextDisplay.Text200, true);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            CreateColumns();
            gridView1.Columns["Preferential"].OptionsColumn.AllowFocus = false;
        }

        private void CreateColumns()
        {
            // Four columns of one detail row: payable amount, discount, decrease amount and the
            // paid-back amount, each 180 wide.
            var columns = new GridViewColumns()
            {
                new GridViewColumnStyle("PayableAmount", "应付金额", true, false, false, false, 180, 180),
                new GridViewColumnStyle("Preferential", "优惠金额", true, false, true, true, 180, 180),
                new GridViewColumnStyle("Deposit", "减少金额", true, false, false, false, 180, 180),
                new GridViewColumnStyle("Cash", "实付金额", true, false, true, true, 180, 180),
            };
            gridView1.CreateColumns(columns);
            // Only the Cash column gets a button editor; its button opens the payment-method
            // dialog, so Cash is normally filled from the chosen payment lines rather than typed.
            var deading = gridView1.CreateRepositoryItem<RepositoryItemButtonEdit>(PellelorTextDisplay.Float2, true);
            gridView1.Columns["Cash"].ColumnEdit = deading;
            deading.ButtonClick += Subject_ButtonClick;
            gridView1.Columns["Deposit"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2, false);
            gridView1.Columns["Preferential"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2, false);
            gridView1.Columns["PayableAmount"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on the store, because the customer lookup refuses to run until a store
            // is chosen.
            StoreId.Focus();
        }

        /// <summary>
        /// 绑定单据
        /// </summary>
        private void Binding()
        {
            // Every binding writes back on property change, so _Order.Order always mirrors what
            // the editors show; Date alone turns on formatting so the date editor's value converts
            // to the order's date.
            StoreId.DataBindings.Add("Id", _Order.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            CustomerId.DataBindings.Add("Id", _Order.Order, "CustomerId", false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// 设置控件都为只读状态
        /// </summary>
        /// <param name="readOnly"></param>
        private void setControlReadOnly(bool readOnly = true)
        {
            // Besides locking the editors, this resets every card button through
            // SetCheckButtonDefault, clearing any selection.
            Date.Edit.ReadOnly = readOnly;
            CustomerId.ReadOnly = readOnly;
            AgentId.ReadOnly = readOnly;
            // The agent picker button is toggled separately, because a read-only editor alone does
            // not disable its button.
            AgentId.Properties.Buttons[0].Enabled = !readOnly;
            SetCheckButtonDefault(_CardButtonList, readOnly);
        }

        /// <summary>
        /// 获取最新单据号
        /// </summary>
        private void GetCode()
        {
            // Nothing is fetched until a real store has been selected, since the code is issued
            // per store id.
            if (!(StoreId.Value is DepartmentSelectInfo deading))
            {
                return;
            }
            // The query runs off the UI thread; a failed response leaves the current code
            // unchanged and shows no message.
            Task.Run(async () =>
            {
                PellelorResponse response = await (new DbCommon()).QueryOrderCode(PellelorOrderType.DepositRecreaseOrder, deading.Id);
                if (!response.Succeed)
                {
                    return;
                }
                // The loop spins until the page has a window handle, because Invoke needs one to
                // post back to the UI thread.
                while (!IsHandleCreated)
                {
                }
                Invoke(new Action(() =>
                {
                    Code.EditValue = response.Value;
                }));
            });
        }

        /// <summary>
        /// 付款方式点击事件
        /// </summary>
        private void Subject_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Payment lines can only be chosen once a customer lookup has succeeded.
            if (!(CustomerId.Value is CustomerInfo))
            {
                this.ShowMessage("请选择充值客户！", MessageBoxIcon.Asterisk);
                CustomerId.Focus();
                return;
            }
            if (gridView1.GetFocusedRow() is DepositRecreaseOrderListInfo deading)
            {
                try
                {
                    // The dialog receives the focused row's decrease amount as its total and the
                    // current payment lines, so reopening it shows the earlier choice.
                    using (SelectPaymentMethod selectPaymentMethod = new SelectPaymentMethod(deading.Deposit, false, _Order.SubjectList.castTo<RetailReturnSubjectList>(), (Tag.getValue<bool>() ? 0 : 1) != 0))//1:后台统一增加负号
                    {
                        if (selectPaymentMethod.ShowDialog() == DialogResult.OK)
                        {
                            // Only a non-empty result replaces the payment lines; cancelling or
                            // returning nothing keeps the previous lines and Cash.
                            if (selectPaymentMethod.Value is List<DepositSubjectList> aa && aa.Any())
                            {
                                _Order.SubjectList = aa.castTo<DepositRecreaseSubjectList>();
                                // Cash becomes the sum of the chosen lines; e.g. 300 in cash plus
                                // 200 by card gives Cash 500.
                                deading.Cash = _Order.SubjectList.Sum(x => x.Amount);
                                gridView1.UpdateCurrentRow();
                                // The row is committed first so the grid shows the new Cash, and
                                // the editor is then reopened on the focused cell.
                                gridView1.ShowEditor();
                            }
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

        private void ControlChecked(object sender, EventArgs e)
        {
            // A saved or loaded order (positive Id) ignores amount clicks, so its detail row
            // cannot be replaced.
            if (_Order.Order.Id > 0)
            {
                return;
            }
            //取值
            BindingList<DepositRecreaseOrderListInfo> bl = gridControl1.DataSource as BindingList<DepositRecreaseOrderListInfo>;

            if (sender is PellelorCardButton cb)
            {
                decimal customMoney = 0.00m;
                //*********************自定义充值金额***********************
                if (cb == pellelorCardButton1)
                {
                    try
                    {
                        //CustomAmount.CostomAmount：封装的窗体
                        using (Deposit.CustomAmount customAmount = new Deposit.CustomAmount())
                        {
                            if (customAmount.ShowDialog() == DialogResult.OK)
                            {
                                object val = customAmount.Value;
                                if (val != null)
                                {
                                    // e.g. an entered 123.456 becomes 123.46; a dialog that
                                    // returns OK with no value leaves the amount at 0.
                                    customMoney = Math.Round(Convert.ToDecimal(val), 2);
                                }
                            }
                            else
                            {
                                return;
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
                //*********************自定义充值金额***********************
                else
                {
                    long cardID = 0;
                    cardID = long.Parse(cb.Id.ToString());
                    decimal amo = Math.Round(decimal.Parse(cb.Money), 2);
                    // Preset buttons carry their amount in Money as text, from 100 up to 10000.
                    customMoney = Math.Round(decimal.Parse(cb.Money), 2);
                }
                // Clicking a preset button that is already checked changes nothing, but the custom
                // button always rebuilds the row, so a new custom amount can be entered again.
                if (cb.CheckValue)
                {
                    if (cb != pellelorCardButton1)
                    {
                        return;
                    }
                }
                // The grid is cleared first, so it never holds more than one amount row from these
                // buttons.
                bl.Clear();
                //****************余额直接减少*********************
                bl.Add(new DepositRecreaseOrderListInfo()
                {
                    Subject = "",
                    Id = 0,
                    Deposit = decimal.Round(customMoney, Com.User.Enob, MidpointRounding.AwayFromZero),
                    PayableAmount = decimal.Round(customMoney, Com.User.Enob, MidpointRounding.AwayFromZero),
                });
            }
        }

        /// <summary>
        /// 默认
        /// </summary>
        private void SetDefault()
        {
            // A fresh order is created before Binding runs, so the new bindings point at the new
            // header and not at the saved one.
            _Order                = new CreateDepositRecreaseOrder();
            _Order.Order.Date     =  Com.Date;
            (gridControl1.DataSource as BindingList<DepositRecreaseOrderListInfo>)?.Clear();
            gridControl1.DataSource     =  new BindingList<DepositRecreaseOrderListInfo>();
            layoutControl1.setDefault();
            barManager1.setDefault();
            CreateYears.Text            = "0";
            DepositCount.Text           = "0";
            // The customer statistics go back to their placeholders until the next customer lookup
            // fills them.
            AverageDepositCash.Text     = "0.00";
            LastDepositDate.Text        = "-";
            Binding();
            // Passing false also disables every card button (see SetCheckButtonDefault), so no
            // amount can be chosen until a customer has been found.
            setControlReadOnly(false);
        }

        private void StoreId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // CreateForm opens the store picker; QueryInfo searches stores by the typed text.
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
                    if (lr != null && lr.Any())
                    {
                        // A single match is taken directly; several matches open the picker
                        // already filled with them.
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
                    // No match cancels the lookup, so the editor keeps no value.
                    e.Cancel = true;
                    break;
            }
        }

        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // The same flow as the store lookup, applied to store personnel.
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
                            // With several matches the full personnel picker opens, without the
                            // matches filled in.
                            e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store);
                        }
                        return;
                    }
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// 回车键
        /// </summary>
        private void CustomerId_KeyDown(object sender, KeyEventArgs e)
        {
            //输入支付编码按回车键搜索
            if (e.KeyCode == Keys.Return)
            {
                // The pay code is checked against a store, so a store must be chosen first; the
                // typed text is cleared so it is scanned again afterwards.
                DepartmentSelectInfo deading = StoreId.Value as DepartmentSelectInfo;
                if (deading == null)
                {
                    this.ShowMessage("请选择充值门店!", MessageBoxIcon.Asterisk);
                    StoreId.Focus();
                    e.Handled = true;
                    CustomerId.Text = "";
                    return;
                }
                if (!string.IsNullOrWhiteSpace(CustomerId.Text))
                {
                    // 18 characters and a leading "20" must come together: a 17-character "20…" or
                    // an 18-character "13…" is rejected as a bad pay code.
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
                    // Together with the checks above this accepts an 18-character "20…" code, a
                    // valid 11-digit phone number, or 12 to 17 characters not starting with "20".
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
                    PellelorResponse response = new DbCommon().ScanPayCode(sp, true);
                    if (!response.Succeed)
                    {
                        response.showMessage(MessageBoxIcon.Asterisk);
                        return;
                    }
                    CustomerInfo customer = new CustomerInfo();
                    //反序列化结果  
                    if (response.Value.deserializeObject<CustomerInfo>() != null)
                    {
                        customer = response.Value.deserializeObject<CustomerInfo>();
                    }
                    else if (response.Value.deserializeObject<List<object>>() != null)
                    {
                        var re = response.Value.deserializeObject<List<object>>();
                        if (re != null && re.Any() && re.Count == 2)
                        {
                            customer = re.First().deserializeObject<CustomerInfo>();
                        }
                    }
                    if (customer != null)
                    {
                        // A customer with no positive balance is refused, since there is nothing
                        // to decrease.
                        if (customer.Deposit <= 0)
                        {
                            this.ShowMessage("当前会员的储值卡余额为零，不能进行储值减少操作，请选中其他会员卡!", MessageBoxIcon.Asterisk);
                            e.Handled = true;
                            return;
                        }
                        CustomerId.Text = customer.NickName;
                        CustomerId.Value = customer;
                        // The mobile number is copied so CustomerId_InvalidValue can restore it if
                        // the editor changes it.
                        customer.MobileCache = customer.Mobile;
                        _Order.Order.CustomerId = customer.Id;
                        _Balance = customer.Deposit;
                        CreateYears.Text = customer.CrateYears.ToString();
                        // Only a successful lookup enables the amount buttons, all unchecked, so a
                        // new amount must be chosen for the new customer.
                        foreach (var cardButton in _CardButtonList)
                        {
                            cardButton.Enabled = true;
                            cardButton.CheckValue = false;
                        }
                        DepositCount.Text = customer.DepositCount.ToString();
                        AverageDepositCash.Text = customer.AverageDepositCash.ToString();
                        LastDepositDate.Text = customer.LastDepositDate.ToString();
                    }
                    else if (customer != null)
                    {
                        if (CustomerId.Id.ToString() == "")
                        {
                            SetCheckButtonDefault(_CardButtonList, false);
                        }
                    }
                }
                else
                {
                    // An empty Enter clears the customer text and disables the amount buttons
                    // again.
                    CustomerId.Focus();
                    CustomerId.Text = "";
                    SetCheckButtonDefault(_CardButtonList, false);
                }
            }
        }

        private void StoreId_OnIdChanged(object sender, ButtonEditIdChangedEventArgs e)
        {
            // A new order code is fetched only when a store is set, not when the store is cleared.
            if (e.Value != null)
            {
                GetCode();
            }
        }

        /// <summary>
        /// Resets every listed button's id, discount, check state and caption. The readOnly
        /// argument is assigned to Enabled as given, so false leaves the buttons disabled.
        /// </summary>
        private void SetCheckButtonDefault(List<PellelorCardButton> lc, bool readOnly = true)
        {
            if (lc != null)
            {
                foreach (PellelorCardButton cb in lc)
                {
                    cb.Id = 0;
                    cb.Discount = 0;
                    cb.CheckValue = false;
                    cb.Enabled = readOnly;
                    cb.Text = "---------";
                }
            }
            // pellelorCardButton1 is reset here as well, so the custom button is handled even when
            // the list is empty, as in the second constructor.
            pellelorCardButton1.CheckValue = false;
            pellelorCardButton1.Enabled = readOnly;
            // Its Tag is cleared only when false is passed.
            pellelorCardButton1.Tag = readOnly ? pellelorCardButton1.Tag : null;
        }

        /// <summary>
        /// 创建减少单
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            List<Control> lc = new List<Control>();
            lc.Add(StoreId);
            // The customer is required only for a new order; a loaded order already has its
            // customer id.
            if (_Order.Order.Id == 0)
            {
                lc.Add(CustomerId);
            }
            lc.Add(AgentId);
            if (!InvalidInput(lc))
            {
                return false;
            }
            if (!this.ShowQuestionMessage("单据制单后将无法修改，是否确定制单?"))
            {
                return false;
            }
            if (!_Order.Order.Date.HasValue)
            {
                this.ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return false;
            }
            if (_Order.Order.Date.Value.Date != Com.Date.Date
                      && !this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
            {
                return false;
            }
            // Any open cell edit is committed before the rows are read, so a half-typed discount
            // or cash value is included.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            BindingList<DepositRecreaseOrderListInfo> bl = gridControl1.DataSource as BindingList<DepositRecreaseOrderListInfo>;
            if (bl == null && !bl.Any())
            {
                this.ShowMessage("请添加单据内容!", MessageBoxIcon.Asterisk);
                return false;
            }
            // A row with an amount but no payback asks for confirmation rather than being refused.
            if (bl.ToList().Exists(x => x.Cash == 0 && x.Deposit != 0)
                      && !this.ShowQuestionMessage("当前实收金额为零，是否继续操作?"))
            {
                return false;
            }
            _Order.Order.Agent = AgentId.Text;
            // Only the first grid row is copied into the order's single detail record.
            bl.First().copyTo(_Order.OrderList);
            // Cash is recomputed from the payment lines, not taken from the grid cell, so the two
            // stay the same.
            _Order.OrderList.Cash = _Order.SubjectList.Sum(x => x.Amount);
            _Order.Order.Payment = _Order.OrderList.Cash;
            _Order.Order.Preferential = _Order.OrderList.Preferential;
            _Order.Order.Amount = _Order.OrderList.Deposit;

            CustomerInfo customer = CustomerId.Value as CustomerInfo;

            if (customer == null)
            {
                return false;
            }

            // The decrease is checked against the balance from the customer lookup; e.g. a 2000
            // decrease on a 1500 balance is refused.
            if (_Order.Order.Amount > customer.Deposit)
            {
                this.ShowMessage("当前会员的储值余额不足以减少!", MessageBoxIcon.Asterisk);
                return false;
            }

            // Balance is the amount not yet paid back: decrease 1000, payment 900 and discount 50
            // leave 50, which needs confirmation and a related company to take it over.
            _Order.Order.Balance = _Order.Order.Amount - _Order.Order.Payment - _Order.Order.Preferential;

            if (_Order.Order.Balance > 0)
            {
                if (!this.ShowQuestionMessage("当前单据退付金额不足，是否将剩余未退金额交由财务处理?"))
                {
                    return false;
                }
                // A related company is asked for only if none is set; cancelling the dialog stops
                // the save.
                if (_Order.Order.RelatedCompanyId <= 0)
                {
                    try
                    {
                        using (SelectRelatedCompany a = new SelectRelatedCompany())
                        {
                            if (a.ShowDialog() == DialogResult.OK)
                            {
                                if (a.Value is OrganInfo organ)
                                {
                                    _Order.Order.RelatedCompanyId = organ.Id;
                                }
                            }
                            else
                            {
                                return false;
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
            // A negative balance, e.g. a payment of 1000 against a decrease of 1000 with a
            // discount of 50, means more is paid back than owed, so the order is refused.
            if (_Order.Order.Balance < 0)
            {
                this.ShowMessage("当前单据的实退金额大于应退金额，无法制单!", MessageBoxIcon.Asterisk);
                return false;
            }
            // The order is sent already finished, which matches the warning that it cannot be
            // changed after it is made.
            _Order.Order.State = PellelorOrderState.End;
            PellelorResponse response = new Pellelor.Db.Data.DepositRecreaseOrder().CreateReturn(_Order, true);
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
                // The ticket is printed before SetDefault, because PrintTicket reads the grid and
                // _Order that the reset discards. It prints when print permission is granted and
                // the ticket setting's IsEnabledPrint is false.
                if (Com.Limit.DepositRecreaseOrder.Print.AllowPrint
                    && !Com.Setting.ReportPath.DepositRecreaseTicket.IsEnabledPrint)
                {
                    PrintTicket();
                }
                // The page is reset after a successful save even if printing failed, since
                // PrintTicket swallows report errors.
                SetDefault();
            }
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Making an order needs a row, an unsaved order and the make permission; printing and
            // export each need a row and their own permission.
            bitMade.Enabled = gridView1.RowCount > 0 && _Order.Order.Id <= 0 && Com.Limit.DepositRecreaseOrder.Made;
            bitPrint.Enabled = gridView1.RowCount > 0 && Com.Limit.DepositRecreaseOrder.Print.AllowPrint;
            meuOutExcel.Enabled = gridView1.RowCount > 0 && Com.Limit.DepositRecreaseOrder.Print.AllowExport;
            meuOutPdf.Enabled = gridView1.RowCount > 0 && Com.Limit.DepositRecreaseOrder.Print.AllowExport;
        }

        private void CustomerId_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
        {
            CustomerInfo ci = CustomerId.Value as CustomerInfo;
            // If the customer editor rejects its value, the customer's mobile number goes back to
            // the copy taken at lookup.
            if (ci != null && !string.IsNullOrWhiteSpace(CustomerId.Text) && ci.Mobile != ci.MobileCache)
            {
                ci.Mobile = ci.MobileCache;
            }
        }

        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens while no customer is set; otherwise the user must confirm before the
            // current order is discarded.
            if (_Order.Order.CustomerId != "" && this.ShowQuestionMessage("新建单据将造成当前内容废弃，是否确定继续?"))
            {
                SetDefault();
            }
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintTicket();
        }

        private void PrintTicket()
        {
            // Pending cell edits are committed so the ticket shows what the grid shows.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            BindingList<DepositRecreaseOrderListInfo> bl = gridControl1.DataSource as BindingList<DepositRecreaseOrderListInfo>;
            if (bl != null && bl.Any())
            {
                TorsaZo.Data.DepositOrderListInfo DepositOrderListInfo = new TorsaZo.Data.DepositOrderListInfo();

                bl.First().copyTo(DepositOrderListInfo);
                // The ticket's discount field takes the row's discount amount.
                DepositOrderListInfo.Discount = bl.First().Preferential;
                TorsaZo.Input.DepositOrder ac = new TorsaZo.Input.DepositOrder();
                // Amounts go onto the ticket with their sign flipped. Subject ids 15, 16 and 3
                // fill Alipay, WeChat and Cash, and every other subject except 111 adds to
                // BankPay; e.g. lines {3: 100, 16: 200, 20: 50} print Cash -100, WeChat -200,
                // BankPay -50.
                ac.OrderInfo = new TorsaZo.Data.DepositOrderInfo()
                {
                    Agent = AgentId.Text,
                    Code = _Order.Order.Code,
                    Type = "储值减少",
                    Customer = (CustomerId.Value as CustomerInfo)?.NickName,
                    Dapartment = StoreId.Text,
                    Date = _Order.Order.Date.getValue<DateTime>().ToString("yyyy/MM/dd"),
                    Alipay = _Order.SubjectList.Find(x => x.SubjectId == 15) == null ? 0m : -_Order.SubjectList.Find(x => x.SubjectId == 15).Amount,
                    Balance = _Balance,
                    Payment = -bl.Sum(x => x.Cash),
                    Address = (StoreId.Value as DepartmentSelectInfo)?.Address,
                    Telephone = (StoreId.Value as DepartmentSelectInfo)?.Telephone,
                    Company = Com.User.Company,
                    CompanyImage = Com.User.MerchantLogo,
                    Saler = AgentId.Text,
                    WorkId = AgentId.Value is PersonnelSelectInfo ? (AgentId.Value as PersonnelSelectInfo).WorkId : 0,
                    BankPay = _Order.SubjectList.Where(x => x.SubjectId != 111 && x.SubjectId != 3 && x.SubjectId != 16 && x.SubjectId != 15) != null ? -_Order.SubjectList.Where(x => x.SubjectId != 111 && x.SubjectId != 3 && x.SubjectId != 16 && x.SubjectId != 15).Sum(a => a.Amount) : 0,
                    WeChat = _Order.SubjectList.Find(x => x.SubjectId == 16) == null ? 0m : -_Order.SubjectList.Find(x => x.SubjectId == 16).Amount,
                    Cash = _Order.SubjectList.Find(x => x.SubjectId == 3) == null ? 0m : -_Order.SubjectList.Find(x => x.SubjectId == 3).Amount,
                    Preferential = -bl.Sum(x => x.Preferential),
                    Remark = _Order.Order.Remark
                };
                ac.SourceList = new List<TorsaZo.Data.DepositOrderListInfo>() { DepositOrderListInfo };
                TorsaZo.Input.DepositOrder oi = ac;

                if (oi != null)
                {
                    string ReportPath = Com.Setting.ReportPath.DepositRecreaseTicket.Path;
                    // Without the report file the grid itself is printed, so a ticket is still
                    // produced.
                    if (!System.IO.File.Exists(ReportPath))
                    {
                        PrintGrid(gridView1, "充值列表", Com.Setting.Printer.ReportPrinter);
                        return;
                    }
                    try
                    {
                        XtraReport RetailOrderReport = XtraReport.FromFile(ReportPath, true);
                        // The ticket title from the report settings replaces the company name set
                        // above.
                        oi.OrderInfo.Company = Pellelor.Limit.Com.Setting.ReportPath.DepositRecreaseTicket.Title;
                        RetailOrderReport.Tag = oi;
                        // Customer and Type are bound only if the report layout has controls with
                        // those names, so layouts without them still print.
                        if (RetailOrderReport.FindControl("Customer", true) != null)
                        {
                            RetailOrderReport.FindControl("Customer", true).DataBindings.Add(new XRBinding("Text", oi.OrderInfo, "Customer"));
                        }
                        if (RetailOrderReport.FindControl("Type", true) != null)
                        {
                            RetailOrderReport.FindControl("Type", true).DataBindings.Add(new XRBinding("Text", oi.OrderInfo, "Type"));
                        }
                        // Any exception from loading or printing the report is swallowed, so a
                        // failed print never stops the caller.
                        new PellelorPrintHelper().Print(RetailOrderReport, PaperKind.Custom, Com.Setting.ReportPath.DepositRecreaseTicket,
                            Pellelor.Limit.Com.Setting.Printer.RetailTicketPrinter,
                            Pellelor.Limit.Com.Setting.ReportPath.DepositRecreaseTicket.PrintCopies);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only discount edits recompute the payable amount; e.g. decrease 500 with discount 20
            // gives payable 480.
            if (gridView1.FocusedColumn.FieldName.Equals("Preferential"))
            {
                if (gridView1.GetFocusedRow() is DepositRecreaseOrderListInfo data)
                {
                    // Entering 0 or nothing keeps the previous discount, and the payable amount is
                    // recomputed from that discount.
                    if (e.Value != null && e.Value.ToString() != "0")
                    {
                        data.Preferential = Convert.ToDecimal(e.Value);
                    }
                    data.PayableAmount = data.Deposit - data.Preferential;
                }
            }
        }

        #region IOpenOrder 成员

        /// <summary>
        /// Returns false and leaves the page unchanged unless the source holds an order header and
        /// at least one detail row.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            var data = sourceValue.deserializeObject<OrderAndListSubject<DepositRecreaseOrderInfo, DepositRecreaseOrderListInfo, PaySubjectListInfo>>();
            if (data != null && data.Order != null && data.OrderList != null && data.OrderList.Any())
            {
                // SetDefault runs first, so the loaded order gets a fresh _Order, fresh bindings
                // and an empty grid before its values are copied in.
                SetDefault();
                data.Order.copyTo(_Order.Order);
                CustomerId.Text = data.Order.Customer;
                StoreId.Text = data.Order.Department;
                AgentId.Text = data.Order.Agent;
                // The editor values are built only from the display fields stored on the order,
                // which is enough for the ticket and the save checks; the store value carries no
                // id.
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
                _Balance = data.Order.DepositBalance;
                _Order.SubjectList = new List<DepositRecreaseSubjectList>();
                // Payment lines are rebuilt from the loaded subjects, taking each subject's Id as
                // SubjectId, so printing can route amounts by subject.
                data.SubjectList.ForEach(x => _Order.SubjectList.Add(new DepositRecreaseSubjectList()
                {
                    SubjectId = x.Id,
                    Amount = x.Amount,
                }));
                // The payable amount is not taken from the source; it is recomputed as decrease
                // minus discount, the same rule the grid editor uses.
                data.OrderList.ForEach(x =>
                {
                    x.PayableAmount = x.Deposit - x.Preferential;
                });
                // Once the copied order has a positive Id, card clicks are ignored and the make
                // button stays disabled when the row count changes.
                gridControl1.DataSource = new BindingList<DepositRecreaseOrderListInfo>(data.OrderList);
                return true;
            }
            return false;
        }

        #endregion

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // An image index of -1 draws the row indicator without its glyph, leaving the wider
            // indicator column blank.
            e.Info.ImageIndex = -1;
        }
    }
}
