/*
 * Plain company record with no change notification, unlike the order classes.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 关联公司
    /// </summary>
    public class RelatedCompany
    {
        public int Id { get; set; }
        /// <summary>
        /// String fields start as "" rather than null; Balance and InitialBalance start at 0.00M.
        /// </summary>
        public string Code { get; set; } = "";
        public string Pym { get; set; } = "";
        public string Company { get; set; } = "";
        public string CompanyShort { get; set; } = "";
        public string Contact { get; set; } = "";
        public string Mobile { get; set; } = "";
        public string Address { get; set; } = "";
        public string Remark { get; set; } = "";
        /// <summary>
        /// TimeStamp has no initializer and stays null until assigned.
        /// </summary>
        public byte[] TimeStamp { get; set; }
        public decimal Balance { get; set; } = 0.00M;
        public decimal InitialBalance { get; set; } = 0.00M;
    }
}
