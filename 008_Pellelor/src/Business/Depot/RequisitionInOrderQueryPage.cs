/*
 * Turns the shared depot query page into the inbound requisition order query. It supplies the form
 * type, titles and permission item. It sends the condition to DepotManager, reads the returned
 * text as RequisitionInOrderQueryInfo rows, and takes each row's Id for opening the order.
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
    /// 入库单查询
    /// </summary>
    public class RequisitionInOrderQueryPage : DepotQueryPage
    {
        public RequisitionInOrderQueryPage()
        {
            Text = "入库单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.RequsitionInOrderQuery;

        protected override string Title => "入库单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.RequisitionInOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new DepotManager().QueryRequisitionInOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            // The row type must match what QueryRequisitionInOrder returns, because the text is
            // deserialized straight into this list type.
            return value.deserializeObject<BindingList<RequisitionInOrderQueryInfo>>();
        }

        protected override long RowId(object row)
        {
            // Returns 0 when the row is null or is not a RequisitionInOrderQueryInfo, so an empty
            // or foreign selection yields 0 instead of throwing.
            return (row as RequisitionInOrderQueryInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开RequisitionInPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            // The DepotManager response goes straight to the inherited OpenOrder<T>, together with
            // the tab caption and the target tab control.
            OpenOrder<RequisitionInPage>("入库单（原始单据）", new DepotManager().OpenRequisitionInOrder(orderId, true), tabControl);
        }
    }
}
