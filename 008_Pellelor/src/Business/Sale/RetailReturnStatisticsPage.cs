/*
 * Shows retail return statistics by product on the shared sale query page, with its own form type,
 * permission and row type. CanOpen is not overridden, so the base page's false applies and rows
 * cannot be opened.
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
    /// 零售退货统计
    /// </summary>
    public class RetailReturnStatisticsPage : SaleQueryPage
    {
        public RetailReturnStatisticsPage()
        {
            Text = "零售退货统计";
        }

        protected override PellelorFormType FormType => PellelorFormType.RetailRefoundstatistics;

        protected override Limit.Base.PellelorLimitQueryItem LimitItem => Com.Limit.RetailReturnOrderStatics;

        protected override PellelorResponse Query(OrderCondition condition) => new SaleManager().RetailReturnStatisticsByProduct(condition);

        protected override IList ReadRows(string value) => value.deserializeObject<BindingList<RetailReturnStatistics_Product_Info>>();
    }
}
