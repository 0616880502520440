/*
 * Loads a saved draft purchase order into the page when its tile is clicked. The click handler
 * commits any pending grid edit, asks before discarding a current order that has an id, rows or
 * quantity, and fetches the draft through OpenDraftOrder. It passes the returned value to
 * OnCreateDataSource, and removes the tile if the fetch fails or the payload is rejected.
 * OnCreateDataSource expects four parts (order header, product rows, order lines, spec/model
 * rows). It resets the page, fills the header editors, recomputes each product row's totals and
 * averages from its order lines, and binds the rows to the grid.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Pellelor.Controls.PellelorControls;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Model;
using Pellelor.Web;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Pellelor.Business.Supplier
{
    public partial class PurchaseSellOrderPage : TabPage, IDataPage, IOpenOrder
    {
		void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            // Commits the cell being edited so the quantities summed below include the latest
            // typed value.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var tileItem = (PellelorTileItem)sender;
            // Clicking the tile of the order that is already open does nothing.
            if (this._Order.Order.Id == tileItem.OrderId) return;
            var list = gridControl1.DataSource as BindingList<PurchaseSellOrderProductListInfo>;
            int productQty = list.ToList().Sum(x => x.Qty);
            // The prompt appears if the current order is already saved (Id above zero) or the grid
            // holds any row; declining leaves the page untouched.
            if (this._Order.Order.Id > 0 || list.Count > 0 || productQty > 0)
            {
                if (!this.ShowQuestionMessage("打开草稿文档会造成当前修改数据丢失,是否继续打开?")) return;
            }
            var response = new Pellelor.Db.Data.PurchaseSellOrder().OpenDraftOrder(tileItem.OrderId, true);
            if (!response.Succeed)
            {
                response.showMessage(System.Windows.Forms.MessageBoxIcon.Asterisk);
                // After the failure message, the tile for that order id is removed from the tile
                // control.
                this.TileControl1.DeleteItem(tileItem.OrderId);
                return;
            }
            if (!this.OnCreateDataSource(response.Value))
            {
                // A false result from OnCreateDataSource is reported as the order having been
                // handled by someone else, and its tile is removed.
                this.ShowMessage("该单据已经被他人处理！", System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.TileControl1.DeleteItem(tileItem.OrderId);
            }
        }
		
		public bool OnCreateDataSource(object sourceValue)
        {
            // The payload must deserialize to exactly four elements; any other shape returns false
            // without changing the page.
            object[] sourceArr = sourceValue.deserializeObject<object[]>();
            if (sourceArr != null && sourceArr.Any() && sourceArr.Count() == 4)
            {
                PurchaseSellOrderInfo order = sourceArr[0].deserializeObject<PurchaseSellOrderInfo>();
                BindingList<PurchaseSellOrderProductListInfo> productList = sourceArr[1].deserializeObject<BindingList<PurchaseSellOrderProductListInfo>>();
                List<PurchaseSellOrderListInfo> orderList = sourceArr[2].deserializeObject<List<PurchaseSellOrderListInfo>>();
                List<PurchaseSellOrderSpecsModelInfo> specsModelList = sourceArr[3].deserializeObject<List<PurchaseSellOrderSpecsModelInfo>>();

                // All four lists must be present and non-empty, so a draft with no product rows or
                // no order lines is rejected with false.
                if (order != null && productList != null && orderList != null && specsModelList != null
                    && productList.Any() && orderList.Any() && specsModelList.Any())
                {
					// The page is reset before the draft header is copied into the current order.
					this.SetDefault();
                    order.copyTo(this._Order.Order);
                    this.UpDealerId.Text = order.UpDealer;
                    // The supplier editor receives an OrganInfo built from the order's own fields
                    // rather than from a lookup.
                    this.UpDealerId.Value = new OrganInfo()
                    {
                        Agio = order.PurchaseAgio,
                        CompanyShort = order.UpDealer,
                        Id = order.UpDealerId,
                        IsActivate = order.IsOnline,
                        OrganRegisterId = order.SideRegisterId,
                        SideDealerId = order.DownDealerId,
                        OrganType = PellelorOrganType.Supplier
                    };

                    this.SystemDeliveryTypeId.Text = order.DeliveryTypeId.getDescription();
                    this.SystemDeliveryTypeId.Value = new DeliveryTypeInfo() { Id = (byte)order.DeliveryTypeId };

                    this.DepartmentId.Text = order.Department;
                    this.AgentId.Text = order.Agent;
                    this.Remark.Text = order.Remark;
                    this.SubjectId.Value = order.SubjectId > 0 ? new SubjectSelectInfo { Id = order.SubjectId, Subject = order.Subject } : null;
					this.PurchaseType.Text = order.PurchaseType.getDescription();


                    foreach (var listitem in productList)
                    {
                        listitem.NoCache = listitem.No;
                        // Order lines are matched to the row by ProductId; if none match, the row
                        // keeps the OrderList it was deserialized with.
                        var listGroup = orderList.Where(x => x.ProductId.Equals(listitem.ProductId)).ToList();
                        if (listGroup.Any())
                        {
                            listitem.OrderList = listGroup;
                        }
                        // Each line amount is rounded to 2 places away from zero before summing,
                        // e.g. Qty 3 at price 1.005 gives 3.015, which rounds to 3.02.
                        listitem.Qty = listitem.OrderList.Sum(x => x.Qty);
                        listitem.Amount = listitem.OrderList.Sum(x => decimal.Round(x.Qty * x.PurchasePrice, 2, MidpointRounding.AwayFromZero));
                        listitem.AverageAgioAmount = listitem.OrderList.Sum(x => decimal.Round(x.Qty * x.PurchasePrice * x.PurchaseAgio, 2, MidpointRounding.AwayFromZero));
                        // Averages are quantity-weighted and divide by 1 when Qty is 0; lines of 2
                        // at agio 0.9 and 3 at agio 0.8 give (1.8 + 2.4) / 5 = 0.84.
                        listitem.AverageAgio = decimal.Round(listitem.OrderList.Sum(x => (x.Qty * x.PurchaseAgio)) / (listitem.Qty == 0 ? 1 : listitem.Qty), 2, MidpointRounding.AwayFromZero);
                        listitem.AveragePrice = decimal.Round(listitem.OrderList.Sum(x => (x.Qty * x.PurchasePrice)) / (listitem.Qty == 0 ? 1 : listitem.Qty), 2, MidpointRounding.AwayFromZero);
                        listitem.AverageAgioPrice = decimal.Round(listitem.OrderList.Sum(x => (x.Qty * x.PurchasePrice * x.PurchaseAgio)) / (listitem.Qty == 0 ? 1 : listitem.Qty), 2, MidpointRounding.AwayFromZero);
                        var skulist = listitem.OrderList.OrderBy(x => x.Specs).ThenBy(x => x.Model).ThenBy(x => x.Qty).Select(x => x.Specs + "[" + x.Model + "]:" + x.Qty);
                        var specModelList = specsModelList.Where(x => x.ProductId.Equals(listitem.ProductId)).ToList();
                        if (specModelList.Any())
                        {
                            listitem.SpecsModelList = specModelList;
                        }
                        listitem.SpecsAndModel = string.Join(",", skulist.ToArray());
                    }
					// Keeps the loaded order lines as oldOrderList, a copy of the lines as they
					// stood when the draft was opened.
					this._Order.oldOrderList = orderList.castTo<PurchaseSellOrderList>().ToList();
                    gridControl1.DataSource = productList;
					// The supplier can no longer be changed once a draft is loaded.
					this.UpDealerId.Enabled = false;
					return true;
                }
				return false;
            }
			return false;
        }
	}

}
