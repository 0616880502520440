/*
 * Specialises the shared depot query page for requisition outbound orders. It supplies the form
 * type, list title and permission item. The condition goes to DepotManager, and the reply text
 * becomes RequisitionOutOrderQueryInfo rows. Each row's Id is used to fetch and open the chosen
 * order.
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
    /// 调拨出库单查询
    /// </summary>
    public class RequisitionOutOrderQueryPage : DepotQueryPage
    {
        public RequisitionOutOrderQueryPage()
        {
            Text = "调拨出库单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.RequsitionOutOrderQuery;

        protected override string Title => "调拨出库单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.RequisitionOutOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new DepotManager().QueryRequisitionOutOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            // The text from QueryRequisitionOutOrder is read as this row type, so both must
            // describe the same fields.
            return value.deserializeObject<BindingList<RequisitionOutOrderQueryInfo>>();
        }

        protected override long RowId(object row)
        {
            // Yields 0 for a null row or one that is not a RequisitionOutOrderQueryInfo.
            return (row as RequisitionOutOrderQueryInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开RequisitionOutOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            // The OpenRequisitionOutOrder response is passed directly to the inherited
            // OpenOrder<T> along with the caption and the tab control that receives the page.
            OpenOrder<RequisitionOutOrderPage>("调拨出库单（原始单据）", new DepotManager().OpenRequisitionOutOrder(orderId, true), tabControl);
        }
    }
}
