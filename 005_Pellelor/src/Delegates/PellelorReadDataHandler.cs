using DevExpress.XtraReports.UI;
using Pellelor.Entities;
using Pellelor.Enums;
using Pellelor.Event;
using Pellelor.Interfaces;

namespace Pellelor.Delegates
{
    /// <summary>
    /// A delegate that takes no arguments and returns a PellelorReadDataHandler.
    /// </summary>
    public delegate PellelorHandler.PellelorReadDataHandler ReadDelegate();
}
