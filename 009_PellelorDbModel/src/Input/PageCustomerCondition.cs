/*
 * Adds paging properties that default to page 1 with 5000 rows, plus an All flag that starts
 * false.
 */
using Pellelor.Db.Model.Base.Condition;

namespace Pellelor.Db.Model.Input
{
    public class PageCustomerCondition : BaseCondition
    {
        public int PageIndex { get; set; } = 1;
        public int PageCount { get; set; } = 5000;

        public bool All { get; set; }
    }
}
