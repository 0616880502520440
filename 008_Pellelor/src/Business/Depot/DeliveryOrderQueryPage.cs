/*
 * Configures the shared depot query page for delivery orders. It supplies the form type, title and
 * permission item, runs the query through DepotManager, turns the returned text into a bindable
 * list of DeliveryOrderQueryInfo rows, and opens a chosen order read-only through the base
 * OpenOrder helper.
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
    /// 配送单查询
    /// </summary>
    public class DeliveryOrderQueryPage : DepotQueryPage
    {
        public DeliveryOrderQueryPage()
        {
            Text = "配送单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.DeliveryOrderQuery;

        protected override string Title => "配送单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.DeliveryQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new DepotManager().QueryDeliveryOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<DeliveryOrderQueryInfo>>();
        }

        protected override long RowId(object row)
        {
            // A null row, or a row that is not a DeliveryOrderQueryInfo, gives id 0.
            return (row as DeliveryOrderQueryInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开DeliveryOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            // The order is fetched before the page is created; a failed fetch shows its message
            // through the base helper and nothing opens.
            OpenOrder<DeliveryOrderPage>("配送单（原始单据）", new DepotManager().OpenDeliveryOrder(orderId, true), tabControl);
        }
    }
}
