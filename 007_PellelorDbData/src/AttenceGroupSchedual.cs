/*
 * Wraps the server calls for attendance-group scheduling: reading one group's schedule for a
 * month, saving or deleting a schedule entry, and listing the group's clock-in rule shifts. The
 * class has no fields, so every call stands alone. Each call reads Limit.Com.Token when it runs
 * and passes it, with the showSplash flag, to PellelorHttpHelper. The PellelorResponse it gets
 * back is returned unchanged.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using System;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 考勤组排班
    /// </summary>
    public class AttenceGroupSchedual
    {

        /// <summary>
        /// 查询考勤组排班
        /// </summary>
        /// <param name="attenceGroupId"></param>
        /// <param name="month"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QuerySchedual(int attenceGroupId, DateTime month, bool showSplash = true)
        {
            // attenceGroupId and month become properties of an anonymous object named after the
            // parameters, and getUrlEnCode turns that object into text appended to the base URL.
            // month is passed as a full DateTime and is not cut to the first day of the month
            // here.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.AttenceGroupSchedual_QuerySchedual() + new { attenceGroupId, month }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 新增/修改考勤组排班
        /// </summary>
        /// <param name="schedual"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateSchedual(Pellelor.Db.Model.Db.AttenceGroupSchedual schedual, bool showSplash = true)
        {
            // Create and update share this one call, and nothing here tells them apart: the model
            // is posted as a JSON body exactly as given.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.AttenceGroupSchedual_CreateUpdate(), Limit.Com.Token, schedual, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 删除考勤组排班
        /// </summary>
        /// <param name="schedual"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteSchedual(Pellelor.Db.Model.Db.AttenceGroupSchedual schedual, bool showSplash = true)
        {
            // Deletion posts the whole schedule model as JSON, not only an id, so the caller must
            // supply a filled model.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.AttenceGroupSchedual_Delete(), Limit.Com.Token, schedual, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 查询考勤组打卡规则列表
        /// </summary>
        /// <param name="attenceGroupId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryAttenceGroupShiftList(int attenceGroupId, bool showSplash = true)
        {
            // The single int attenceGroupId is the only query value. Renaming the parameter also
            // renames the anonymous-type property that getUrlEnCode receives.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.AttenceGroupSchedual_QueryAttenceGroupShiftList()+new { attenceGroupId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
    }
}
