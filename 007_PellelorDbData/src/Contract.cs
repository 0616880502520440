/*
 * Client calls for contracts: list contracts of one PellelorContractType, sign a new contract,
 * delete contracts, and dissolve a cooperation. The list is a GET with the type appended through
 * getUrlEnCode; the other three post their models as JSON. Every request carries Limit.Com.Token
 * read when the call runs, and the PellelorResponse comes back unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 合同管理
    /// </summary>
    public class Contract
    {

        /// <summary>
        /// 查询指定类型的合同列表
        /// </summary>
        /// <param name="contractType"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryList(PellelorContractType contractType, bool showSplash = true)
        {
            // contractType is an enum placed in the anonymous object. How its value is written
            // into the URL is decided by getUrlEnCode.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Contract_QueryList() + new { contractType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 签署合同
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Create(CreateContract contract, bool showSplash = true)
        {
            // Signing a contract is a plain JSON post of the CreateContract model.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Contract_Create(), Limit.Com.Token, contract, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 删除合同
        /// </summary>
        /// <param name="delete"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Delete(NormalDelete<int> delete, bool showSplash = true)
        {
            // Takes the generic NormalDelete closed over int, posted as JSON to the contract
            // delete URL.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Contract_Delete(), Limit.Com.Token, delete, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 解除合作
        /// </summary>
        /// <param name="delete"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Dissolve(DissolveContract delete, bool showSplash = true)
        {
            // Dissolving has its own endpoint, separate from Delete, and its own DissolveContract
            // model, also posted as JSON.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Contract_Dissolve(), Limit.Com.Token, delete, showSplash, ContentType.Json);
        }
    }
}
