/*
 * Adds an IsCustomer flag to the voucher record for listing.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 代金券列表
    /// </summary>
    public class VoucherListInfo : Pellelor.Db.Model.Db.Voucher
    {
        public bool IsCustomer { get; set; }
    }
}
