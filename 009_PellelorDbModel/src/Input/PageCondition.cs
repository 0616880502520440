/*
 * Adds PageIndex and PageCount as public fields, not properties, and both start at 0.
 */
using Pellelor.Db.Model.Base.Condition;

namespace Pellelor.Db.Model.Input
{
    public class PageCondition : BaseCondition
    {
        public int PageIndex;
        public int PageCount;
    }
}
