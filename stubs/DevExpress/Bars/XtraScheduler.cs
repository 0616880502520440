// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
// Scheduler: a plain control holding its appointments, plus the types that the scheduler's own
// internal helpers (001_DevExpressXtraScheduler, built into this stand-in) work with.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler
{
    public enum AppointmentStatusType { Free, Tentative, Busy, OutOfOffice, WorkingElsewhere, Custom }
    public enum AppointmentSnapToCellsMode { Auto, Always, Never, Disabled }

    public static class AppointmentStatusCollection
    {
        /// <summary>
        /// The colour each status paints with when none is set: the same hues as the scheduler's
        /// timeline brushes (SchedulerBrushHelper); Free and Custom are white.
        /// </summary>
        public static Color GetDefaultStatusColor(AppointmentStatusType type)
        {
            switch (type)
            {
                case AppointmentStatusType.Tentative:
                    return Color.FromArgb(106, 106, 198);
                case AppointmentStatusType.Busy:
                    return Color.FromArgb(66, 66, 234);
                case AppointmentStatusType.OutOfOffice:
                    return Color.FromArgb(153, 0, 153);
                case AppointmentStatusType.WorkingElsewhere:
                    return Color.FromArgb(68, 68, 68);
                default:
                    return Color.White;
            }
        }
    }

    /// <summary>A time span whose ends can be moved.</summary>
    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end < start ? start : end;
        }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get { return End - Start; } }

        /// <summary>The common part of both intervals; an empty interval at the later start when they do not meet.</summary>
        public TimeInterval Intersect(TimeInterval other)
        {
            DateTime start = DateTimeHelper.Max(Start, other.Start);
            DateTime end = End < other.End ? End : other.End;
            return new TimeInterval(start, end < start ? start : end);
        }
    }

    public class Resource
    {
        public object Id { get; set; }
        public string Caption { get; set; }
    }

    public class Appointment
    {
        public Appointment() { }
        public Appointment(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; }
        public AppointmentStatusType Status { get; set; }
        public object RowHandle { get; set; }
        public Appointment RecurrencePattern { get; set; }
        public bool LongerThanADay { get { return End - Start >= TimeSpan.FromDays(1); } }
    }

    public class AppointmentBaseCollection : List<Appointment>
    {
    }

    public interface IAppointmentLayoutInfo
    {
        Appointment Appointment { get; }
        DateTime Start { get; }
        DateTime End { get; }
    }

    public class CustomAppointmentSortEventArgs : EventArgs
    {
        public CustomAppointmentSortEventArgs(IAppointmentLayoutInfo first, IAppointmentLayoutInfo second)
        {
            SetValues(first, second);
        }
        public IAppointmentLayoutInfo First { get; private set; }
        public IAppointmentLayoutInfo Second { get; private set; }
        /// <summary>Below zero: First goes before Second; above zero: after.</summary>
        public int Result { get; set; }
        public void SetValues(IAppointmentLayoutInfo first, IAppointmentLayoutInfo second)
        {
            First = first;
            Second = second;
            Result = 0;
        }
    }

    public interface ISupportCustomAppointmentLayout
    {
        void RaiseCustomAppointmentSort(CustomAppointmentSortEventArgs e);
    }

    public class SchedulerOptionsBehavior
    {
        /// <summary>
        /// Only stored: no appointment layout is calculated on another thread here. The real
        /// control does those calculations in a separate thread when this is true.
        /// </summary>
        public bool UseAsyncMode { get; set; }
    }

    public class SchedulerViewBase
    {
        /// <summary>
        /// Only stored: the stub calculates no appointments to suppress.
        /// </summary>
        public bool SuppressCalculateAppointments { get; set; }
    }

    /// <summary>Actions run in order; an action enqueued runs at once.</summary>
    public class SchedulerActionQueue
    {
        public void EnqueueAction(Action action)
        {
            action();
        }
    }

    public class SchedulerControl : Control
    {
        public SchedulerControl()
        {
            Appointments = new AppointmentBaseCollection();
            OptionsBehavior = new SchedulerOptionsBehavior();
            ActiveView = new SchedulerViewBase();
            ActionQueue = new SchedulerActionQueue();
        }
        public AppointmentBaseCollection Appointments { get; private set; }
        public SchedulerOptionsBehavior OptionsBehavior { get; private set; }
        public SchedulerViewBase ActiveView { get; private set; }
        public SchedulerActionQueue ActionQueue { get; private set; }

        /// <summary>
        /// changeType is ignored and only a repaint is requested. The real control recalculates its
        /// view and appointment layouts according to the kind of change.
        /// </summary>
        public void ApplyChanges(SchedulerControlChangeType changeType)
        {
            Invalidate();
        }
    }
}

