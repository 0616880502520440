/*
 * Adapts the shared depot query page to scrap orders. It supplies the form type, titles and
 * permission item. QueryScrapOrder receives the condition, and its reply text is read as
 * ScrapOrderInfo rows. A row's Id drives OpenScrapOrder when the user opens the original order.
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
    /// 报损单查询
    /// </summary>
    public class ScrapOrderQueryPage : DepotQueryPage
    {
        public ScrapOrderQueryPage()
        {
            Text = "报损单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.ScrapOrderQuery;

        protected override string Title => "报损单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.ScrapOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new DepotManager().QueryScrapOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            // Rows use ScrapOrderInfo, the same type RowId casts to; the two must stay in step.
            return value.deserializeObject<BindingList<ScrapOrderInfo>>();
        }

        protected override long RowId(object row)
        {
            // 0 is returned when the row is null or not a ScrapOrderInfo.
            return (row as ScrapOrderInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开ScrapOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            // The OpenScrapOrder response goes unchanged into the inherited OpenOrder<T> with the
            // caption and the tab control.
            OpenOrder<ScrapOrderPage>("报损单（原始单据）", new DepotManager().OpenScrapOrder(orderId, true), tabControl);
        }
    }
}
