/*
 * Shapes a yearly personnel target sheet. The header names the target group, type, year and
 * company with its logo. Each row, keyed by WorkId and PersonnelName, holds a target for each
 * month.
 */
using System.Drawing;

namespace TorsaZo.Data
{
    public class TargetInfo
    {
        public string TargetGroup { get; set; } = "";
        public string Type { get; set; } = "";
        public int Year { get; set; }
        public Image CompanyImage { get; set; }
        public string Company { get; set; } = "";
    }

    public class TargetListInfo
    {
        public int WorkId { get; set; }
        public string PersonnelName { get; set; } = "";
        /// <summary>
        /// The months are separate fields that start at zero, so yearly or quarterly totals have to
        /// be summed from the twelve values by the caller.
        /// </summary>
        public decimal January { get; set; } = 0.00m;
        public decimal February { get; set; } = 0.00m;
        public decimal March { get; set; } = 0.00m;
        public decimal April { get; set; } = 0.00m;
        public decimal May { get; set; } = 0.00m;
        public decimal June { get; set; } = 0.00m;
        public decimal July { get; set; } = 0.00m;
        public decimal August { get; set; } = 0.00m;
        public decimal September { get; set; } = 0.00m;
        public decimal October { get; set; } = 0.00m;
        public decimal November { get; set; } = 0.00m;
        public decimal December { get; set; } = 0.00m;
    }
}
