/*
 * Sends score-order requests: a GET keyed by customer and a POST of a new order, both returning
 * the helper's PellelorResponse unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
namespace Pellelor.Db.Data
{
    public class ScoreOrder
    {
        public PellelorResponse QueryScoreRecord(string customerId, bool showSplash = true)
        {
            // The anonymous object's property takes its name from the parameter, so renaming
            // customerId renames what getUrlEnCode receives.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.ScoreOrder_QueryScoreRecord() + new { customerId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse Create(CreateScoreOrder scoreOrder, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.ScoreOrder_CreateOrder(), Limit.Com.Token, scoreOrder, showSplash);
        }
    }
}
