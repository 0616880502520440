/*
 * Schedule day kinds: Holiday (1) for rest and Work (2).
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorSchedualType:byte
    {
        [Description("休息")]Holiday =1,
        [Description("上班")]Work=2
    }
}
