/*
 * Base page for the depot order queries. It reuses the supplier query page with the
 * counterpart-organisation condition turned off. Subclasses fetch an order and pass the response
 * to OpenOrder, which shows it read-only in the given tab control.
 */
using DevExpress.XtraTab;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using System.Windows.Forms;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 仓库单据查询（调拨、出库、入库、配送、调价、盘点、报溢、报损、批发退货查询共用）：供应商单据查询页的条件面板，
    /// 没有往来单位（单号、日期、仓库），表格，查询/高级查询/查看原单/打印/导出。
    /// 每个查询页只给出它的单据类型、DepotManager 的查询与打开调用和原单页面。
    /// </summary>
    public class DepotQueryPage : Supplier.SupplierQueryPage
    {
        protected override bool HasOrgan => false;

        /// <summary>
        /// 以只读方式打开原单页面 T，数据为 DepotManager 打开调用的结果
        /// </summary>
        protected void OpenOrder<T>(string caption, PellelorResponse response, XtraTabControl tabControl) where T : Control, Interface.IOpenOrder
        {
            // A failed response shows its message on this page and nothing opens.
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // The response Value goes to the helper unchanged, and the callback passed is empty.
            new PellelorOpenOrderHelper<T>().OpenOrder(caption, response.Value, tabControl, x => { });
        }
    }
}
