/*
 * Lists sale orders on the shared sale query page, using the sale order query service, its
 * permission and its row type. Rows can be opened: the full order is fetched by the row's Id and
 * shown in a SaleOrderPage tab, and a failed fetch is reported instead.
 */
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Limit;
using Pellelor.Web;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Sale
{
    /// <summary>
    /// 销售订单查询
    /// </summary>
    public class SaleOrderQueryPage : SaleQueryPage
    {
        public SaleOrderQueryPage()
        {
            Text = "销售订单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.SaleOrderQuery;

        protected override Limit.Base.PellelorLimitQueryItem LimitItem => Com.Limit.SaleOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition) => new SaleManager().QuerySaleOrder(condition);

        protected override IList ReadRows(string value) => value.deserializeObject<BindingList<SaleOrderQueryInfo>>();

        protected override bool CanOpen => true;

        protected override void OpenRow(object row)
        {
            // Rows that are not SaleOrderQueryInfo open nothing.
            if (row is SaleOrderQueryInfo info)
            {
                OpenOrder<SaleOrderPage>("销售订单（单据详情）", new SaleManager().OpenSaleOrder(info.Id));
            }
        }
    }
}
