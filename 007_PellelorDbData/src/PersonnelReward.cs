/*
 * Sends reward and penalty requests to the server: list by department and month, create or update,
 * delete, query by DepotCondition, and submit a disposal. Each method builds its URL from Utils
 * and calls PellelorHttpHelper with Com.Token and showSplash, returning the response unchanged.
 */
using Pellelor.Db.Local;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Extensions;
using Pellelor.Web;
using Pellelor.Enums;
using Pellelor.Helper;
using Pellelor.Limit;
using System;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 个人奖励扣罚
    /// </summary>
    public class PersonnelReward
    {  /// <summary>
       /// 查询奖励扣罚单
       /// </summary>
       /// <returns></returns>
        public PellelorResponse QueryList(int departmentId, DateTime month, bool showSplash = true)
        {
            // departmentId and the month DateTime both go into the query string, and getUrlEnCode
            // decides the date's text form.
            string url = Utils.GetUrl.PersonnelReward_QueryList() + new { departmentId, month }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 创建奖励扣罚
        /// </summary>
        /// <param name="reward"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdate(Model.Db.PersonnelReward reward, bool showSplash = true)
        {
            // The parameter type is written as Model.Db.PersonnelReward because inside this class
            // the plain name would resolve to the class itself.
            string url = Utils.PostUrl.PersonnelReward_CreateUpdate();
            return PellelorHttpHelper.HttpsPost(url, Com.Token, reward, showSplash);
        }

        /// <summary>
        /// 删除奖励扣罚
        /// </summary>
        /// <param name="delete"></param>
        /// <returns></returns>
        public PellelorResponse Delete(NormalDelete<int> delete, bool showSplash = true)
        {
            string url = Utils.PostUrl.PersonnelReward_Delete();
            // The record to delete is named by a NormalDelete<int> body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, delete, showSplash);
        }

        /// <summary>
        /// 查询奖励扣罚
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Query(DepotCondition condition, bool showSplash = true)
        {
            string url = Utils.PostUrl.PersonnelReward_Query();
            // The DepotCondition filter is posted as the body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 奖罚审批
        /// </summary>
        /// <param name="disposal"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse Disposal(PersonnelRewardDisposal disposal, bool showSplash = true)
        {
            string url = Utils.PostUrl.PersonnelReward_Disposal();
            // The PersonnelRewardDisposal object is posted as the whole body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, disposal, showSplash);
        }
    }
}
