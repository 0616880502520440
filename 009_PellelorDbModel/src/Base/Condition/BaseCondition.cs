/*
 * Abstract base that gives each derived condition model a PellelorCondition list, already created
 * and empty.
 */
using System.Collections.Generic;
using Pellelor.Class;

namespace Pellelor.Db.Model.Base.Condition
{
    public abstract class BaseCondition
    {
        public List<PellelorCondition> Conditions { get; set; } = new List<PellelorCondition>();
    }
}
