/*
 * Lists retail return orders on the shared sale query page, using the retail return query service,
 * its permission and its row type. Unlike the base page, this one lets rows be opened: the full
 * order is fetched by the row's Id and shown in a RetailReturnPage tab.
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
    /// 零售退货单查询
    /// </summary>
    public class RetailReturnOrderQueryPage : SaleQueryPage
    {
        public RetailReturnOrderQueryPage()
        {
            Text = "零售退货单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.RetailReturnOrderQuery;

        protected override Limit.Base.PellelorLimitQueryItem LimitItem => Com.Limit.RetailReturnOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition) => new SaleManager().QueryRetailReturnOrder(condition);

        protected override IList ReadRows(string value) => value.deserializeObject<BindingList<RetailReturnOrderQueryInfo>>();

        protected override bool CanOpen => true;

        protected override void OpenRow(object row)
        {
            // Rows of any other type are ignored, and a failed fetch is reported by OpenOrder
            // instead of opening a tab.
            if (row is RetailReturnOrderQueryInfo info)
            {
                OpenOrder<RetailReturnPage>("零售退货单（单据详情）", new SaleManager().OpenRetailReturnOrder(info.Id));
            }
        }
    }
}
