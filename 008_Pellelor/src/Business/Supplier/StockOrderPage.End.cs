/*
 * Ends a stock order whose source is a purchase order, resolves the purchase-type button editor,
 * and disposes the page's components. Ending first commits pending grid edits, asks the user to
 * confirm and requires a date. It then calls EndPurchaseSellOrder with the source order's id and
 * timestamp. On success it removes that order's tile and resets the page with a fresh code. The
 * purchase-type editor either opens a selection form or resolves the typed text against the Pym
 * values in SelectPurchaseType.DataSource.
 */
namespace Pellelor.Business.Supplier
{
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Pellelor.Business.Common;
    using Pellelor.Controls.PellelorControls.Editors;
    using Pellelor.Controls.PellelorControls.Pages;
    using Pellelor.Db.Data;
    using Pellelor.Db.Model.Input;
    using Pellelor.Db.Model.View;
    using Pellelor.Enums;
    using Pellelor.Extensions;
    using Pellelor.Interface;
    using Pellelor.PellelorEventArgs;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class StockOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        private void bitEnd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any cell still being edited, so the current row is saved before the order is
            // ended.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Orders with any other source type are ignored by this button.
            if (_CreateStockOrder.Order.SourceOrderType == PellelorOrderType.Purchase)
            {
                if (!ShowQuestionMessage("完结该单据将会造成单据无法继续操作，是否确定完结单据?"))
                    return;
                if (Date.EditValue == null)
                {
                    ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                    return;
                }
                InvalidOrder instance = new InvalidOrder();
                instance.Id = _CreateStockOrder.Order.SourceOrderId;
                // The source order is identified by its id together with the timestamp held in
                // _CreateStockOrder.
                instance.TimeStamp = _CreateStockOrder.SourceOrderTimeStamp;
                var request = new Pellelor.Db.Data.StockOrder().EndPurchaseSellOrder(instance, true);
                if (!request.Succeed)
                {
                    request.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                // Runs only after the call succeeds: the tile is removed, then SetDefault and
                // GetCode reset the page for a new order.
                TileControl1.DeleteItem(instance.Id);
                SetDefault();
                GetCode();
            }
        }

        private void PurchaseType_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.OpenSelect)
            {
                e.Form = new SelectPurchaseType("选择进货类型", null);
            }
            else if (e.Action == PellelorButtonEditAction.SearchText)
            {
                // The whole text must equal Pym, ignoring case: "abc" matches "ABC" but not
                // "ABCD".
                var list = SelectPurchaseType.DataSource.Where(x => x.Pym.Equals(e.Text, StringComparison.OrdinalIgnoreCase))?.ToList();
                if (list != null && list.Any())
                {
                    // Several matches open a form limited to them; exactly one match is used
                    // directly; no match cancels the edit.
                    if (list.Count > 1)
                    {
                        e.Form = new SelectPurchaseType("选择进货类型", list);
                        return;
                    }
                    else
                    {
                        e.Value = list.First();
                        PurchaseType.Id = list.First().PurchaseType;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
