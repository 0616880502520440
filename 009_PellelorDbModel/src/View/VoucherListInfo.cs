namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 代金券列表
    /// </summary>
    public class VoucherListInfo
    {
        public long Id { get; set; }
        public bool IsCustomer { get; set; }
    }
}
