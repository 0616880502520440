/*
 * Configures the shared depot query page for price adjustment orders. It supplies the form type,
 * title and permission item, runs the query through DepotManager, turns the returned text into a
 * bindable list of AdjustPriceOrderQueryInfo rows, and opens a chosen order read-only through the
 * base OpenOrder helper.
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
    /// 调价单查询
    /// </summary>
    public class AdjustPriceOrderQueryPage : DepotQueryPage
    {
        public AdjustPriceOrderQueryPage()
        {
            Text = "调价单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.AdjustPriceOrderQuery;

        protected override string Title => "调价单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.AdjustPriceQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new DepotManager().QueryAdjustPriceOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<AdjustPriceOrderQueryInfo>>();
        }

        protected override long RowId(object row)
        {
            // A null row, or a row of another type, gives id 0.
            return (row as AdjustPriceOrderQueryInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开AdjustPriceOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            // The DepotManager open call runs first; if its response failed, the base helper shows
            // the message and no page opens.
            OpenOrder<AdjustPriceOrderPage>("调价单（原始单据）", new DepotManager().OpenAdjustPriceOrder(orderId, true), tabControl);
        }
    }
}
