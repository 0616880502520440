/*
 * Three plain data holders used as report tags for signing, renewal and termination notices. Each
 * carries the employee name and a print date.
 */
using System;

namespace TorsaZo.Input
{
    /// <summary>
    /// 签订合同通知书（报表的 Tag）
    /// </summary>
    public class ContractSignNotice
    {
        public string Name { get; set; } = "";
        /// <summary>
        /// HandOverDate and PrintDate are non-nullable, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime HandOverDate { get; set; }
        public DateTime PrintDate { get; set; }
    }

    /// <summary>
    /// 续签合同通知书（报表的 Tag）
    /// </summary>
    public class ContractContinue
    {
        public string Name { get; set; } = "";
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// A renewal keeps the old period and the new period side by side.
        /// </summary>
        public DateTime NewBeginDate { get; set; }
        public DateTime NewEndDate { get; set; }
        public DateTime PrintDate { get; set; }
    }

    /// <summary>
    /// 解除合同通知书（报表的 Tag）
    /// </summary>
    public class ContractRelieve
    {
        public string Name { get; set; } = "";
        public string Duty { get; set; } = "";
        public string Content { get; set; } = "";
        public int ContractMonths { get; set; }
        /// <summary>
        /// The signing, entry and dissolve dates are nullable, unlike the hand-over and print
        /// dates, so they may be absent. ContractMonths is a plain count.
        /// </summary>
        public DateTime? SigningDate { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? DissolveDate { get; set; }
        public DateTime HandOverDate { get; set; }
        public DateTime PrintDate { get; set; }
    }
}
