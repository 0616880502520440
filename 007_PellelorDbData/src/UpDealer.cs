/*
 * Lists UpDealer classes and records, saves one record and deletes by int id. Each call goes
 * through PellelorHttpHelper with the Limit.Com.Token current at that moment.
 */
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;

namespace Pellelor.Db.Data
{
    public class UpDealer
    {
        public PellelorResponse QueryClassList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Updealer_QueryClassList(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse QueryList(bool showSplash = true)
        {
            // Both list reads are plain GETs with no query string appended.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Updealer_QueryList(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// Posts the model type Pellelor.Db.Model.Db.UpDealer itself as the body. The full name is
        /// needed because this class has the same name.
        /// </summary>
        public PellelorResponse CreateUpdate(Pellelor.Db.Model.Db.UpDealer upDealer, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.UpDealer_CreateUpdate(), Limit.Com.Token, upDealer, showSplash);
        }

        public PellelorResponse Delete(NormalDelete<int> delete, bool showSplash = true)
        {
            // NormalDelete<int> is posted as the body, because ids here are ints, unlike the long
            // ids used for vouchers and support orders.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.UpDealer_Delete(), Limit.Com.Token, delete, showSplash);
        }
    }
}