namespace DevExpress.XtraScheduler.Native
{
    [Flags]
    public enum SchedulerControlChangeType { None = 0, AppointmentStorage = 1, View = 2, LayoutInvalidated = 4, IsDirty = 8 }

    [Flags]
    public enum ChangeActions { None = 0, RecalcViewLayout = 1, RecalcAppointmentsLayout = 2, RaiseChanged = 4 }

    public static class DateTimeHelper
    {
        public static DateTime Max(DateTime a, DateTime b)
        {
            return a > b ? a : b;
        }
    }

    public class SchedulerControlChangeManager
    {
        public SchedulerControlChangeManager(List<SchedulerControlChangeType> changeTypes, ChangeActions actions)
        {
            ChangeTypes = changeTypes;
            Actions = actions;
        }
        protected List<SchedulerControlChangeType> ChangeTypes { get; private set; }
        protected ChangeActions Actions { get; private set; }
        protected internal bool IsResizing { get; set; }

        protected internal virtual ChangeActions RecalcFinalLayout()
        {
            return Actions;
        }
    }

    public class TimeZoneHelper
    {
        /// <summary>Client time is the machine's time here: the interval comes back as it is.</summary>
        public TimeInterval ToClientTime(TimeInterval interval)
        {
            return new TimeInterval(interval.Start, interval.End);
        }
    }

    public struct AppointmentCellIndexes
    {
        public AppointmentCellIndexes(int firstCellIndex, int lastCellIndex)
        {
            FirstCellIndex = firstCellIndex;
            LastCellIndex = lastCellIndex;
        }
        public int FirstCellIndex { get; private set; }
        public int LastCellIndex { get; private set; }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    public interface IAppointmentView
    {
        Appointment Appointment { get; }
        TimeInterval Interval { get; set; }
    }

    /// <summary>The cells (consecutive time intervals) of one resource that appointments are laid out in.</summary>
    public class CellContainerLayoutInfo
    {
        readonly IList<TimeInterval> cells;

        public CellContainerLayoutInfo(IList<TimeInterval> cells, Resource resource, CancellationToken token)
        {
            this.cells = cells;
            Resource = resource;
            Token = token;
            TimeZoneHelper = new TimeZoneHelper();
            Interval = cells.Count == 0 ? new TimeInterval(DateTime.MinValue, DateTime.MinValue) : new TimeInterval(cells[0].Start, cells[cells.Count - 1].End);
        }

        public TimeInterval Interval { get; private set; }
        public Resource Resource { get; private set; }
        public CancellationToken Token { get; private set; }
        public TimeZoneHelper TimeZoneHelper { get; private set; }
        public AppointmentSnapToCellsMode AppointmentSnapToCells { get; set; }
        public int AppointmentMinSize { get; set; }
        public int CellMinSize { get; set; } = 1;
        public int LastCellIndex { get { return cells.Count - 1; } }

        public TimeInterval GetCellIntervalByIndex(int index)
        {
            return cells[Math.Max(0, Math.Min(index, cells.Count - 1))];
        }

        /// <summary>The first and last cells the interval touches (clamped to the container).</summary>
        public AppointmentCellIndexes GetCellIndexes(TimeInterval interval)
        {
            int first = 0;
            while (first < cells.Count - 1 && cells[first].End <= interval.Start)
                first++;
            int last = first;
            while (last < cells.Count - 1 && cells[last + 1].Start < interval.End)
                last++;
            return new AppointmentCellIndexes(first, last);
        }
    }
}

namespace DevExpress.XtraScheduler.Drawing.Internal
{
    public interface IDateNavigatorObjectViewInfo
    {
        void SetShowHeader(bool showHeader);
        void SetView(DevExpress.XtraEditors.Controls.DateEditCalendarViewType view);
    }
}

namespace DevExpress.XtraScheduler.iCalendar.Components
{
    /// <summary>Base of the iCalendar components (the project names the namespace only).</summary>
    public abstract class iCalendarComponentBase
    {
    }
}
