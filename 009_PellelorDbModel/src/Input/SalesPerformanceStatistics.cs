/*
 * Sales performance query over a date range. DepartmentId starts empty, while Personnel starts
 * null.
 */
using System;

namespace Pellelor.Db.Model.Input
{
    public class SalesPerformanceStatistics
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string DepartmentId { get; set; } = string.Empty;
        public string Personnel { get; set; }

    }
}
