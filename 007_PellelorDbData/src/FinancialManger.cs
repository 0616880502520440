/*
 * Reads finance documents from the server: payment and gathering orders, their increase and
 * recrease variants, expense orders and income orders. Each of the eight kinds has a Query method
 * and an Open method. The Query method POSTs an OrderCondition to a Utils.PostUrl endpoint. The
 * Open method GETs one order by appending an encoded orderId to a GetUrl endpoint. All sixteen
 * methods pass the current Com.Token and showSplash to PellelorHttpHelper and return its
 * PellelorResponse unchanged. The class has no create or delete methods; those live in classes
 * such as Gathering, ExpenseOrder and IncomeOrder.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
   /// <summary>
   /// 财务管理
   /// </summary>
   public class FinancialManger
    {

        /// <summary>
        /// 查询付款单
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryPaymentOrder(OrderCondition condition, bool showSplash = true)
        {
            // Payment-order list. The OrderCondition is the whole request body and is neither read
            // nor modified here.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.FinancialManger_QueryPaymentOrder(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 查询收款单
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryGatheringOrder(OrderCondition condition, bool showSplash = true)
        {
            // Gathering-order list. It takes the same OrderCondition type as the payment query, so
            // one condition object fits either.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.FinancialManger_QueryGatheringOrder(), Com.Token, condition, showSplash);
        }


        /// <summary>
        /// 查询付款增减单
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryPaymentIncreaseOrder(OrderCondition condition, bool showSplash = true)
        {
            // Posts to FinancialManger_QueryPaymentIncreaseOrder. Recrease orders are fetched
            // separately by QueryPaymentRecreaseOrder below.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.FinancialManger_QueryPaymentIncreaseOrder(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 查询付款减项单
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryPaymentRecreaseOrder(OrderCondition condition, bool showSplash = true)
        {
            // Payment recrease list, the counterpart of the increase query above, with the same
            // request shape.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.FinancialManger_QueryPaymentRecreaseOrder(), Com.Token, condition, showSplash);
        }


        /// <summary>
        /// 查询收款增项单
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryGatheringIncreaseOrder(OrderCondition condition, bool showSplash = true)
        {
            // Gathering increase list: the same request shape, sent to a different endpoint.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.FinancialManger_QueryGatheringIncreaseOrder(), Com.Token, condition, showSplash);
        }


        /// <summary>
        /// 查询收款减项单
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryGatheringRecreaseOrder(OrderCondition condition, bool showSplash = true)
        {
            // Gathering recrease list. Which orders match is decided by the server from the
            // condition.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.FinancialManger_QueryGatheringRecreaseOrder(), Com.Token, condition, showSplash);
        }


        /// <summary>
        /// 查询支出单
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryExpenseOrder(OrderCondition condition, bool showSplash = true)
        {
            // Expense-order list. ExpenseOrder offers a separate draft list; this query uses its
            // own endpoint.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.FinancialManger_QueryExpenseOrder(), Com.Token, condition, showSplash);
        }


        /// <summary>
        /// 查询收入单
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryIncomeOrder(OrderCondition condition, bool showSplash = true)
        {
            // Income-order list, the last of the eight POST queries in this class.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.FinancialManger_QueryIncomeOrder(), Com.Token, condition, showSplash);
        }




        /// <summary>
        /// 打开付款单
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenPaymentOrder(long orderId, bool showSplash = true)
        {
            // GET with orderId appended through getUrlEnCode. The id is not checked here, so any
            // long value, zero included, is passed on.
            return PellelorHttpHelper.HttpsGet(GetUrl.FinancialManger_OpenPaymentOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }


        /// <summary>
        /// 打开付款增项单
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenPaymentIncreaseOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single payment increase order by id.
            return PellelorHttpHelper.HttpsGet(GetUrl.FinancialManger_OpenPaymentIncreaseOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }


        /// <summary>
        /// 打开付款减项单
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenPaymentRecreaseOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single payment recrease order by id.
            return PellelorHttpHelper.HttpsGet(GetUrl.FinancialManger_OpenPaymentRecreaseOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }



        /// <summary>
        /// 打开收款单
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenGatheringOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single gathering order. Gathering.OpenDraftOrder fetches drafts from a
            // different endpoint.
            return PellelorHttpHelper.HttpsGet(GetUrl.FinancialManger_OpenGatheringOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }


        /// <summary>
        /// 打开收款增项单
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenGatheringIncreaseOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single gathering increase order by id.
            return PellelorHttpHelper.HttpsGet(GetUrl.FinancialManger_OpenGatheringIncreaseOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开收款减项单
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenGatheringRecreaseOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single gathering recrease order by id.
            return PellelorHttpHelper.HttpsGet(GetUrl.FinancialManger_OpenGatheringRecreaseOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }



        /// <summary>
        /// 打开支出单
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenExpenseOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single expense order. Com.Token is read on each call, so the value current
            // at that moment is the one sent.
            return PellelorHttpHelper.HttpsGet(GetUrl.FinancialManger_OpenExpenseOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开收入单
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenIncomeOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single income order by id. As with every Open method here, no request body
            // is sent.
            return PellelorHttpHelper.HttpsGet(GetUrl.FinancialManger_OpenIncomeOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }
    }
}
