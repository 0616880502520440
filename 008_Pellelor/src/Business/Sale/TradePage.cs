/*
 * Runs a tab page for entering a trade order. The header editors are bound to the Order member of
 * a CreateTradeOrder, and the product lines sit in a grid backed by a BindingList of
 * TradeOrderListInfo. A tile control lists saved sale-order drafts loaded from the database. The
 * parameterless constructor builds an editable page, loads the drafts and creates a fresh bound
 * order; the bool constructor builds a page whose grid cells cannot be focused and with fewer
 * handlers. The lookup handlers answer a button edit either with a selection form or with a "like"
 * query on the typed text.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.PellelorEventArgs;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Pellelor.Business.Sale {
    public partial class TradePage : Controls.PellelorControls.Pages.TabPage, Pellelor.Interface.IDataPage, Pellelor.Interface.IOpenOrder {
        #region 构造函数
        /// <summary>
        /// Builds the editable page. Each lookup editor gets a pair of field names and each text
        /// editor a display style. The order of steps matters: SetDefault creates _Order and binds
        /// the header editors to it, so anything that reads _Order must run after it.
        /// </summary>
        public TradePage() {
            InitializeComponent();

            AgentId.SetField("Id", "Name");
            SystemDeliveryTypeId.SetField("Id", "DeliveryType");
            SubjectId.SetField("Id", "Subject");
            SalerId.SetField("Id", "Name");
            Freightage.SetField("Id", "Short");
            Advance.SetStyle(PellelorTextDisplay.Float2);
            Amount.SetStyle(PellelorTextDisplay.Float2);
            Preferential.SetStyle(PellelorTextDisplay.Float2);
            PayableAmount.SetStyle(PellelorTextDisplay.Float2);
            Payment.SetStyle(PellelorTextDisplay.Float2);
            Remark.SetStyle(PellelorTextDisplay.Text200);
            DownDealerId.SetField("Id", "CompanyShort");
            SendDepartmentId.SetField("Id", "Department");
            ReceiveDepartmentId.SetField("Id", "Department");
            ProductCode.SetStyle(PellelorTextDisplay.Code);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            SaleType.SetField("PurchaseType", "PurchaseTypeName");

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // Passing true leaves editable columns focusable, so users can type into quantity and
            // discount cells.
            CreateColumns(true);
            // Loads the draft tiles; the TileControl1 handlers below supply the draft list and
            // each tile's text and colour.
            TileControl1.CreateDb();

            SetDefault();
            SetControlReadOnly();

            // The repair-print menu follows the current user's trade-order print permission.
            menuRepairPrint.Enabled = Limit.Com.Limit.TradeOrder.Print.AllowPrint;
        }

        /// <summary>
        /// Builds a variant of the page that does not load drafts or call SetDefault. _Order
        /// therefore stays null and no bindings are made here; HasData copes with this through its
        /// null-conditional access.
        /// </summary>
        public TradePage(bool createDefault) {
            InitializeComponent();

            AgentId.SetField("Id", "Name");
            SystemDeliveryTypeId.SetField("Id", "DeliveryType");
            SubjectId.SetField("Id", "Subject");
            SalerId.SetField("Id", "Name");
            Freightage.SetField("Id", "Short");
            Advance.SetStyle(PellelorTextDisplay.Float2);
            Amount.SetStyle(PellelorTextDisplay.Float2);
            Preferential.SetStyle(PellelorTextDisplay.Float2);
            PayableAmount.SetStyle(PellelorTextDisplay.Float2);
            Payment.SetStyle(PellelorTextDisplay.Float2);
            Remark.SetStyle(PellelorTextDisplay.Text200);
            DownDealerId.SetField("Id", "CompanyShort");
            SendDepartmentId.SetField("Id", "Department");
            ReceiveDepartmentId.SetField("Id", "Department");
            ProductCode.SetStyle(PellelorTextDisplay.Code);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            SaleType.SetField("PurchaseType", "PurchaseTypeName");

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // Passing false removes focus from every column that is both editable and focusable,
            // so grid cells cannot be entered.
            CreateColumns(false);
            // Removing a handler that was never attached does nothing, so these detaches are
            // harmless either way.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
            // Limits the grid to one selected row at a time.
            gridView1.OptionsSelection.MultiSelect = false;

            bitPrint.ButtonStyle = BarButtonStyle.Default;

            // After this, edits to the discount box no longer run Preferential_TextChanged.
            Preferential.TextChanged -= Preferential_TextChanged;

            // The dealer and the sending store are fixed on this variant and cannot be picked.
            DownDealerId.Enabled = false;
            SendDepartmentId.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Holds the order being edited. SetDefault replaces it, and its Order member is the source
        /// of every header binding.
        /// </summary>
        private CreateTradeOrder _Order;
        /// <summary>
        /// These aliases name the lookup editors by role for the handlers below.
        /// </summary>
        private PellelorButtonEdit DownDealer => DownDealerId;
        private PellelorButtonEdit SendDepartment => SendDepartmentId;
        private PellelorButtonEdit ReceiveDepartment => ReceiveDepartmentId;
        /// <summary>
        /// SetDefault resets this to null whenever a new order starts.
        /// </summary>
        private List<BusinessListInfo> _BusinessList;
        private bool _IsCreatedOnline;
        private BindingList<TradeOrderListInfo> _OrderListInfo;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitReject;
        private DevExpress.XtraBars.BarLargeButtonItem bitFull;
        private DevExpress.XtraBars.BarLargeButtonItem bitBalance;
        private DevExpress.XtraBars.BarLargeButtonItem bitMade;
        private DevExpress.XtraBars.BarLargeButtonItem bitMadeAndEnd;
        private DevExpress.XtraBars.BarEditItem Date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit ProductCode;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SubjectId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SystemDeliveryTypeId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit ReceiveDepartmentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SendDepartmentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit DownDealerId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Amount;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTileControl TileControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SalerId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Preferential;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit Freightage;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Payment;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit PayableAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraBars.BarLargeButtonItem bitInvalid;
        private DevExpress.XtraEditors.CheckEdit Round;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
        private DevExpress.XtraBars.BarLargeButtonItem meuPrintVoucher;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Advance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraBars.BarLargeButtonItem menuRepairPrint;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem bitEditAgio;
        private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
        private DevExpress.XtraBars.BarLargeButtonItem bitVIew;
        private DevExpress.XtraBars.BarEditItem Code;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem bitEnd;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SaleType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Reports data when the grid has rows or the order carries an id above zero. For example,
        /// a blank order with no rows gives false. With a null _Order the comparison is against
        /// null, which is false, so only the row count decides.
        /// </summary>
        bool Interface.IDataPage.HasData => gridView1.RowCount > 0 || _Order?.Order?.SaleOrderId > 0;

        #region 初始化
        /// <summary>
        /// Fetches the next trade-order code for a department on a pool thread so the UI does not
        /// block. On failure it shows the message and leaves Code unchanged. Code is bound to the
        /// order's Code in Binding.
        /// </summary>
        private void GetCode(int DepartmentId) {
            Task.Run(async () => {
                var response = await new DbCommon().QueryOrderCode(PellelorOrderType.TradeOrder, DepartmentId);
                if (!response.Succeed) {
                    response.showMessage(this);
                    return;
                }
                // Invoke needs a window handle, so the task spins here until the page's handle
                // exists before marshalling the result.
                while (!IsHandleCreated) {
                }

                // The query finishes on a pool thread, so the assignment to the bar editor is sent
                // to the UI thread.
                this.Invoke(new Action(() => {
                    Code.EditValue = response.Value.ToString();
                }));
            });
        }
        /// <summary>
        /// If a saved column layout exists, the grid is rebuilt from it; otherwise the trade-order
        /// layout is created and kept in Columns for later calls. Editors are then attached to the
        /// quantity and discount columns. allowedit changes only columns that are both editable and
        /// focusable: true leaves them as they are, and false makes them unfocusable. Read-only
        /// columns are never touched.
        /// </summary>
        private void CreateColumns(bool allowedit) {
            if (Columns != null)
                gridView1.CreateColumns(Columns);
            else
                Columns = gridView1.CreateColumns(PellelorFormType.TradeOrder);
            var repoAgio = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2, false);
            var repoQty = gridView1.CreateRepositoryItem<RepositoryItemSpinEdit>(PellelorTextDisplay.Number, false);
            // Six characters caps the quantity at six digits, for example 999999.
            repoQty.MaxLength = 6;

            // A layout may lack the Qty column; looking it up by name would then give null and the
            // ColumnEdit assignment would throw, so its presence is checked first.
            if (gridView1.Columns.ToList().Find(x => x.FieldName == "Qty") != null) {
                gridView1.Columns["Qty"].ColumnEdit = repoQty;
            }
            // The same guard applies to the Agio column.
            if (gridView1.Columns.ToList().Find(x => x.FieldName == "Agio") != null) {
                gridView1.Columns["Agio"].ColumnEdit = repoAgio;
            }
            gridView1.Columns.ToList().Where(x => x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus).ToList().ForEach(x => x.OptionsColumn.AllowFocus = allowedit);
        }
        /// <summary>
        /// Starts a blank order dated with Limit.Com.Date. It empties the grid and resets the bar
        /// and layout editors. The save, save-and-end and invalidate buttons are enabled only when
        /// the new order already has an id above zero. It then binds the header editors to the new
        /// order.
        /// </summary>
        private void SetDefault() {
            _Order = new CreateTradeOrder();
            _Order.Order.Date = Limit.Com.Date;
            (gridControl1.DataSource as BindingList<TradeOrderListInfo>)?.Clear();
            gridControl1.DataSource = new BindingList<TradeOrderListInfo> { };
            barManager1.setDefault();
            layoutControl1.setDefault();
            bitMade.Enabled = _Order.Order.SaleOrderId > 0;
            bitMadeAndEnd.Enabled = _Order.Order.SaleOrderId > 0;
            bitInvalid.Enabled = _Order.Order.SaleOrderId > 0;
            _BusinessList = null;
            // Binding must run after _Order is replaced, because each binding captures the Order
            // object that exists at that moment.
            Binding();
        }
        /// <summary>
        /// Binds each header editor to a property of _Order.Order. OnPropertyChanged pushes an edit
        /// into the order as soon as the editor's value changes, not when focus leaves. The date
        /// and money bindings turn formatting on, so values are converted between the editor and
        /// the order's types. Lookup editors bind their Id property, for example
        /// SystemDeliveryTypeId to DeliveryTypeId.
        /// </summary>
        private void Binding() {
            Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            DownDealerId.DataBindings.Add("Id", _Order.Order, "DownDealerId", false, DataSourceUpdateMode.OnPropertyChanged);
            SendDepartmentId.DataBindings.Add("Id", _Order.Order, "SendDepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            ReceiveDepartmentId.DataBindings.Add("Id", _Order.Order, "ReceiveDepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            SalerId.DataBindings.Add("Id", _Order.Order, "SalerId", false, DataSourceUpdateMode.OnPropertyChanged);
            SystemDeliveryTypeId.DataBindings.Add("Id", _Order.Order, "DeliveryTypeId", false, DataSourceUpdateMode.OnPropertyChanged);
            Amount.DataBindings.Add("EditValue", _Order.Order, "Amount", true, DataSourceUpdateMode.OnPropertyChanged);
            Preferential.DataBindings.Add("EditValue", _Order.Order, "Preferential", true, DataSourceUpdateMode.OnPropertyChanged);
            SubjectId.DataBindings.Add("Id", _Order.Order, "SubjectId", false, DataSourceUpdateMode.OnPropertyChanged);
            Payment.DataBindings.Add("EditValue", _Order.Order, "Payment", true, DataSourceUpdateMode.OnPropertyChanged);
            Advance.DataBindings.Add("EditValue", _Order.Order, "Advance", true, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);

            SaleType.DataBindings.Add("Id", _Order.Order, "SaleType", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        #region 事件
        /// <summary>
        /// Supplies the draft list for the tile control. On a failed query it shows the message and
        /// sets Cancel, so no tiles are built. Otherwise the response value is deserialized into a
        /// list of SaleOrderDraft.
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e) {
            var response = new TradeOrder().QuerySaleOrderList();
            if (!response.Succeed) {
                response.showMessage(this);
                e.Cancel = true;
                return;
            }
            e.DataSource = response.Value.deserializeObject<List<Db.Model.View.SaleOrderDraft>>();
        }
        /// <summary>
        /// Maps one draft to a tile: company in the centre, code at the bottom right, store at the
        /// top right and the date as year-month-day at the top left. A draft without a date shows
        /// the current time.
        /// </summary>
        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e) {
            if (e.Value is Db.Model.View.SaleOrderDraft draft) {
                e.OrderId = draft.Id;
                e.Date = draft.Date ?? DateTime.Now;
                e.CenterText = draft.Company;
                e.BottomRightText = draft.Code;
                e.TopLeftText = e.Date.ToString("yyyy-MM-dd");
                e.TopRightText = draft.Depot;
                // The CreateOnline check runs second, so a draft with both flags gets the light
                // orange colour; a draft with neither keeps the default colour.
                if (draft.IsOnline) {
                    e.BackColor = Color.FromArgb(117, 140, 148);
                }
                if (draft.CreateOnline) {
                    e.BackColor = Color.FromArgb(255, 224, 192);
                }
            }
        }
        /// <summary>
        /// Dealer lookup. CreateForm opens the full selection form. QueryInfo searches dealers by
        /// the typed text: a failed query shows the message and cancels. One match fills the value
        /// directly, several open the form with the matches, and none cancels.
        /// </summary>
        private void DownDealer_OnCreateFrom(object sender, ButtonEditFormEventArgs e) {
            if (e.Action == PellelorButtonEditAction.CreateForm) {
                e.Form = new SelectOrgan("选择分销商", PellelorOrganType.DownDealer);
            } else if (e.Action == PellelorButtonEditAction.QueryInfo) {
                var response = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.DownDealer);
                if (!response.Succeed) {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<OrganInfo>>();
                if (list != null && list.Any()) {
                    if (list.Count > 1) {
                        e.Form = new SelectOrgan("选择分销商", PellelorOrganType.DownDealer, list);
                    } else {
                        e.Value = list[0];
                    }
                } else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Sending-store lookup. It follows the same pattern as the dealer lookup, but over store
        /// departments: one match is taken directly, several open the form with the list, and none
        /// or a failed query cancels.
        /// </summary>
        private void SendDepartment_OnCreateFrom(object sender, ButtonEditFormEventArgs e) {
            if (e.Action == PellelorButtonEditAction.CreateForm) {
                e.Form = new SelectDepartment("选择发货仓库", PellelorDepartmentType.Store);
            } else if (e.Action == PellelorButtonEditAction.QueryInfo) {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Store);
                if (!response.Succeed) {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (list != null && list.Any()) {
                    if (list.Count > 1) {
                        e.Form = new SelectDepartment("选择发货仓库", PellelorDepartmentType.Store, list);
                    } else {
                        e.Value = list[0];
                    }
                } else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Receiving-store lookup, which depends on the chosen customer. Without an OrganInfo in
        /// the dealer box it shows a prompt, moves focus there and returns without setting Form,
        /// Value or Cancel.
        /// </summary>
        private void ReceivedDeapartment_OnCreateFrom(object sender, ButtonEditFormEventArgs e) {
            if (!(DownDealer.Value is OrganInfo organinfo)) {
                ShowMessage("请选择客户！");
                DownDealer.Focus();
                return;
            }
            if (e.Action == PellelorButtonEditAction.CreateForm) {
                // An activated customer passes its register id to the form; any other customer
                // passes an empty string.
                if (organinfo.IsActivate == true) {
                    e.Form = new SaleOrder.SelectReceiveDepartment("选择收货仓库", organinfo.Id, organinfo.OrganRegisterId);
                } else {
                    e.Form = new SaleOrder.SelectReceiveDepartment("选择收货仓库", organinfo.Id, "");
                }
            } else if (e.Action == PellelorButtonEditAction.QueryInfo) {
                // Only an activated dealer is queried by its id and register id; any other
                // customer is queried with id 0 and an empty register id.
                var response = organinfo.OrganType == PellelorOrganType.DownDealer && organinfo.IsActivate == true ?
                     new Db.Data.SaleOrder().QueryReceiveDepartmentsLike(organinfo.Id, organinfo.OrganRegisterId, e.Text) :
                     new Db.Data.SaleOrder().QueryReceiveDepartmentsLike(0, "", e.Text);
                if (!response.Succeed) {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (list != null && list.Any()) {
                    // With several matches, an activated dealer's form gets no list and is given
                    // the register id, while any other customer's form is handed the matches.
                    if (list.Count == 1) {
                        e.Value = list.First();
                    } else {
                        if (organinfo.OrganType == PellelorOrganType.DownDealer && organinfo.IsActivate == true) {
                            e.Form = new SaleOrder.SelectReceiveDepartment("选择收货仓库", organinfo.Id, organinfo.OrganRegisterId);
                        } else {
                            e.Form = new SaleOrder.SelectReceiveDepartment("选择收货仓库", organinfo.Id, "", list);
                        }
                    }
                } else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Agent lookup over users of store departments. One match fills the value, several open
        /// the personnel form with the list, and none or a failed query cancels.
        /// </summary>
        private void oAgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e) {
            if (e.Action == PellelorButtonEditAction.CreateForm)
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store);
            else if (e.Action == PellelorButtonEditAction.QueryInfo) {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Store);
                if (!response.Succeed) {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (list != null && list.Any()) {
                    if (list.Count == 1) {
                        e.Value = list.First();
                    } else
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store, list);
                } else
                    e.Cancel = true;
            }
        }
        #endregion
    }
}
