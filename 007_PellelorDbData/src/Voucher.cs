/*
 * Saves, lists, opens and deletes vouchers. The list query is a POST of VoucherCondition and the
 * open call is a GET with the id encoded; every call reads Limit.Com.Token at call time.
 */
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
namespace Pellelor.Db.Data
{
    public class Voucher
    {
        /// <summary>
        /// Inside class Voucher, the simple name Voucher refers to this class rather than the
        /// imported model type, so the parameter type is written in full.
        /// </summary>
        public PellelorResponse CreateUpdate(Pellelor.Db.Model.Db.Voucher voucher, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Voucher_CreateUpdate(), Limit.Com.Token, voucher, showSplash);
        }

        public PellelorResponse QueryList(VoucherCondition conditions, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Voucher_QueryList(), Limit.Com.Token, conditions , showSplash);
        }

        public PellelorResponse OpenById(long id, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Voucher_OpenById() + new { id }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse Delete(NormalDelete<long> delete, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Voucher_Delete(), Limit.Com.Token, delete, showSplash);
        }
    }
}
