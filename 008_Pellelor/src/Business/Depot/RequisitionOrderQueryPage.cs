/*
 * Adapts the shared depot query page to requisition orders. It supplies the form type, titles and
 * permission item. Query forwards the condition to DepotManager, and ReadRows turns the reply text
 * into RequisitionOrderQueryInfo rows. RowId gives the Id that the base page passes to OpenOrder.
 */
using DevExpress.XtraTab;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Limit.Base;
using Pellelor.Web;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 调拨单查询
    /// </summary>
    public class RequisitionOrderQueryPage : DepotQueryPage
    {
        public RequisitionOrderQueryPage()
        {
            Text = "调拨单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.RequsitionOrderQuery;

        protected override string Title => "调拨单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.RequisitionOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new DepotManager().QueryRequisitionOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            // Deserializes into a BindingList so the grid can bind the rows; the element type must
            // match the query's result.
            return value.deserializeObject<BindingList<RequisitionOrderQueryInfo>>();
        }

        protected override long RowId(object row)
        {
            // A null row or a row of another type gives 0 rather than an exception.
            return (row as RequisitionOrderQueryInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开RequisitionOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            // The result of OpenRequisitionOrder is handed unchanged to the inherited OpenOrder<T>
            // with the caption and tab control.
            OpenOrder<RequisitionOrderPage>("调拨单（原始单据）", new DepotManager().OpenRequisitionOrder(orderId, true), tabControl);
        }
    }
}
