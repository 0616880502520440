/*
 * Runs a page that carries out return-out orders. A tile list on the right is filled from
 * QueryPurchaseReturnOrderList, and clicking a tile opens that order and loads its lines into the
 * grid. The toolbar buttons then send the lines back through CreateOrder, EndPurchaseReturnOrder
 * or RebutPurchaseReturnOrder. The page holds one current order in _Order: its header is
 * data-bound to the editors and bar items, and the grid is bound to a BindingList of line items.
 * SetDefault replaces both and rebinds, and GetCode then fetches a fresh order code in the
 * background. A second constructor builds a read-only page that is filled through
 * OnCreateDataSource instead of the tiles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using Pellelor.Limit.Base;
using TorsaZo.Class;
using Pellelor.Web;

namespace Pellelor.Business.Supplier {
    public partial class PurchaseReturnOutOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder {
        /// <summary>
        /// The page counts as holding data whenever the grid shows at least one row, whether or not
        /// those rows have been saved.
        /// </summary>
        bool IDataPage.HasData {
            get { return this.gridView1.RowCount > 0; }
        }

        /// <summary>
        /// Current order. Its header is bound to the controls by Binding, while OrderList is filled
        /// only inside Save just before sending. SetDefault replaces the whole object, so
        /// references to the old one go stale.
        /// </summary>
        private CreatePurchaseReturnOutOrder _Order;

        /// <summary>
        /// Editable constructor. It loads the tiles through CreateDb, which raises OnCreateDb, and
        /// builds focusable columns. SetDefault then binds a blank order before GetCode runs, so
        /// the code GetCode later writes into the Code editor passes through the binding into the
        /// order.
        /// </summary>
        public PurchaseReturnOutOrderPage() {
            InitializeComponent();
            this.AgentId.SetField("Id", "Name", true);
            this.Remark.SetStyle(PellelorTextDisplay.String, true);
            this.UpDealerId.SetStyle(PellelorTextDisplay.Int, true);
            this.ReturnDepotId.SetStyle(PellelorTextDisplay.Int, true);
            this.ProductCode.SetStyle(PellelorTextDisplay.ProtocolChar, true);
            this.repositoryItemDateEdit2.setDisplayStyle(PellelorTextDisplay.Date);
            this.gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            this.TileControl1.CreateDb();
            CreateColumns(true);
            this.SetDefault();
            this.GetCode();
        }

        /// <summary>
        /// Read-only constructor. It skips tile loading, SetDefault and GetCode, builds columns
        /// with focus disabled, and detaches the row-count and selection handlers, so the action
        /// buttons keep their initial disabled state. _Order stays null until OnCreateDataSource
        /// calls SetDefault.
        /// </summary>
        public PurchaseReturnOutOrderPage(bool createDefault) {
            InitializeComponent();
            this.AgentId.SetField("Id", "Name", true);
            this.Remark.SetStyle(PellelorTextDisplay.String, true);
            this.UpDealerId.SetStyle(PellelorTextDisplay.Int, true);
            this.ReturnDepotId.SetStyle(PellelorTextDisplay.Int, true);
            this.ProductCode.SetStyle(PellelorTextDisplay.ProtocolChar, true);
            this.repositoryItemDateEdit2.setDisplayStyle(PellelorTextDisplay.Date);
            this.gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            this.CreateColumns(false);
            this.gridView1.RowCountChanged -= this.gridView1_RowCountChanged;
            this.gridView1.SelectionChanged -= this.gridView1_SelectionChanged;
        }

        /// <summary>
        /// Builds the grid columns from the layout stored in Columns, or on the first call from the
        /// default layout for PurchaseReturnOutOrderEdit, which is then kept in Columns. Passing
        /// false makes editable columns unfocusable, which turns the grid read-only without
        /// touching AllowEdit.
        /// </summary>
        private void CreateColumns(Boolean allowedit) {
            if (this.Columns != null) {
                this.gridView1.CreateColumns(this.Columns);
            }
            else {
                this.Columns = this.gridView1.CreateColumns(PellelorFormType.PurchaseReturnOutOrderEdit);
            }

            // Only columns that the layout marks as both editable and focusable are switched;
            // every other column keeps its own settings.
            this.gridView1.Columns
                .ToList()
                .Where(x => x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus)
                .ToList()
                .ForEach(x => {
                    x.OptionsColumn.AllowFocus = allowedit;
                });

            // Matching is by substring, so every field whose name contains "Price" (for example
            // TradePrice) gets the price-formatted editor; the Agio block below works the same
            // way.
            var price = this.gridView1.Columns.ToList().Where(x => x.FieldName.Contains("Price"));
            if (price != null && price.Any()) {
                price.ToList().ForEach(x => { x.ColumnEdit = this.gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Price); });
            }

            var agio = this.gridView1.Columns.ToList().Where(x => x.FieldName.Contains("Agio"));
            if (agio != null && agio.Any()) {
                agio.ToList().ForEach(x => { x.ColumnEdit = this.gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Agio); });
            }

            // Qty takes whole numbers of at most 6 characters, so 999999 is the largest value that
            // can be typed. This line expects a Qty column to exist in every layout.
            RepositoryItemTextEdit item2 = this.gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.WholeQty);
            item2.MaxLength = 6;
            this.gridView1.Columns["Qty"].ColumnEdit = item2;
        }

        /// <summary>
        /// Requests the next 退货出库 code on a pool thread. On failure it shows the server message and
        /// leaves Code as it was. The empty loop holds the worker until the page has a window
        /// handle, because Invoke needs one to marshal onto the UI thread, and the constructor
        /// calls this before the page is shown.
        /// </summary>
        private void GetCode() {
            Task.Run(async () => {
                var response = await new DbCommon().QueryOrderCode(PellelorOrderType.退货出库, 0);
                if (!response.Succeed) {
                    response.showMessage(this, MessageBoxIcon.Information);
                    return;
                }

                while (!IsHandleCreated) {
                }

                // Setting EditValue on the UI thread lets the OnPropertyChanged binding on Code
                // write the new value into _Order.Order.Code.
                this.Invoke(new Action(() => { this.Code.EditValue = response.Value; }));
            });
        }

        /// <summary>
        /// Resets the page for a new order: it creates an empty order dated Com.Date, resets the
        /// layout editors and bar items, empties the old line list, and gives the grid a new empty
        /// list. The bindings are then attached to the new order object.
        /// </summary>
        private void SetDefault() {
            this._Order = new CreatePurchaseReturnOutOrder();
            this._Order.Order.Date = Com.Date;
            this.layoutControl1.setDefault();
            this.barManager1.setDefault();
            var list = this.gridControl1.DataSource as BindingList<PurchaseReturnOutOrderListInfo>;
            list?.Clear();
            this.gridControl1.DataSource = new BindingList<PurchaseReturnOutOrderListInfo>();
            this.Binding();
        }

        /// <summary>
        /// Two-way bindings between the controls and the order header. OnPropertyChanged pushes
        /// each edit straight into the order, so Save can read the header without an extra commit
        /// step. Only Date enables formatting, so its editor value is converted to and from the
        /// order's nullable date.
        /// </summary>
        private void Binding() {
            this.Code.DataBindings.Add("EditValue", this._Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Date.DataBindings.Add("EditValue", this._Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            this.AgentId.DataBindings.Add("Id", this._Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            this.Remark.DataBindings.Add("Text", this._Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Fills the tile list. The server returns serialized text that is turned into
        /// PurchaseSellOrderDraft items. On failure DataSource is left unset and a message is
        /// shown.
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e) {
            var response = new Pellelor.Db.Data.PurchaseReturnOutOrder().QueryPurchaseReturnOrderList(true);
            if (!response.Succeed) {
                response.showMessage(this, MessageBoxIcon.Information);
                return;
            }

            e.DataSource = response.Value.deserializeObject<List<PurchaseSellOrderDraft>>();
        }

        /// <summary>
        /// Maps each draft onto a tile: the date as yyyy-MM-dd top left, the company in the centre,
        /// the depot top right and the code bottom right. OrderId ties the tile back to the order
        /// that a click opens.
        /// </summary>
        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e) {
            if (e.Value is PurchaseSellOrderDraft) {
                var info = e.Value as PurchaseSellOrderDraft;
                e.OrderId = info.Id;
                e.TopLeftText = info.Date.Value.ToString("yyyy-MM-dd");
                e.CenterText = info.Company;
                e.TopRightText = info.Depot;
                e.BottomRightText = info.Code;
            }
        }

        /// <summary>
        /// Opens the order behind a clicked tile. The pending cell edit is committed first so the
        /// unsaved-data check sees current rows, and clicking the order already loaded does
        /// nothing. If the grid holds rows, the user must confirm. A failed open, or an order that
        /// comes back without lines, removes its tile.
        /// </summary>
        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e) {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            var item = sender as PellelorTileItem;
            if (this._Order.Order.Id == item.OrderId) {
                return;
            }

            var list = this.gridControl1.DataSource as BindingList<PurchaseReturnOutOrderListInfo>;
            if (list != null && list.Any()) {
                if (!this.ShowQuestionMessage("打开单据将造成当前未保存数据丢失，是否继续打开?")) {
                    return;
                }
            }

            var response = new Pellelor.Db.Data.PurchaseReturnOutOrder().OpenPurchaseReturnOrder(item.OrderId, true);
            if (!response.Succeed) {
                response.showMessage(MessageBoxIcon.Information);
                this.TileControl1.DeleteItem(item.OrderId);
                return;
            }

            var value = response.Value.deserializeObject<OrderAndList<PurchaseReturnOutOrderInfo, PurchaseReturnOutOrderListInfo>>();
            if (value != null) {
                var order = value.Order;
                var orderList = value.OrderList;
                if (order != null && orderList != null && orderList.Any()) {
                    this.SetDefault();
                    order.copyTo(this._Order.Order);
                    // The date is reset to today after the copy, so the stored order date is not
                    // kept and Save's date prompt appears only if the user changes it.
                    this._Order.Order.Date = Com.Date;
                    this.UpDealerId.Text = order.UpDealer;
                    this.ReturnDepotId.Text = order.Department;

                    // list still refers to the line list that was on the grid before SetDefault,
                    // which SetDefault has already emptied.
                    list?.Clear();
                    this.gridControl1.DataSource = new BindingList<PurchaseReturnOutOrderListInfo>(orderList);
                    // The copied header is followed by an asynchronous request that overwrites
                    // Code with a freshly issued code.
                    this.GetCode();
                }
                else {
                    this.ShowMessage("该单据已经被他人处理!", MessageBoxIcon.Information);
                    this.TileControl1.DeleteItem(item.OrderId);
                }
            }
        }

        /// <summary>
        /// Recomputes toolbar state when the row count changes. Full needs rows and a selection.
        /// Out, Out-and-End and End need rows plus Com.Limit.PurchaseReturnOut.Edit.Made, Reject
        /// needs the Reject flag, and print and export need their Print flags. Delete-row is
        /// governed only by SelectionChanged.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e) {
            this.bitFull.Enabled = this.gridView1.RowCount > 0 && this.gridView1.SelectedRowsCount > 0;
            this.bitEnd.Enabled = this.gridView1.RowCount > 0 && Com.Limit.PurchaseReturnOut.Edit.Made;
            this.bitOut.Enabled = this.gridView1.RowCount > 0 && Com.Limit.PurchaseReturnOut.Edit.Made;
            this.bitOutAndEnd.Enabled = this.gridView1.RowCount > 0 && Com.Limit.PurchaseReturnOut.Edit.Made;
            this.bitReject.Enabled = Com.Limit.PurchaseReturnOut.Edit.Reject && this.gridView1.RowCount > 0;
            this.bitPrint.Enabled = Com.Limit.PurchaseReturnOut.Print.AllowPrint && this.gridView1.RowCount > 0;
            this.meuOutExcel.Enabled = Com.Limit.PurchaseReturnOut.Print.AllowExport && this.gridView1.RowCount > 0;
            this.meuPdf.Enabled = Com.Limit.PurchaseReturnOut.Print.AllowExport && this.gridView1.RowCount > 0;
            this.meuPrint.Enabled = Com.Limit.PurchaseReturnOut.Print.AllowPrint && this.gridView1.RowCount > 0;
        }

        /// <summary>
        /// Supplies the agent picker, limited to CompanyPurchaseMaster staff. Create opens the full
        /// selection form. CreateLike searches the typed text: several matches open the form with
        /// just those candidates, exactly one match is used directly, and no match or a failed
        /// lookup cancels.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e) {
            if (e.Action == PellelorButtonEditAction.Create) {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.CompanyPurchaseMaster, null);
            }
            else if (e.Action == PellelorButtonEditAction.CreateLike) {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.CompanyPurchaseMaster, true);
                if (!response.Succeed) {
                    response.showMessage(MessageBoxIcon.Information);
                    e.Cancel = true;
                    return;
                }

                var list = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (list != null && list.Any()) {
                    if (list.Count() > 1) {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.CompanyPurchaseMaster, list);
                    }
                    else {
                        e.Value = list.First();
                    }
                }
                else {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Handles a scanned code on Enter by matching the trimmed text against ProductCode of the
        /// lines already loaded. Scanning never adds a line; it only raises the matched line's Qty,
        /// so a line at 2 becomes 3. An unknown code plays a sound, shows a message, and clears and
        /// refocuses the box.
        /// </summary>
        private void ProductCode_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if (string.IsNullOrWhiteSpace(this.ProductCode.Text)) {
                    return;
                }

                var list = this.gridControl1.DataSource as BindingList<PurchaseReturnOutOrderListInfo>;
                if (list == null || !list.Any()) {
                    return;
                }

                var newList = list.ToList().Where(x => x.ProductCode.Equals(this.ProductCode.Text.Trim())).ToList().ToList();
                if (newList != null && newList.Any()) {
                    // When the chooser is used, the picked row is copied into this new object. The
                    // later Find therefore depends on PurchaseReturnOutOrderListInfo.Equals to
                    // reach the grid row, while with a single match product is the row itself.
                    PurchaseReturnOutOrderListInfo product = new PurchaseReturnOutOrderListInfo();
                    if (newList.Count() > 1) {
                        // Speck runs on its own thread, so playing the sound does not hold up the
                        // chooser dialog that follows.
                        new Thread(this.Speck).Start(AudioType.Selected);
                        try {
                            using (var form = new ChooseProduct<PurchaseReturnOutOrderListInfo>(newList)) {
                                if (form.ShowDialog() == DialogResult.OK) {
                                    if (form.Value is PurchaseReturnOutOrderListInfo) {
                                        var info = form.Value as PurchaseReturnOutOrderListInfo;
                                        info.copyTo(product);
                                    }
                                }
                                else {
                                    // Cancelling the chooser plays the removal sound and returns
                                    // without clearing the scanned text.
                                    new Thread(this.Speck).Start(AudioType.RemoveProduct);
                                    return;
                                }
                            }
                        }
                        catch (ObjectDisposedException) { }
                        catch (Exception exs) {
                            if (exs.HandleException()) {
                                throw;
                            }
                        }
                    }
                    else {
                        product = newList.First();
                    }

                    var item = list.ToList().Find(x => x.Equals(product));
                    if (item != null) {
                        // Focus moves to the matched row and its Qty rises by one, with no cap
                        // against OrderQty here; Save later refuses any line whose Qty exceeds
                        // OrderQty.
                        this.gridView1.FocusedRowHandle = this.gridView1.FindRow(item);
                        item.Qty = item.Qty + 1;
                    }
                }
                else {
                    new Thread(this.Speck).Start(AudioType.ProductNotExist);
                    this.ShowMessage("商品不存在!", MessageBoxIcon.Information);
                    this.ProductCode.Text = "";
                    this.ProductCode.Focus();
                    return;
                }

                this.ProductCode.Text = "";
            }
        }

        /// <summary>
        /// Posts the current lines. The steps are: commit the open edit, require an agent, require
        /// a date and confirm a date other than today, require at least one line, reject any line
        /// above OrderQty, confirm with the caller's message, and require a positive total. Every
        /// failed check returns before anything is sent.
        /// </summary>
        private void Save(PellelorOrderAction action, String message) {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            var list = new List<Control>() {
                this.AgentId
            };

            if (!this.InvalidInput(list)) {
                return;
            }

            if (this._Order.Order.Date == null) {
                this.ShowMessage("请选择单据日期!", MessageBoxIcon.Information);
                return;
            }

            if (this._Order.Order.Date.Value.Date != Com.Date.Date) {
                if (!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？")) {
                    return;
                }
            }

            var products = this.gridControl1.DataSource as BindingList<PurchaseReturnOutOrderListInfo>;
            if (products == null || !products.Any()) {
                this.ShowMessage("请添加出库商品!", MessageBoxIcon.Information);
                return;
            }

            var overQty = products.ToList().Find(x => x.Qty > x.OrderQty);
            if (overQty != null) {
                this.ShowMessage("当前单据出库数量大于单据数量，请检查修正!", MessageBoxIcon.Information);
                return;
            }

            if (!this.ShowQuestionMessage(message)) {
                return;
            }

            // The total is summed inside a try; if HandleException does not ask for a rethrow,
            // Save returns without sending.
            Int32 qty;
            try {
                qty = products.Sum(x => x.Qty);
            }
            catch (Exception exs) {
                if (exs.HandleException()) {
                    throw;
                }

                return;
            }

            if (qty <= 0) {
                this.ShowMessage("当前单据实际退货出库总数量必须大于0!", MessageBoxIcon.Information);
                return;
            }

            // Only lines with Qty above zero are sent. For line quantities 3, 0 and 2 the total is
            // 5 and two lines go out.
            var outList = products.ToList().Where(x => x.Qty > 0).ToList();
            this._Order.OrderList = outList.castTo<PurchaseReturnOutOrderList>();
            this._Order.Order.Qty = qty;
            this._Order.Action = action;
            this._Order.Order.Agent = this.AgentId.Text;
            // Only online orders ask this question, and answering yes sets AllOfLocal to false;
            // orders that are not online always send false.
            this._Order.AllOfLocal = this._Order.Order.IsOnline ? !this.ShowQuestionMessage("是否将退货单发送给在线供应商?") : false;
            var response = new Pellelor.Db.Data.PurchaseReturnOutOrder().CreateOrder(this._Order, true);
            if (!response.Succeed) {
                // On an out-of-stock reply the server's shortage list is shown next to the
                // matching lines. If the user accepts, each affected line is cut by its shortage,
                // and nothing is resent until the user presses the button again.
                if (response.Code == PellelorWebError.OutOfStock) {
                    if (!this.ShowQuestionMessage($"{response.Message}\r是否查看缺货信息?")) {
                        return;
                    }

                    var value = response.Value.deserializeObject<List<OutOfStockInfo>>();
                    if (value != null && value.Any()) {
                        // This is a cross join filtered on ProductCodeId, so a line appears once
                        // for each shortage entry with the same product code id.
                        var dataSource = (from a in products
                                from b in value
                                select new {
                                    a, b
                                }).Where(a => a.a.ProductCodeId == a.b.ProductCodeId)
                            .Select(a => new {
                                a.a.No,
                                a.a.Band,
                                a.a.Commodity,
                                a.a.Specs,
                                a.a.Model,
                                a.a.Qty,
                                a.b.OutOfStockQty,
                                a.a.TradePrice
                            }).ToList();
                        try {
                            using (QtyView view = new QtyView("缺货信息", dataSource)) {
                                if (view.ShowDialog() == DialogResult.OK) {
                                    foreach (var item in value) {
                                        var pro = products.ToList().Find(x => x.ProductCodeId == item.ProductCodeId);
                                        if (pro != null) {
                                            // The new quantity uses the server's Qty, not the
                                            // line's own value: 10 requested with 4 short leaves
                                            // 6.
                                            pro.Qty = item.Qty - item.OutOfStockQty;
                                        }
                                    }
                                }

                                this.gridView1.RefreshData();

                                value.Clear();
                                value = null;
                            }
                        }
                        catch (ObjectDisposedException) { }
                        catch (Exception exs) {
                            if (exs.HandleException()) {
                                throw;
                            }

                            return;
                        }
                    }
                }
                else {
                    response.showMessage(this, MessageBoxIcon.Information);
                }

                return;
            }

            // On success the tile is removed when the server returns true or the action is
            // OutAndEnd; otherwise the tile stays. The page is then reset and a new code
            // requested.
            if (Convert.ToBoolean(response.Value) || action == PellelorOrderAction.OutAndEnd) {
                this.TileControl1.DeleteItem(_Order.Order.Id);
            }

            SetDefault();
            GetCode();
        }

        /// <summary>
        /// Clamps an entered value to the focused line's OrderQty, so 12 typed on a line ordered at
        /// 10 becomes 10. The column is not checked, so the clamp applies to whatever editor is
        /// being validated on that row. Null or empty values pass through unchanged.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
            var info = this.gridView1.GetFocusedRow() as PurchaseReturnOutOrderListInfo;
            if (info != null) {
                if (e.Value != null && e.Value.ToString() != "") {
                    if (Convert.ToInt32(e.Value) > info.OrderQty) {
                        e.Value = info.OrderQty;
                    }
                }
            }
        }

        /// <summary>
        /// Plain out-stock sends PellelorOrderAction.Create; whether the tile is removed then
        /// depends on the server reply in Save.
        /// </summary>
        private void bitOut_ItemClick(object sender, ItemClickEventArgs e) {
            this.Save(PellelorOrderAction.Create, "是否确定要执行出库操作?");
        }

        /// <summary>
        /// OutAndEnd also makes Save remove the order's tile regardless of the server's returned
        /// flag.
        /// </summary>
        private void bitOutAndEnd_ItemClick(object sender, ItemClickEventArgs e) {
            this.Save(PellelorOrderAction.OutAndEnd, "是否确定执行出库并完结操作?");
        }

        /// <summary>
        /// Ends the order using only its header, copied into a RebutOrder; the grid lines are not
        /// sent. On success the tile is removed, the page reset and a new code fetched.
        /// </summary>
        private void bitEnd_ItemClick(object sender, ItemClickEventArgs e) {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            if (!this.ShowQuestionMessage("完结该单据将会造成单据无法继续操作，确定要继续完结该单据吗?")) {
                return;
            }

            var order = new RebutOrder();
            this._Order.Order.copyTo(order);
            var response = new Pellelor.Db.Data.PurchaseReturnOutOrder().EndPurchaseReturnOrder(order, true);
            if (!response.Succeed) {
                response.showMessage(MessageBoxIcon.Information);
                return;
            }

            this.TileControl1.DeleteItem(_Order.Order.Id);
            this.SetDefault();
            this.GetCode();
        }

        /// <summary>
        /// Rejects the order the same way as ending it, posting the copied header to
        /// RebutPurchaseReturnOrder.
        /// </summary>
        private void bitReject_ItemClick(object sender, ItemClickEventArgs e) {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            if (!this.ShowQuestionMessage("驳回该单据将会造成当前数据丢失，确定要继续驳回该单据吗?")) {
                return;
            }

            var order = new RebutOrder();
            this._Order.Order.copyTo(order);
            var response = new Pellelor.Db.Data.PurchaseReturnOutOrder().RebutPurchaseReturnOrder(order, true);
            if (!response.Succeed) {
                response.showMessage(MessageBoxIcon.Information);
                return;
            }

            this.TileControl1.DeleteItem(_Order.Order.Id);
            this.SetDefault();
            this.GetCode();
        }

        /// <summary>
        /// Sets every selected line to its full order quantity, so a line ordered at 8 gets Qty 8.
        /// The rows are changed in place and the grid reflects the new values through the bound
        /// objects.
        /// </summary>
        private void bitFull_ItemClick(object sender, ItemClickEventArgs e) {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            var list = this.gridControl1.DataSource as BindingList<PurchaseReturnOutOrderListInfo>;
            if (list == null || !list.Any()) {
                return;
            }

            if (this.gridView1.SelectedRowsCount == 0) {
                this.ShowMessage("请选择您要进行满量的商品!", MessageBoxIcon.Information);
                return;
            }

            if (!this.ShowQuestionMessage("所选商品将按单据数量满额出库\n是否确定继续操作?")) {
                return;
            }

            foreach (Int32 index in this.gridView1.GetSelectedRows()) {
                var row = this.gridView1.GetRow(index) as PurchaseReturnOutOrderListInfo;
                if (row != null) {
                    row.Qty = row.OrderQty;
                }
            }
        }

        /// <summary>
        /// Removes the selected lines. The rows are collected first and removed afterwards, because
        /// removing from the list while walking selected row handles would shift the handles still
        /// to be read.
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e) {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            var source = this.gridControl1.DataSource as BindingList<PurchaseReturnOutOrderListInfo>;
            if (source == null || !source.Any()) {
                return;
            }

            if (this.gridView1.SelectedRowsCount > 0) {
                if (!this.ShowQuestionMessage("您所选择的数据删除后将无法恢复，是否确定需要删除?")) {
                    return;
                }

                List<PurchaseReturnOutOrderListInfo> newSource = new List<PurchaseReturnOutOrderListInfo>();
                foreach (var i in this.gridView1.GetSelectedRows()) {
                    var row = this.gridView1.GetRow(i) as PurchaseReturnOutOrderListInfo;
                    if (row != null) {
                        newSource.Add(row);
                    }
                }

                newSource.ForEach(x => { source.Remove(x); });
            }
            else {
                this.ShowMessage("请选择您需要删除的数据!", MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The main print button does the same as the print menu entry.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e) {
            this.meuPrint_ItemClick(sender, e);
        }

        /// <summary>
        /// Prints only when at least one line has Qty above zero, and only those lines go into the
        /// print data. If the report file in the settings is missing, the grid itself is printed on
        /// the service printer. Otherwise the report gets the data through Tag, plus page size,
        /// margins and copies from the settings, and any exception while loading or previewing it
        /// is swallowed.
        /// </summary>
        private void meuPrint_ItemClick(object sender, ItemClickEventArgs e) {
            var list = this.gridControl1.DataSource as BindingList<PurchaseReturnOutOrderListInfo>;
            var reportPath = Com.Setting.ReportPath.PurchaseReturnOutOrder;
            if (list != null && list.Any()) {
                if (list.Where(x => x.Qty > 0).Any()) {
                    var PrintData = new TorsaZo.Input.PurchaseReturnOutOrder();
                    PrintData.OrderInfo = new TorsaZo.Data.PurchaseReturnOutOrderInfo() {
                        Code = this._Order.Order.Code,
                        Company = reportPath.Title,
                        CompanyImage = Com.User.MerchantLogo,
                        Agent = this.AgentId.Text,
                        Date = this._Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                        Department = this.ReturnDepotId.Text,
                        Remark = this.Remark.Text,
                        UpDealer = this.UpDealerId.Text
                    };
                    PrintData.SourceList = list.Where(x => x.Qty > 0).castTo<TorsaZo.Data.PurchaseReturnOutOrderProductInfo>();

                    PellelorReportPathItem item = reportPath;
                    var report = item.Path;
                    if (!File.Exists(report)) {
                        PrintGrid(this.gridView1, "进货退货出库列表", Com.Setting.Printer.ServicePrinter);
                        return;
                    }
                    else {
                        try {
                            var xr = XtraReport.FromFile(report, true);
                            xr.Tag = PrintData;
                            xr.PrinterName = Com.Setting.Printer.ServicePrinter;
                            xr.PageSize = new Size(item.Width, item.Height);
                            xr.Margins = new Margins(item.Left, item.Right, item.Top, item.Bottom);
                            new PellelorPrintHelper().PrintPreview(xr, PaperKind.Custom, item.PrintCopies, "");
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid as shown, titled with the user's company; the PDF handler below differs
        /// only in format.
        /// </summary>
        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e) {
            this.ExpExportGrid(this.gridView1, Com.User.Company, "进货退货出库单列表", PellelorExportExt.Xls);
        }

        private void meuPdf_ItemClick(object sender, ItemClickEventArgs e) {
            this.ExpExportGrid(this.gridView1, Com.User.Company, "进货退货出库单列表", PellelorExportExt.Pdf);
        }

        /// <summary>
        /// Lets the user edit the column layout and, on OK, stores it and rebuilds the columns. A
        /// page whose Tag reads true gets unfocusable columns, so a read-only page stays read-only.
        /// </summary>
        private void bitView_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                using (ViewForm form = new ViewForm(PellelorFormType.PurchaseReturnOutOrderEdit, this.Columns)) {
                    if (form.ShowDialog() == DialogResult.OK) {
                        if (form.Value is GridViewColumns) {
                            this.Columns = form.Value as GridViewColumns;
                            this.CreateColumns(!this.Tag.getValue<Boolean>());
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception exs) {
                if (exs.HandleException()) {
                    throw;
                }
            }
        }

        /// <summary>
        /// Each time the Qty sum footer is drawn, the print button is re-evaluated from the sum. A
        /// total of 0 disables printing even when rows exist, which overrides the state set in
        /// RowCountChanged.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e) {
            if (e.Column.FieldName.Equals("Qty") && e.Column.SummaryItem.SummaryType == SummaryItemType.Sum) {
                this.bitPrint.Enabled = Com.Limit.PurchaseReturnOut.Print.AllowPrint && e.Column.SummaryItem.SummaryValue.getValue<Int32>() > 0;
            }
        }

        /// <summary>
        /// The selection alone decides whether Full and Delete-row are available.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            this.bitFull.Enabled = this.gridView1.SelectedRowsCount > 0;
            this.bitDeleteRow.Enabled = this.gridView1.SelectedRowsCount > 0;
        }

        /// <summary>
        /// Loads an order passed in as serialized data and returns whether it held a header and at
        /// least one line. On success the page is reset, the header copied with its display texts
        /// filled in, and focus disabled on every column. Unlike the tile path, the date is not
        /// reset to today here.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue) {
            var value = sourceValue.deserializeObject<OrderAndList<PurchaseReturnOutOrderInfo, PurchaseReturnOutOrderListInfo>>();
            if (value != null) {
                if (value.Order != null && value.OrderList != null && value.OrderList.Any()) {
                    this.SetDefault();

                    value.Order.copyTo(this._Order.Order);
                    this.UpDealerId.Text = value.Order.UpDealer;
                    this.ReturnDepotId.Text = value.Order.Department;
                    this.AgentId.Text = value.Order.Agent;
                    this.Remark.Text = value.Order.Remark;
                    var list = new BindingList<PurchaseReturnOutOrderListInfo>(value.OrderList);
                    this.gridControl1.DataSource = list;
                    this.gridView1.Columns.ToList().ForEach(x => {
                        x.OptionsColumn.AllowFocus = false;
                    });

                    return true;
                }
                else {
                    return false;
                }
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Tints the focused row near-white (252, 252, 252). Nothing is tinted while no data row is
        /// focused, that is while the focused handle is negative.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e) {
            if (this.gridView1.FocusedRowHandle >= 0) {
                if (e.RowHandle == this.gridView1.FocusedRowHandle && this.gridView1.GetRow(e.RowHandle) != null) {
                    e.Appearance.BackColor = Color.FromArgb(252, 252, 252);
                }
            }
        }
    }
}
