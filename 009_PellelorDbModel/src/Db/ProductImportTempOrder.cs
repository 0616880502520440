/*
 * A plain header record with a long Id, an optional Date, a DepartmentId, a Count and a Remark
 * that starts empty; it raises no change notifications.
 */
using System;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class ProductImportTempOrder
    {
        public long Id { get; set; }
        public DateTime? Date { get; set; }
        public int DepartmentId { get; set; }
        public int Count { get; set; }
        public string Remark { get; set; } = "";
    }
}
