/*
 * Sends three statistics queries, each a POST whose body is a distinct query model. Each call
 * attaches Com.Token and returns the server's PellelorResponse unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Db.Utils;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 统计
    /// </summary>
    public class Statistics
    {
        /// <summary>
        /// 零售类统计
        /// </summary>
        public PellelorResponse PsiStatistics(PsiStatictis statistics, bool showSplash = true)
        {
            // The parameter type is spelled PsiStatictis, and the endpoint is
            // Statistics_Psi_Statistics.
            return PellelorHttpHelper.HttpsPost(PostUrl.Statistics_Psi_Statistics(), Com.Token, statistics, showSplash: showSplash);
        }
        /// <summary>
        /// 促销统计
        /// </summary>
        public PellelorResponse SalesPerformance_Statistics(SalesPerformanceStatistics statistics, bool showSplash = true)
        {
            // The SalesPerformanceStatistics model is posted as the body.
            return PellelorHttpHelper.HttpsPost(PostUrl.Statistics_SalesPerformance_Statistics(), Com.Token, statistics, showSplash: showSplash);
        }
        /// <summary>
        /// 促销业绩统计
        /// </summary>
        public PellelorResponse Sale_Statistics(StatisticsSaleQuery query, bool showSplash = true)
        {
            // This call takes a StatisticsSaleQuery rather than one of the two models above.
            return PellelorHttpHelper.HttpsPost(PostUrl.Statistics_Sale_Statistics(), Com.Token, query, showSplash: showSplash);
        }
    }
}
