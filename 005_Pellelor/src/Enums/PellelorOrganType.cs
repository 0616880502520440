/*
 * Trading-party kinds as combinable byte flags. Single names alias one bit, ClientSupplier is
 * UpDealer | DownDealer (3), and All sets all six bits (63), so HasFlag(Customer) on All is true.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    [Flags]
    public enum PellelorOrganType  : byte
    {
        None=0,
        [Description("供应商")]UpDealer=1,
        [Description("分销商")]DownDealer=2,
        [Description("物流公司")]Logics=4,
        [Description("其他往来单位")]OtherIntercourse=8,
        [Description("零售会员")]Customer=16,
        [Description("零售散客")]Fit = 32,

        // names the pages use
        Payable = UpDealer,
        Supplier = UpDealer,
        Updealer = UpDealer,
        Dealer = DownDealer,
        客户 = DownDealer,
        购货单位 = DownDealer,
        Cashier = Fit,
        ClientSupplier = UpDealer | DownDealer,
        All = UpDealer | DownDealer | Logics | OtherIntercourse | Customer | Fit,
    }
}
