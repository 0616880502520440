/*
 * Customer account calls, grouped in four pairs (stored value, points, stored-value refunds,
 * points refunds) plus a capital log query and a bulk import. In each pair, a POST sends an
 * OrderCondition as JSON to list orders, and a GET opens one order by its long id. The capital log
 * is a GET with six filters appended through getUrlEnCode, and the import posts a list of
 * ImportCustomer records as JSON. Every request carries Limit.Com.Token as read when the call runs
 * and returns PellelorHttpHelper's PellelorResponse unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using System.Collections.Generic;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 客户账目管理
    /// </summary>
    public class CustomerManager
    {
        #region 储值管理

        /// <summary>
        /// 储值单数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDepositOrder(OrderCondition condition, bool showSplash = true)
        {
            // The filter goes as a JSON body, so OrderCondition's serialized shape is what the
            // endpoint receives.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerManager_QueryDepositOrder(), Limit.Com.Token, condition, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 打开储值单
        /// </summary>
        /// <param name="OrderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDepositOrder(long OrderId, bool showSplash = true)
        {
            // The anonymous object takes its property name from the parameter, so getUrlEnCode
            // receives OrderId with a capital O. Other classes use orderId instead. Renaming the
            // parameter changes this name.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CustomerManager_OpenDepositOrder() + new { OrderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
        #endregion


        #region 积分管理
        /// <summary>
        /// 积分单数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryScoreOrder(OrderCondition condition, bool showSplash = true)
        {
            // Same shape as the stored-value query: the OrderCondition is posted as JSON, only to
            // the points URL.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerManager_QueryScoreOrder(), Limit.Com.Token, condition, showSplash, ContentType.Json);
        }


        /// <summary>
        /// 打开积分单
        /// </summary>
        /// <param name="OrderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenScoreOrder(long OrderId, bool showSplash = true)
        {
            // Opens one points order. The id is passed as OrderId in the query object, as in the
            // other open methods of this class.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CustomerManager_OpenScoreOrder() + new { OrderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
        #endregion


        #region 储值管理(退)
        /// <summary>
        /// 储值退单数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDepositRecreaseOrder(OrderCondition condition, bool showSplash = true)
        {
            // Refund orders are listed through their own URL, but they take the same
            // OrderCondition type as the forward orders.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerManager_QueryDepositRecreaseOrder(), Limit.Com.Token, condition, showSplash, ContentType.Json);
        }


        /// <summary>
        /// 打开储值退单
        /// </summary>
        /// <param name="OrderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDepositRecreaseOrder(long OrderId, bool showSplash = true)
        {
            // The long OrderId goes into the query text for the stored-value refund open URL.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CustomerManager_OpenDepositRecreaseOrder() + new { OrderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
        #endregion


        #region 积分管理(退)
        /// <summary>
        /// 积分退单数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryScoreRecreaseOrder(OrderCondition condition, bool showSplash = true)
        {
            // Points refunds reuse OrderCondition, posted as JSON to their own URL.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerManager_QueryScoreRecreaseOrder(), Limit.Com.Token, condition, showSplash, ContentType.Json);
        }


        /// <summary>
        /// 打开积分退单
        /// </summary>
        /// <param name="OrderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenScoreRecreaseOrder(long OrderId, bool showSplash = true)
        {
            // Opens one points refund order. Only OrderId is sent, besides the token.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CustomerManager_OpenScoreRecreaseOrder() + new { OrderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
        #endregion


        #region 客户流水管理
        /// <summary>
        /// 查询客户账户流水日志列表
        /// </summary>
        /// <param name="capitalType"></param>
        /// <param name="mobile"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="action"></param>
        /// <param name="capitalResult"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryCustomerCapital(PellelorCapitalType capitalType, string mobile, string beginDate, string endDate, byte action, PellelorCapitalResult capitalResult, bool showSplash = true)
        {
            // All six filters go into the query text. mobile, beginDate and endDate are strings,
            // so any date formatting is left to the caller. action is a byte, and the two enums
            // are passed as they are; how they are written is up to getUrlEnCode.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CustomerManager_QueryCustomerCapital() + new { capitalType, mobile, beginDate, endDate, action, capitalResult }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
        #endregion


        #region 客户导入

        /// <summary>
        /// 通过excel导入客户数据
        /// </summary>
        /// <param name="list">客户数据</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse ImportCustomer(List<ImportCustomer> list, bool showSplash = true)
        {
            // The whole list is sent in a single request as one JSON body, and an empty list is
            // posted as it is.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CustomerManager_ImportCustomer(), Limit.Com.Token, list, showSplash,ContentType.Json);
        }

        #endregion
    }
}
