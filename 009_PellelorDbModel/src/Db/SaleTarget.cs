using System;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 销售目标
    /// </summary>
    public class SaleTarget
    {
        public long Id { get; set; }
        /// <summary>
        /// 目标组
        /// </summary>
        public int SaleTargetGroupId { get; set; }
        public int DepartmentId { get; set; }
        public int PersonnelId { get; set; }
        /// <summary>
        /// 月份
        /// </summary>
        public DateTime? Month { get; set; }
        /// <summary>
        /// 目标金额
        /// </summary>
        public decimal Amount { get; set; } = 0.00M;
        public byte[] TimeStamp { get; set; }
    }
}
