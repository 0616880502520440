/*
 * Holds a date range and two string filters. DepartmentId and No start empty, while both dates
 * start at DateTime.MinValue.
 */
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
using System;

namespace Pellelor.Db.Model.Input
{
    public class PsiStatictis
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public string DepartmentId { get; set; } = "";
        public string No { get; set; } = "";
    }
}
