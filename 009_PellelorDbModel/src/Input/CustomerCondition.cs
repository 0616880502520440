/*
 * Adds an All flag to the BaseCondition filter, and the flag starts false.
 */
using Pellelor.Db.Model.Base.Condition;

namespace Pellelor.Db.Model.Input
{
    public class CustomerCondition : BaseCondition
    {
        public bool All { get; set; }
    }
}
