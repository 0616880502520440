/*
 * Runs a retail checkout page. Products are looked up by scanned code for the chosen store, merged
 * into the lines of a CreateRetailOrder bound to the grid, and totalled after each change. A
 * member can be attached by mobile number; without one, the sale is a walk-in. Paying copies the
 * store, saler and totals onto the order and hands it to PaymentForm, and a confirmed payment
 * starts a fresh order. The same page also shows a saved order, filled by OnCreateDataSource
 * instead of SetDefault.
 */
using Pellelor.Business.Common;
using Pellelor.Business.Sale.Retail;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Limit;
using Pellelor.PellelorEventArgs;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Sale
{
    /// <summary>
    /// 零售（收银）：扫码或选择商品，改数量，会员，收款（PaymentForm 保存单据并打印小票）
    /// </summary>
    public partial class RetailPage : Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// The order being edited or shown. Its OrderList is the grid's data source, so lines added
        /// or removed here appear in the grid. SetDefault and OnCreateDataSource replace it rather
        /// than clear it, and each rebinds the grid.
        /// </summary>
        private CreateRetailOrder _Order;

        public RetailPage()
        {
            InitializeComponent();
            Init();
            // When the user belongs to a department, that department becomes the default store. If
            // the store list lacks it, a DepartmentSelectInfo holding only its Id and name is used
            // instead.
            if (Com.User.DepartmentId > 0)
            {
                // 默认门店取门店列表中的那一行（与选择框相同），地址、电话随之打印在小票上
                Store.Value = new DbCommon().QueryDepartments(PellelorDepartmentType.Store, false).Value.deserializeObject<List<DepartmentSelectInfo>>()?.Find(x => x.Id == Com.User.DepartmentId)
                    ?? new DepartmentSelectInfo { Id = Com.User.DepartmentId, Department = Com.User.Department };
            }
            // SetDefault never touches Store or Saler, so the default store chosen above survives
            // it.
            SetDefault();
        }

        /// <summary>
        /// 只读查看（零售原单）；单据由 OnCreateDataSource 给出
        /// </summary>
        public RetailPage(bool createDefault)
        {
            InitializeComponent();
            Init();
            // Without SetDefault, _Order stays null until OnCreateDataSource assigns it; the
            // null-conditional check in HasData allows for that.
            if (createDefault)
            {
                SetDefault();
            }
        }

        /// <summary>
        /// 已保存的零售单（查看原单）没有未保存的数据
        /// </summary>
        bool IDataPage.HasData => _Order?.Order.Id <= 0 && gridView1.RowCount > 0;

        private void Init()
        {
            // The field pairs match the properties of DepartmentSelectInfo and
            // PersonnelSelectInfo, the types this page assigns to Store.Value and Saler.Value.
            Store.SetField("Id", "Department");
            Saler.SetField("Id", "Name");
            Mobile.SetStyle(PellelorTextDisplay.Mobile);
            ProductCode.SetStyle(PellelorTextDisplay.Code);
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            // ProductCodeId is the key AddProduct merges lines on. Qty is the only column whose
            // later flags are all true, and it gets a number editor below; its edits reach
            // gridView1_CellValueChanged.
            gridView1.CreateColumns(new GridViewColumns
            {
                new GridViewColumnStyle("ProductCodeId", "ProductCodeId", false),
                new GridViewColumnStyle("No", "货号", true, false, false, false, 100),
                new GridViewColumnStyle("Band", "品牌", true, false, false, false, 80),
                new GridViewColumnStyle("Commodity", "品名", true, false, false, false, 120),
                new GridViewColumnStyle("Specs", "规格", true, false, false, false, 60),
                new GridViewColumnStyle("Model", "型号", true, false, false, false, 60),
                new GridViewColumnStyle("RetailPrice", "零售价", true, false, false, false, 80),
                new GridViewColumnStyle("Agio", "折扣", true, false, false, false, 60),
                new GridViewColumnStyle("Qty", "数量", true, true, true, true, 60),
                new GridViewColumnStyle("Amount", "金额", true, false, false, false, 90)
            });
            gridView1.Columns["Qty"].ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Number);
            bitPay.Enabled = Com.Limit.RetailOrder.Enabled;
        }

        private void SetDefault()
        {
            // A new CreateRetailOrder replaces the old one, so the grid must be rebound to the new
            // OrderList on the next line.
            _Order = new CreateRetailOrder();
            _Order.Order.Date = Com.Date;
            gridControl1.DataSource = _Order.OrderList;
            Mobile.Text = "";
            // 散客 marks a walk-in sale; Mobile_KeyDown and OnCreateDataSource use the same text
            // when no member applies.
            labMember.Text = "散客";
            ProductCode.Text = "";
            ShowTotal();
        }

        private void ShowTotal()
        {
            // ReLoad runs before TotalQty and TotalAmount are read, the same order
            // bitPay_ItemClick uses. Example: totals of 3 and 59.5 show as 数量：3    金额：59.50.
            _Order.ReLoad();
            labTotal.Text = string.Format("数量：{0}    金额：{1:0.00}", _Order.TotalQty, _Order.TotalAmount);
        }

        #region 门店、营业员
        private void Store_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // CreateForm opens the full store picker. QueryInfo resolves typed text: a failed
            // query or no match cancels, one match is taken as the value directly, and several
            // open the picker limited to the matches.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("选择门店", PellelorDepartmentType.Store);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Store);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (list == null || !list.Any())
                {
                    e.Cancel = true;
                }
                else if (list.Count == 1)
                {
                    e.Value = list[0];
                }
                else
                {
                    e.Form = new SelectDepartment("选择门店", PellelorDepartmentType.Store, list);
                }
            }
        }

        private void Saler_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Same resolution as the store editor, over users of the store department type: cancel
            // on failure or no match, take a single match, otherwise pick from the matches.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("营业员", PellelorDepartmentType.Store);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Store);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (list == null || !list.Any())
                {
                    e.Cancel = true;
                }
                else if (list.Count == 1)
                {
                    e.Value = list[0];
                }
                else
                {
                    e.Form = new SelectPersonnel("营业员", PellelorDepartmentType.Store, list);
                }
            }
        }
        #endregion

        #region 会员
        /// <summary>
        /// 回车按手机号查会员；清空手机号即为散客
        /// </summary>
        private void Mobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // The member is cleared before any lookup, so an empty number, a failed query or an
            // unknown number each leave the sale as a walk-in.
            _Order.MemberCard = null;
            _Order.Order.CustomerId = "";
            labMember.Text = "散客";
            if (string.IsNullOrWhiteSpace(Mobile.Text))
            {
                return;
            }
            var response = new DbCommon().QueryCustomerInfo(Mobile.Text.Trim());
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            var card = response.Value.deserializeObject<MemberCardInfo>();
            if (card == null || string.IsNullOrEmpty(card.Id))
            {
                ShowMessage("会员不存在!", MessageBoxIcon.Asterisk);
                return;
            }
            _Order.MemberCard = card;
            _Order.Order.CustomerId = card.Id;
            labMember.Text = string.Format("{0}  储值：{1:0.00}  积分：{2}", card.NickName, card.Deposit, card.Score);
            // Focus moves on to the product code only after a member is found.
            ProductCode.Focus();
        }
        #endregion

        #region 商品
        /// <summary>
        /// 回车按条码/货号查商品：一条直接加入，多条时选择；已在单中的商品数量加一
        /// </summary>
        private void ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || string.IsNullOrWhiteSpace(ProductCode.Text))
            {
                return;
            }
            // The product query is per store, so a store must be chosen before any code is looked
            // up.
            if (!(Store.Value is DepartmentSelectInfo store))
            {
                ShowMessage("请选择门店!", MessageBoxIcon.Asterisk);
                Store.Focus();
                return;
            }
            var response = new RetailOrder().QueryProduct(ProductCode.Text.Trim(), store.Id);
            // The code box is cleared right after the query, whatever its outcome, so the next
            // scan starts empty.
            ProductCode.Text = "";
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            var list = response.Value.deserializeObject<List<RetailOrderListInfo>>();
            if (list == null || !list.Any())
            {
                // The sound runs on its own thread, so the message box below appears without
                // waiting for it.
                new System.Threading.Thread(Speck).Start(AudioType.NotFind);
                ShowMessage("商品不存在!", MessageBoxIcon.Asterisk);
                return;
            }
            var product = list[0];
            if (list.Count > 1)
            {
                using (var choose = new ChooseProduct<RetailOrderListInfo>(list))
                {
                    // Cancelling the chooser, or a value that is not a RetailOrderListInfo, adds
                    // nothing.
                    if (choose.ShowDialog() != DialogResult.OK || !(choose.Value is RetailOrderListInfo picked))
                    {
                        return;
                    }
                    product = picked;
                }
            }
            AddProduct(product);
        }

        private void AddProduct(RetailOrderListInfo product)
        {
            // Lines are merged by ProductCodeId: scanning the same code twice gives one line with
            // Qty 2, not two lines. A new line's Qty is set to 1, whatever the query returned.
            var line = _Order.OrderList.FirstOrDefault(x => x.ProductCodeId == product.ProductCodeId);
            if (line != null)
            {
                line.Qty += 1;
            }
            else
            {
                product.Qty = 1;
                _Order.OrderList.Add(product);
            }
            ShowTotal();
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ShowTotal();
        }

        private void bitDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the focused row is removed; with no focused line nothing happens.
            if (gridView1.GetFocusedRow() is RetailOrderListInfo line)
            {
                _Order.OrderList.Remove(line);
                ShowTotal();
            }
        }
        #endregion

        #region 收款
        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation is asked only when the grid has rows; an empty order is replaced
            // without asking.
            if (gridView1.RowCount > 0 && !ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续新建?"))
            {
                return;
            }
            SetDefault();
        }

        /// <summary>
        /// 收款：检查门店、营业员和商品，交 PaymentForm 收款、保存并打印小票；成功后开始新单
        /// </summary>
        private void bitPay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a Qty edit still open in the grid, so the checks and totals below see the
            // typed value.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (!InvalidInput(new List<Control> { Store, Saler }))
            {
                return;
            }
            if (!_Order.OrderList.Any())
            {
                ShowMessage("请添加商品!", MessageBoxIcon.Asterisk);
                ProductCode.Focus();
                return;
            }
            // Qty is edited by hand in the grid, so zero or negative quantities are caught here
            // before payment.
            if (_Order.OrderList.Any(x => x.Qty <= 0))
            {
                ShowMessage("商品数量必须大于零!", MessageBoxIcon.Asterisk);
                return;
            }
            // These casts rely on InvalidInput having passed for Store and Saler.
            var store = (DepartmentSelectInfo)Store.Value;
            var saler = (PersonnelSelectInfo)Saler.Value;
            _Order.Order.DepartmentId = store.Id;
            _Order.Order.SalerId = saler.Id;
            _Order.Order.Date = Com.Date;
            // Totals are recomputed and copied onto the order head before PaymentForm sees it.
            // Example: 120.00 due with 20.00 already paid gives TotalPayment 100.00.
            _Order.ReLoad();
            _Order.Order.Qty = _Order.TotalQty;
            _Order.Order.Amount = _Order.TotalAmount;
            _Order.TotalPayment = _Order.TotalAmount - _Order.Paymented;
            try
            {
                using (var pay = new PaymentForm(_Order, store, saler))
                {
                    // Only an OK result starts a new order; cancelling keeps the current lines for
                    // another try.
                    if (pay.ShowDialog() == DialogResult.OK)
                    {
                        SetDefault();
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Notice)) { throw; }
            }
            // Focus returns to the code box after each payment attempt that does not rethrow.
            ProductCode.Focus();
        }
        #endregion

        /// <summary>
        /// 显示已保存的零售单（单据与明细）
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            // A source without an order head or without lines is refused with false, and the page
            // is left unchanged.
            var order = sourceValue.deserializeObject<CreateRetailOrder>();
            if (order == null || order.Order == null || !order.OrderList.Any())
            {
                return false;
            }
            // 门店、营业员与会员的名称
            var head = sourceValue.deserializeObject<OrderAndList<RetailOrderInfo, RetailOrderListInfo>>().Order;
            // The grid is rebound because _Order is replaced, and then the totals are recomputed
            // from the saved lines.
            _Order = order;
            gridControl1.DataSource = _Order.OrderList;
            ShowTotal();
            // Store and Saler are rebuilt from the saved Ids with the names from the head, since
            // no lookup runs here.
            Store.Value = new DepartmentSelectInfo { Id = order.Order.DepartmentId, Department = head.Department };
            Saler.Value = new PersonnelSelectInfo { Id = order.Order.SalerId, Name = head.Saler };
            // An empty customer name shows the walk-in text.
            labMember.Text = string.IsNullOrEmpty(head.Customer) ? "散客" : head.Customer;
            return true;
        }
    }
}
