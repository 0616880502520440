/*
 * Plain draft record with an id, an optional date-time, a remark and a Saler name. It raises no
 * change events, and its strings start empty.
 */
using Pellelor.Interface;
using System;

namespace Pellelor.Db.Model.View
{
    public class PendingOrderDraft
    {
        public long Id { get; set; }

        public DateTime? DateTime { get; set; }

        public String Remark { get; set; } = "";

        public String Saler { get; set; } = "";
    }
}
