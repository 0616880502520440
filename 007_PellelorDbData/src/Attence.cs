using Pellelor.Enums;
using Pellelor.Helper;
using Pellelor.Web;
using System;
using Pellelor.Extensions;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 考勤管理
    /// </summary>
    public class Attence
    {
        /// <summary>
        /// 查询员工考勤统计数据
        /// </summary>
        /// <param name="departmentId">部门ID</param>
        /// <param name="workId">员工ID</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryStatistic(int departmentId, int workId, DateTime startDate, DateTime endDate, bool showSplash = true)
        {
            // The query string is built from an anonymous object, so the property names
            // departmentId, workId, startDate and endDate become the parameter names the server
            // reads. Renaming a parameter here renames it on the wire.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Attence_QueryStatistic() + new { departmentId, workId, startDate, endDate }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
    }
}
