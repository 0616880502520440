/*
 * Adds no members, so it is BaseCondition under another type name.
 */
using Pellelor.Db.Model.Base.Condition;

namespace Pellelor.Db.Model.Input
{
    public class OrderCondition : BaseCondition
    {

    }

}
