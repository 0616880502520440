/*
 * Personnel classification kinds as combinable flags: duty, executive level and class group.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    [Flags]
    public enum PellelorPersonnelComType : byte
    {
        [Description("岗位")]Duty=1,
        [Description("行政级别")]ExecutiveLevel=2,
        [Description("班组")]ClassGroup=4
    }
}
