/*
 * During a resize in async mode, runs the final layout recalculation with appointment calculation
 * suppressed, then queues an ApplyChanges that flags storage, view, layout and dirty state so the
 * appointments are calculated later. In every other case the base behaviour runs unchanged.
 */
using System.Collections.Generic;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Internal;

namespace DevExpress.XtraScheduler.Native {
    #region WinSchedulerControlChangeManager
    public class WinSchedulerControlChangeManager : SchedulerControlChangeManager {
        public WinSchedulerControlChangeManager(SchedulerControl scheduler, List<SchedulerControlChangeType> changeTypes, ChangeActions actions)
            : base(changeTypes, actions) {
            this.Scheduler = scheduler;
        }
        SchedulerControl Scheduler { get; set; }
        protected internal override ChangeActions RecalcFinalLayout() {
            if (!IsResizing || !Scheduler.OptionsBehavior.UseAsyncMode)
                return base.RecalcFinalLayout();
            Scheduler.ActiveView.SuppressCalculateAppointments = true;
            try {
                ChangeActions result = base.RecalcFinalLayout();
                Scheduler.ActionQueue.EnqueueAction(ForceApplyChangesBoundsChanged);
                return result;
            }
            finally {
                Scheduler.ActiveView.SuppressCalculateAppointments = false;
            }
        }

        void ForceApplyChangesBoundsChanged() {
            Scheduler.ApplyChanges(SchedulerControlChangeType.AppointmentStorage | SchedulerControlChangeType.View | SchedulerControlChangeType.LayoutInvalidated | SchedulerControlChangeType.IsDirty);
        }
    }
    #endregion
}
