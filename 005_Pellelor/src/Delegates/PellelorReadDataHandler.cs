using DevExpress.XtraReports.UI;
using Pellelor.Enums;

namespace Pellelor.Delegates
{
    /// <summary>
    /// A delegate that takes no arguments and returns a PellelorReadDataHandler.
    /// </summary>
    public delegate PellelorHandler.PellelorReadDataHandler ReadDelegate();
}
