/*
 * Sends one DepositRecreaseOrder to the server: CreateReturn posts the given order with the
 * current Limit.Com.Token and returns PellelorHttpHelper's response unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Helper;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
  public  class DepositRecreaseOrder
    {
        /// <summary>
        /// 创建退仓单
        /// </summary>
        /// <param name="depositOrder"></param>
        /// <returns></returns>
        public PellelorResponse CreateReturn(CreateDepositRecreaseOrder depositOrder, bool showSplash = true)
        {
           
            // The order object is the whole request body and is neither read nor modified here.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.DepositRecreaseOrder_CreateOrder(), Limit.Com.Token, depositOrder, showSplash);
        }
    }
}
