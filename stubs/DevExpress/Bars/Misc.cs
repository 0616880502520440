// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System.ComponentModel;
using System.Reflection;
using DevExpress.Utils.Localization;

namespace DevExpress.XtraBars.Docking2010.Customization
{
    /// <summary>Registers a skin assembly for the adorner windows; the stand-in has none to register.</summary>
    public static class AsyncAdornerBootStrapper
    {
        public static void RegisterAssembly(Assembly assembly)
        {
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>Pop-up alert windows (the project names the namespace only).</summary>
    public class AlertControl : Component
    {
    }
}

namespace DevExpress.XtraBars.Controls
{
    /// <summary>Base of the bars' own controls (the project names the namespace only).</summary>
    public class CustomControl : System.Windows.Forms.Control
    {
    }
}

namespace DevExpress.XtraScheduler.Localization
{
    public enum SchedulerStringId { Caption_Appointment, Caption_Event, Caption_Busy, Caption_Free, Caption_Tentative, Caption_OutOfOffice, Caption_WorkingElsewhere }

    public class SchedulerLocalizer : XtraLocalizer<SchedulerStringId>
    {
    }
}
