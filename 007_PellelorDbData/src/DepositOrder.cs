/*
 * Creates a stored-value order and reads the vouchers and points a card recharge would grant for a
 * customer at a depot. The create call posts its model as JSON. The lookup is a GET with
 * customerId and depotId appended through getUrlEnCode. Both use Limit.Com.Token read at call
 * time.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 储值单
    /// </summary>
    public class DepositOrder
    {
        /// <summary>
        /// 创建储值单
        /// </summary>
        /// <param name="depositOrder"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateReturn(CreateDepositOrder depositOrder, bool showSplash = true)
        {
            // The CreateDepositOrder model is posted as JSON and the response is returned as it
            // is.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.DepositOrder_CreateOrder(), Limit.Com.Token, depositOrder, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 读取会员卡充值单购卡满送卡券和积分信息
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="depotId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDepositVoucher(string customerId, int depotId, bool showSplash = true)
        {
            // customerId is a string while depotId is an int; both become properties of the query
            // object named after the parameters.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.DepositOrder_QueryDepositVoucher() + new { customerId, depotId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
    }
}
