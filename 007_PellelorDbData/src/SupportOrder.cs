/*
 * Covers support-order requests: listing retail and in-site orders, looking one up by code or id,
 * reading its trail, saving and deleting. Lookups are GETs with parameters appended to a
 * Utils.GetUrl address, and saving and deleting POST a model to a Utils.PostUrl address. Every
 * method reads Limit.Com.Token at call time and returns the helper's PellelorResponse.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
namespace Pellelor.Db.Data
{
    public class SupportOrder
    {
        public PellelorResponse QueryRetailOrderList(string code, int departmentId, bool showSplash = true)
        {
            // Two parameters are encoded together from one anonymous object. code is not checked
            // here, so a null or empty value reaches getUrlEnCode as is.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.SupportOrder_QueryRetailOrderList() + new { code, departmentId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse QueryInSiteOrderList( bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.SupportOrder_QueryInSiteOrderList(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse InSiteQueryOrder(string orderCode, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.SupportOrder_InSiteQueryOrder() + new { orderCode }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse CreateUpdateOrder(CreateSupprotOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.SupportOrder_CreateUpdateOrder(), Limit.Com.Token, order, showSplash);
        }

        public PellelorResponse OpenInSiteOrder(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.SupportOrder_OpenInSiteOrder() + new { orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse QuerySupportOrderTrailFollow(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.SupportOrder_QuerySupportOrderTrailFollow() + new { orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse Delete(NormalDelete<long> order, bool showSplash = true)
        {
            // Delete posts a NormalDelete<long>, which matches the long ids taken by
            // OpenInSiteOrder and QuerySupportOrderTrailFollow.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.SupportOrder_Delete(), Limit.Com.Token, order, showSplash);
        }
    }
}
