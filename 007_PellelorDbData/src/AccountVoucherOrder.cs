/*
 * Wraps the account voucher order endpoints as blocking HTTPS calls that return the
 * PellelorResponse as received. Writes post an input model to a PostUrl address, while reads send
 * a GET to a GetUrl address with query text built from an anonymous object by getUrlEnCode. Every
 * call sends the shared Com.Token and passes showSplash through, so callers can turn the splash
 * off for background requests.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using System;

namespace Pellelor.Db.Data
{
    public class AccountVoucherOrder
    {
        public PellelorResponse CreateUpdateOrder(CreateUpdateAccountVoucherOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.AccountVoucherOrder_CreateUpdateOrder(), Com.Token, order, showSplash);
        }
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.AccountVoucher_QueryDraftList(), Com.Token, showSplash);
        }
        public PellelorResponse OpenDraftOrder(Int64 orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.AccountVoucher_OpenDraftOrder() + new
            {
                // The property name is taken from the parameter, so renaming orderId also renames
                // the field that getUrlEnCode encodes.
                orderId
            }.getUrlEnCode(), Com.Token, showSplash);
        }
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.AccountVoucherOrder_DeleteOrder(), Com.Token, order, showSplash);
        }
        public PellelorResponse OpenOrder(Int64 orderId, PellelorOrderType orderType, PellelorOrderState orderState, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.AccountVoucherOrder_OpenOrder() + new
            {
                // All three values sit in one anonymous object, so one getUrlEnCode call encodes
                // them together.
                orderId,
                orderType,
                orderState
            }.getUrlEnCode(), Com.Token, showSplash);
        }
    }
}
