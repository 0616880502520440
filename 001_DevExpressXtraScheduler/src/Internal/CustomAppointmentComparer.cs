/*
 * Compares two layout items by raising the custom sort event on the supplied layout owner and
 * returning whatever Result the handler leaves in the args.
 */
using System.Collections.Generic;

namespace DevExpress.XtraScheduler.Internal {
    class CustomAppointmentComparer : IComparer<IAppointmentLayoutInfo> {
        readonly ISupportCustomAppointmentLayout customAppointmentLayout;
        readonly CustomAppointmentSortEventArgs Default = new CustomAppointmentSortEventArgs(null, null);
        public CustomAppointmentComparer(ISupportCustomAppointmentLayout customAppointmentLayout) {
            this.customAppointmentLayout = customAppointmentLayout;
        }

        public int Compare(IAppointmentLayoutInfo viewInfo1, IAppointmentLayoutInfo viewInfo2) {
            // One args object is reused for every comparison, so its values are overwritten on
            // each call.
            Default.SetValues(viewInfo1, viewInfo2);
            customAppointmentLayout.RaiseCustomAppointmentSort(Default);
            return Default.Result;
        }
    }
}
