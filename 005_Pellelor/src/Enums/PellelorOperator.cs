/*
 * Logical connectors for combining conditions: And (1) or Or (2).
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorOperator
    {
        [Description("并且")]And=1,
        [Description("或者")]Or=2
    }
}
