/*
 * Fits after-sales statistics into the shared sale query page. The condition goes to
 * SupportOrderStatisticsByOrgan, and the returned text is read as SupportStatistics_Organ_Info
 * rows.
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
    /// 售后统计
    /// </summary>
    public class SupportStatisticsPage : SaleQueryPage
    {
        public SupportStatisticsPage()
        {
            Text = "售后统计";
        }

        protected override PellelorFormType FormType => PellelorFormType.SupportStatistics_Organ_Info;

        protected override Limit.Base.PellelorLimitQueryItem LimitItem => Com.Limit.SupportOrderStatics;

        /// <summary>
        /// CanOpen and OpenRow are not overridden here, unlike the order query pages, so row
        /// opening is whatever the base page does.
        /// </summary>
        protected override PellelorResponse Query(OrderCondition condition) => new SaleManager().SupportOrderStatisticsByOrgan(condition);

        protected override IList ReadRows(string value) => value.deserializeObject<BindingList<SupportStatistics_Organ_Info>>();
    }
}
