/*
 * Holds a scrap order header and current and old line lists, all created empty, plus an action
 * that starts at the enum value 0.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
    public class CreateUpdateScrapOrder
    {
        public ScrapOrder Order { get; set; } = new ScrapOrder();

        public List<ScrapOrderList> OrderList { get; set; } = new List<ScrapOrderList>();

        public List<ScrapOrderList> OldOrderList { get; set; } = new List<ScrapOrderList>();

        public PellelorOrderAction Action { get; set; }
    }
}
