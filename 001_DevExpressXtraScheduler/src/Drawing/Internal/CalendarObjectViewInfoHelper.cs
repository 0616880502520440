/*
 * Extension methods that pass a header-visibility flag or a calendar view type on to a
 * CalendarObjectViewInfo, but only when it also implements IDateNavigatorObjectViewInfo; any other
 * view info is left as it is, with no error.
 */
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraScheduler.Drawing.Internal {
    static class CalendarObjectViewInfoHelper {
        public static void SetShowHeader(this CalendarObjectViewInfo viewInfo, bool showHeader) {
            IDateNavigatorObjectViewInfo navigatorViewInfo = viewInfo as IDateNavigatorObjectViewInfo;
            if (navigatorViewInfo == null)
                return;
            navigatorViewInfo.SetShowHeader(showHeader);
        }
        public static void SetView(this CalendarObjectViewInfo viewInfo, DevExpress.XtraEditors.Controls.DateEditCalendarViewType view) {
            IDateNavigatorObjectViewInfo navigatorViewInfo = viewInfo as IDateNavigatorObjectViewInfo;
            if (navigatorViewInfo == null)
                return;
            navigatorViewInfo.SetView(view);
        }
    }
}
