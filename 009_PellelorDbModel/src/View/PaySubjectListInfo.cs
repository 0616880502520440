using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// One payment subject line. Amount starts at 0.00 and its sign is not checked.
    /// </summary>
    public class PaySubjectListInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 科目
        /// </summary>
        public string Subject { get; set; } = "";
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; } = 0.00m;
    }
}
