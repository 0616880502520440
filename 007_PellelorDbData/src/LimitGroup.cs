/*
 * Sends limit-group requests to the server. Each method builds its URL from Utils.GetUrl or
 * Utils.PostUrl, appends groupId to the query where a method takes one, and passes it to
 * PellelorHttpHelper with Com.Token and the showSplash flag. The helper's PellelorResponse is
 * returned unchanged. GET calls read groups, ranges, members and departments, and POST calls send
 * the given object or id as the body. The class keeps no state of its own and checks no input
 * before sending.
 */
using Pellelor.Db.Local;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using System.Collections.Generic;
using System.Windows;
using Pellelor.Extensions;
using Pellelor.Web;
using Pellelor.Enums;
using Pellelor.Helper;
using Pellelor.Limit;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 限额组相关
    /// </summary>
    public class LimitGroup
    {
        /// <summary>
        /// 查询限额组
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryList(bool showSplash = true)
        {
            // Lists groups without any filter.
            string url = Utils.GetUrl.LimitGroup_QueryList();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 创建或更新限额组
        /// </summary>
        /// <returns></returns>
        public PellelorResponse CreateUpdate(CreateUpdateLimitRangeGroup group, bool showSplash = true)
        {
            string url = Utils.PostUrl.LimitGroup_CreateUpdate();
            // A single endpoint handles both create and update; the group object is the entire
            // body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, group, showSplash);
        }

        /// <summary>
        /// 删除限额组
        /// </summary>
        /// <returns></returns>
        public PellelorResponse Delete(int id, bool showSplash = true)
        {
            string url = Utils.PostUrl.LimitGroup_Delete();
            // The bare int id is sent as the POST body, not as a query parameter.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, id, showSplash);
        }

        /// <summary>
        /// 查询限额范围列表
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public PellelorResponse QueryRangeList(int groupId, bool showSplash = true)
        {
            // groupId is appended to the URL through getUrlEnCode on an anonymous object, so its
            // key is the name groupId.
            string url = Utils.GetUrl.LimitGroup_QueryRangeList() + new { groupId }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 创建或更新限额范围
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateRange(List<LimitRange> range, bool showSplash = true)
        {
            string url = Utils.PostUrl.LimitGroup_CreateUpdateRange();
            // The whole range list is sent in a single request rather than one call per range.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, range, showSplash);
        }

        /// <summary>
        /// 更改限额组成员
        /// </summary>
        /// <param name="personnel"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse UpdateGroupPersonnel(UpdateGroupPersonnel<int> personnel, bool showSplash = true)
        {
            string url = Utils.PostUrl.LimitGroup_UpdateGroupPersonnel();
            // Membership changes are sent as one UpdateGroupPersonnel<int> body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, personnel, showSplash);
        }

        /// <summary>
        /// 获取限额组成员组
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryGroupPersonnel(int groupId, bool showSplash = true)
        {
            string url = Utils.GetUrl.LimitGroup_QueryGroupPersonnel() + new { groupId }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 查询限额组
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Query(int groupId, bool showSplash = true)
        {
            string url = Utils.GetUrl.LimitGroup_Query() + new { groupId }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 查询各部门
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDepartmentsAll(bool showSplash = true)
        {
            // Takes no filter; every call returns the server's full department answer for the
            // current token.
            string url = Utils.GetUrl.LimitGroup_QueryDepartmentsAll();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }
    }
}
