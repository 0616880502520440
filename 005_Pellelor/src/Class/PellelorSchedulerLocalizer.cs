/*
 * Gives the scheduler control Chinese captions for seven appointment and status ids by overriding
 * the string lookup, and passes every other id to the base localizer.
 */
using DevExpress.XtraScheduler.Localization;

namespace Pellelor.Class
{
    /// <summary>
    /// 日程控件的中文文字；未列出的 id 使用基类文字
    /// </summary>
    public class PellelorSchedulerLocalizer : SchedulerLocalizer
    {
        public override string GetLocalizedString(SchedulerStringId id)
        {
            switch (id)
            {
                case SchedulerStringId.Caption_Appointment:
                    return "约会";
                case SchedulerStringId.Caption_Event:
                    return "事件";
                case SchedulerStringId.Caption_Busy:
                    return "忙碌";
                case SchedulerStringId.Caption_Free:
                    return "空闲";
                case SchedulerStringId.Caption_Tentative:
                    return "暂定";
                case SchedulerStringId.Caption_OutOfOffice:
                    return "外出";
                case SchedulerStringId.Caption_WorkingElsewhere:
                    return "在别处工作";
            }
            // Any id without a case above falls through here and keeps the base class's text.
            return base.GetLocalizedString(id);
        }
    }
}
