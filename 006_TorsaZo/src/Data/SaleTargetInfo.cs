/*
 * Shapes a yearly sales-target sheet: a header with type, year, company name and logo image, and
 * one row per department with a target for each month.
 */
using System.Drawing;

namespace TorsaZo.Data
{
    public class SaleTargetInfo
    {
        public string Type { get; set; } = "";
        public int Year { get; set; }
        public Image CompanyImage { get; set; }
        public string Company { get; set; } = "";
    }

    public class SaleTargetListInfo
    {
        public string Department { get; set; } = "";
        public string Code { get; set; } = "";
        /// <summary>
        /// The twelve months are separate fields that start at zero. A row built without values
        /// shows zero targets, and any yearly total has to be summed from them by the caller.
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
