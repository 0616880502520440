/*
 * Edits an inventory count order. The user picks a warehouse, fills lines by loading its stock,
 * scanning barcodes or receiving counts from phones, then saves through Db.Data.InventoryOrder as
 * a draft or as finished. _Order holds the header, the lines to save and, for an opened draft, the
 * lines as they were loaded; SetDefault resets all of these together with the editors and the
 * grid. Scanning and phone data both go through AddCounts, which adds counts to matching lines and
 * looks up unknown barcodes on the server. A page built with createDefault false is filled by
 * OnCreateDataSource, and its OnFirstLoad returns before applying permissions and starting phone
 * receiving.
 */
using Newtonsoft.Json.Linq;
using Pellelor.Business.Common;
using Pellelor.Business.Depot.InventoryOrder;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.LocalDbInPut;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Model;
using Pellelor.PellelorEventArgs;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 盘点单：盘点数量（Qty）对库存数量（ShipmentQty）。单据先保存在本地（002 的 SQLite 表），
    /// 存草稿或盘点完成时同时发送到服务器。扫码或手机盘点机发来的条码数量累加到盘点数量。
    /// </summary>
    public partial class InventoryOrderPage : Controls.PellelorControls.Pages.TabPage, IOpenOrder
    {
        /// <summary>
        /// Replaced by SetDefault. A positive Order.Id marks an opened draft, which
        /// gridView1_RowCountChanged and bitDelete_ItemClick check.
        /// </summary>
        private CreateLocalInventoryOrder _Order;

        /// <summary>
        /// 接收手机发来的盘点数据（InventoryData）
        /// </summary>
        private PellelorReceiveMobileHelper mobile;

        /// <summary>
        /// 查询页打开的原单：只读
        /// </summary>
        private readonly bool readOnly;

        public InventoryOrderPage()
        {
            InitializeComponent();
            DepotId.SetField("Id", "Department");
            Remark.SetStyle(PellelorTextDisplay.Text200);
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.InventoryOrder);
            // SetDefault runs last, so every instance, read-only ones included, starts with a
            // fresh _Order and an empty BindingList that Lines and AddCounts rely on.
            SetDefault();
        }

        /// <summary>
        /// 查询页打开原单（PellelorOpenOrderHelper 传入 false）：只读，工具栏与手机盘点不启用
        /// </summary>
        public InventoryOrderPage(bool createDefault) : this()
        {
            // Assigned after the chained constructor has run. Only OnFirstLoad reads it, and that
            // happens later.
            readOnly = !createDefault;
        }

        private BindingList<InventoryOrderListInfo> Lines
        {
            // This is null if DataSource holds another type; every method on this page that
            // assigns DataSource gives it a BindingList.
            get { return gridControl1.DataSource as BindingList<InventoryOrderListInfo>; }
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            if (readOnly)
            {
                return;
            }
            var limit = Limit.Com.Limit.InventoryOrder;
            bitSave.Enabled = limit.Edit.Created;
            bitEnd.Enabled = limit.Edit.Created;
            bitDelete.Enabled = limit.Edit.Deleted;
            bitSet.Enabled = limit.AllowSetting;
            bitPrint.Enabled = limit.Print.AllowPrint;
            bitExport.Enabled = limit.Print.AllowExport;
            // Called only for editable pages, after the buttons are set from the InventoryOrder
            // permissions.
            StartMobile();
        }

        /// <summary>
        /// 新单：清空单据，仓库可选
        /// </summary>
        private void SetDefault()
        {
            _Order = new CreateLocalInventoryOrder();
            _Order.Order.Date = Limit.Com.Date;
            // 新单没有原列表：全部行按新增写入本地表
            _Order.OldOrderList = new List<InventoryOrderListInfo>();
            // Clearing the warehouse makes the scan and load paths ask for a warehouse again.
            DepotId.Value = null;
            DepotId.Enabled = true;
            Remark.Text = "";
            gridControl1.DataSource = new BindingList<InventoryOrderListInfo>();
        }

        /// <summary>
        /// 读取服务器返回的商品行：盘点数量为 0，库存数量取 DepotQty（或 ShipmentQty），条码取 ProductCode（或 Code）
        /// </summary>
        private static List<InventoryOrderListInfo> ReadLines(object value)
        {
            var lines = new List<InventoryOrderListInfo>();
            // Null or blank text gives an empty list, not a parse error.
            var text = value?.ToString();
            if (string.IsNullOrWhiteSpace(text))
            {
                return lines;
            }
            // Array elements that are not objects are skipped. Text that is not a JSON array makes
            // JArray.Parse throw.
            foreach (var item in JArray.Parse(text).OfType<JObject>())
            {
                var line = item.ToObject<InventoryOrderListInfo>();
                // Id is reset so each server row counts as a new line of this order.
                line.Id = 0;
                line.ProductCode = (string)(item["ProductCode"] ?? item["Code"]) ?? "";
                // DepotQty wins when both names are present. For example,
                // {"Code":"A01","DepotQty":5} gives ProductCode "A01", ShipmentQty 5 and Qty 0.
                line.ShipmentQty = (int?)(item["DepotQty"] ?? item["ShipmentQty"]) ?? 0;
                line.Qty = 0;
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>
        /// 条码数量累加到盘点数量；单据上没有的条码向服务器查询后加入。返回找不到的条码。
        /// </summary>
        private List<string> AddCounts(IEnumerable<ProductCodeQty> counts)
        {
            var lines = Lines;
            var missing = new List<ProductCodeQty>();
            // Blank codes are dropped entirely and are not reported as missing.
            foreach (var count in counts.Where(x => !string.IsNullOrWhiteSpace(x.ProductCode)))
            {
                // Matching ignores case and trims the incoming code, but not the codes already on
                // the lines.
                var line = lines.FirstOrDefault(x => string.Equals(x.ProductCode, count.ProductCode.Trim(), StringComparison.OrdinalIgnoreCase));
                if (line != null)
                {
                    line.Qty += count.Qty;
                }
                else
                {
                    missing.Add(count);
                }
            }
            if (missing.Any())
            {
                // One server query covers all distinct trimmed codes that have no line yet.
                var response = new Db.Data.InventoryOrder().QueryProductByCode(missing.Select(x => x.ProductCode.Trim()).Distinct().ToArray(), false);
                // A failed query counts as nothing found, so every missing code is returned.
                var found = response.Succeed ? ReadLines(response.Value) : new List<InventoryOrderListInfo>();
                // Iterates over a copy because entries are removed from missing inside the loop.
                foreach (var count in missing.ToList())
                {
                    // Lines are searched again first, because an earlier count may already have
                    // added the found line. With two missing counts for B7, the first adds the
                    // server line, and the second finds it in lines and adds its quantity there.
                    var line = lines.FirstOrDefault(x => string.Equals(x.ProductCode, count.ProductCode.Trim(), StringComparison.OrdinalIgnoreCase))
                        ?? found.FirstOrDefault(x => string.Equals(x.ProductCode, count.ProductCode.Trim(), StringComparison.OrdinalIgnoreCase));
                    if (line == null)
                    {
                        continue;
                    }
                    // The Contains check keeps the same found line from being added twice.
                    if (!lines.Contains(line))
                    {
                        lines.Add(line);
                    }
                    line.Qty += count.Qty;
                    missing.Remove(count);
                }
            }
            gridView1.RefreshData();
            // The codes are returned untrimmed, and a code scanned twice appears twice.
            return missing.Select(x => x.ProductCode).ToList();
        }

        /// <summary>
        /// 存草稿（Draft）或盘点完成（End）：仓库与商品行必填
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            // Commits any cell still being edited so Lines holds the typed values before they are
            // checked and summed.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (!(DepotId.Value is DepartmentSelectInfo depot))
            {
                ShowMessage("请选择盘点仓库!");
                DepotId.Focus();
                return;
            }
            if (Lines == null || !Lines.Any())
            {
                ShowMessage("当前单据没有盘点商品!");
                return;
            }
            if (!this.ShowQuestionMessage(message))
            {
                return;
            }
            _Order.Order.DepartmentId = depot.Id;
            _Order.Order.Department = depot.Department;
            _Order.Order.Remark = Remark.Text;
            // The header quantity is the sum of the counted quantities, not of the stock
            // quantities.
            _Order.Order.Qty = Lines.Sum(x => x.Qty);
            _Order.Order.Agent = Limit.Com.User.UserName;
            _Order.OrderList = Lines.ToList();
            _Order.Action = action;
            // On failure the page keeps all its data so the user can retry; only success resets
            // the page to a new order.
            var response = new Db.Data.InventoryOrder().CreateUpdateOrder(_Order, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            ShowMessage(action == PellelorOrderAction.End ? "盘点完成!" : "草稿已保存!");
            SetDefault();
        }

        #region 工具栏

        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation is asked only when there are lines to lose.
            if (Lines != null && Lines.Any() && !this.ShowQuestionMessage("新建单据将清除当前未保存数据，是否继续?"))
            {
                return;
            }
            SetDefault();
        }

        /// <summary>
        /// 读取仓库的全部库存商品作为盘点行（盘点数量为 0）
        /// </summary>
        private void bitLoadQty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(DepotId.Value is DepartmentSelectInfo depot))
            {
                ShowMessage("请选择盘点仓库!");
                return;
            }
            var response = new Db.Data.InventoryOrder().QueryDepotQty(depot.Id, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            var lines = Lines;
            foreach (var line in ReadLines(response.Value))
            {
                // Lines match only on a positive ProductCodeId. A matched line gets its stock
                // refreshed and keeps its counted Qty; any other line is appended.
                var old = lines.FirstOrDefault(x => x.ProductCodeId == line.ProductCodeId && x.ProductCodeId > 0);
                if (old != null)
                {
                    old.ShipmentQty = line.ShipmentQty;
                }
                else
                {
                    lines.Add(line);
                }
            }
            // Once the grid has lines, the warehouse is locked so the stock stays tied to one
            // warehouse.
            DepotId.Enabled = !lines.Any();
            gridView1.RefreshData();
        }

        private void bitDraft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var response = new Db.Data.InventoryOrder().QueryDraft(true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // A Value that is not a list of drafts shows an empty dialog.
            using (var form = new SelectInventoryDraft(response.Value as List<InventoryOrderDraft> ?? new List<InventoryOrderDraft>()))
            {
                if (form.ShowDialog() == DialogResult.OK && form.Value is InventoryOrderDraft draft)
                {
                    OpenDraft(draft.Id);
                }
            }
        }

        /// <summary>
        /// 打开本地草稿：原列表保存在 OldOrderList，修改保存时据此增删改本地行
        /// </summary>
        private void OpenDraft(long id)
        {
            var response = new Db.Data.InventoryOrder().OpenOrder(id, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // The response is expected to hold the order in element 0 and its lines in element 1.
            var values = response.Value as object[];
            var order = values?[0] as InventoryOrderInfo;
            var lines = values?[1] as List<InventoryOrderListInfo> ?? new List<InventoryOrderListInfo>();
            if (order == null)
            {
                // If the header is missing, the page is left as it was.
                return;
            }
            // SetDefault clears the page first, so the draft's values below replace a fresh state.
            SetDefault();
            _Order.Order = order;
            // The grid binds the loaded lines themselves, while OldOrderList holds the Clone
            // results of each line for the save to compare against.
            _Order.OldOrderList = lines.Select(x => x.Clone<InventoryOrderListInfo>()).ToList();
            DepotId.Value = new DepartmentSelectInfo { Id = order.DepartmentId, Department = order.Department };
            // The warehouse stays locked, because gridView1_RowCountChanged also disables it
            // whenever Order.Id is positive.
            DepotId.Enabled = false;
            Remark.Text = order.Remark;
            gridControl1.DataSource = new BindingList<InventoryOrderListInfo>(lines);
        }

        private void bitSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.Draft, "是否确定将当前盘点单存为草稿?");
        }

        private void bitEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.End, "盘点完成后单据将无法修改，是否确定完成盘点?");
        }

        private void bitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only an opened draft can be deleted; a new, unsaved order has Id 0.
            if (_Order.Order.Id <= 0 || !this.ShowQuestionMessage("是否确定删除当前盘点单草稿?"))
            {
                return;
            }
            // The server order id and timestamp go in the request, and the local id goes as a
            // separate argument.
            var response = new Db.Data.InventoryOrder().DeleteOrder(new DeleteOrder { Id = _Order.Order.ServerOrderId, TimeStamp = _Order.Order.TimeStamp }, _Order.Order.Id, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            SetDefault();
        }

        private void bitSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var form = new InventorySet("盘点设置"))
            {
                // The dialog is disposed when its constructor could not load the terminals.
                if (!form.IsDisposed) form.ShowDialog();
            }
        }

        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintGrid(gridView1, "盘点单", Limit.Com.Setting.Printer.ReportPrinter);
        }

        private void bitExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "盘点单", PellelorExportExt.Xls);
        }

        #endregion

        #region 编辑

        private void DepotId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("盘点仓库", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // Typed text is looked up by similarity. No result cancels, several results open
                // the picker with that list, and exactly one is taken directly.
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot);
                var list = response.Succeed ? response.Value.deserializeObject<List<DepartmentSelectInfo>>() : null;
                if (list == null || !list.Any())
                {
                    e.Cancel = true;
                }
                else if (list.Count > 1)
                {
                    e.Form = new SelectDepartment("盘点仓库", PellelorDepartmentType.Depot, list);
                }
                else
                {
                    e.Value = list.First();
                }
            }
        }

        /// <summary>
        /// 扫码：每次回车盘点数量加 1
        /// </summary>
        private void ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || string.IsNullOrWhiteSpace(ProductCode.Text))
            {
                return;
            }
            if (!(DepotId.Value is DepartmentSelectInfo))
            {
                ShowMessage("请选择盘点仓库!");
                return;
            }
            // Each Enter adds 1 to the scanned barcode's count, or adds a new line from the server
            // with count 1.
            var missing = AddCounts(new[] { new ProductCodeQty { ProductCode = ProductCode.Text.Trim(), Qty = 1 } });
            if (missing.Any())
            {
                // Speck starts on its own thread, so the message box below does not wait for it.
                new System.Threading.Thread(Speck).Start(AudioType.NotFind);
                ShowMessage("商品不存在!");
            }
            // The box is cleared even after a miss, ready for the next scan.
            ProductCode.Text = "";
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // The warehouse can be chosen only on a new order whose grid is empty.
            DepotId.Enabled = _Order != null && _Order.Order.Id <= 0 && gridView1.RowCount == 0;
        }

        #endregion

        #region 手机盘点

        private void StartMobile()
        {
            try
            {
                mobile = new PellelorReceiveMobileHelper();
                mobile.OnReceivedMessage += Mobile_OnReceivedMessage;
                mobile.Start();
            }
            catch (Exception ex)
            {
                // 接收服务启动失败时仍可扫码盘点
                mobile = null;
                // mobile stays null, so Dispose skips it.
                PellelorExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 手机发来 {MessageType: action, Message: {ActionType: inventory_data, Message: InventoryData}}：
        /// 条码数量在界面线程累加到当前单据，并回复结果
        /// </summary>
        private void Mobile_OnReceivedMessage(object sender, PellelorTcpClientEventArgs e)
        {
            // Each stage is parsed only if the previous one matched its type. A message that does
            // not match gets no reply.
            var message = e.Message.jsonDeserialize<PellelorMessage>();
            var action = message != null && message.MessageType == Helper.PellelorMessageType.Action ? message.Message.jsonDeserialize<PellelorActionMessage>() : null;
            var data = action != null && action.ActionType == PellelorActionType.ProductCodeQty ? action.Message.jsonDeserialize<InventoryData>() : null;
            if (data == null || data.ProductCodeList == null)
            {
                return;
            }
            string reply = "";
            bool ok = false;
            // Invoke runs the block on the UI thread and waits for it, so reply and ok are set
            // before the answer is sent back to the phone.
            Invoke(new Action(() =>
            {
                if (!(DepotId.Value is DepartmentSelectInfo))
                {
                    reply = "请先在电脑上选择盘点仓库!";
                    return;
                }
                var missing = AddCounts(data.ProductCodeList);
                ok = !missing.Any();
                // For example, if one of 20 received codes is unknown, the reply lists that code
                // and reports failure; the quantities for the other 19 codes are still added.
                reply = ok ? $"已接收{data.Title}盘点数据{data.ProductCodeList.Count}条" : "以下条码不存在:" + string.Join(",", missing);
            }));
            (sender as PellelorTcpHelper)?.SendMessage(e.Client, new PellelorMessage
            {
                MessageType = Helper.PellelorMessageType.Dialogue,
                Message = new PellelorDialogueMessage { DialogueType = ok ? PellelorDialogueType.SuccessedMessage : PellelorDialogueType.FailedMessage, Message = reply, OverConnected = true }
            }.jsonSerialize(), true);
        }

        #endregion

        /// <summary>
        /// 查询页打开原单（服务器上的盘点单），只读显示
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            // Returns false when the data or its header is missing, leaving the page unfilled.
            var order = sourceValue.deserializeObject<OrderAndList<InventoryOrderInfo, InventoryOrderListInfo>>();
            if (order == null || order.Order == null)
            {
                return false;
            }
            // Only the header is replaced; OldOrderList keeps the empty list from SetDefault.
            _Order.Order = order.Order;
            DepotId.Value = new DepartmentSelectInfo { Id = order.Order.DepartmentId, Department = order.Order.Department };
            Remark.Text = order.Order.Remark;
            gridControl1.DataSource = new BindingList<InventoryOrderListInfo>(order.OrderList ?? new List<InventoryOrderListInfo>());
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // mobile is null when receiving was never started or failed to start.
                mobile?.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
