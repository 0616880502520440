/*
 * Holds data for a contract report. The header adds the printing user, print time and an optional
 * entry date to BaseOrder. Each row describes one employee's contract with its dates, wages and
 * text.
 */
using System;

namespace TorsaZo.Data
{
    public class ContractInfo : TorsaZo.Base.BaseOrder
    {
        public string PrintUserName { get; set; } = "";
        public DateTime PrintDateTime { get; set; }
        public DateTime? EntryDate { get; set; }
    }

    public class ContractListInfo
    {
        public int WorkId { get; set; }
        public string Name { get; set; } = "";
        public string No { get; set; } = "";
        public string ContractType { get; set; } = "";
        public string Department { get; set; } = "";
        public string CurrentDepartment { get; set; } = "";
        public string Duty { get; set; } = "";
        public string WorkAddress { get; set; } = "";
        /// <summary>
        /// Every row date is nullable, so a contract can lack any of them, for example a dissolve
        /// date while it is still in force.
        /// </summary>
        public DateTime? EntryDate { get; set; }
        public DateTime? SigningDate { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? TrialEndDate { get; set; }
        /// <summary>
        /// TrialWages and Wages are plain decimals that default to 0, unlike the nullable dates.
        /// </summary>
        public decimal TrialWages { get; set; }
        public decimal Wages { get; set; }
        public DateTime? DissolveDate { get; set; }
        public DateTime? CreateDateTime { get; set; }
        public string Content { get; set; } = "";
        public string Remark { get; set; } = "";
    }
}
