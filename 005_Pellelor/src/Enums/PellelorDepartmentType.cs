using System;

namespace Pellelor.Enums
{
    /// <summary>
    /// Types can be combined, for example Depot | Store is 6.
    /// </summary>
    [Flags]
    public enum PellelorDepartmentType:byte
    {
        Admin=1,
        Depot=2,
        Store=4
    }
}
