/*
 * Manages targets and target groups through the server. Targets are listed per group and year, and
 * groups are listed, saved and deleted. Group personnel and departments are read or saved by group
 * id. Queries go as GETs with encoded parameters and changes as POSTs of a model, each reading
 * Limit.Com.Token at call time.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
namespace Pellelor.Db.Data
{
    public class Target
    {
        public PellelorResponse CreateUpdate(CreateUpdateTarget target, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Target_CreateUpdate(), Limit.Com.Token, target, showSplash);
        }

        public PellelorResponse QueryList(int targetGroupId, int year, bool showSplash = true)
        {
            // targetGroupId and year are sent together without any range check, so a zero or
            // negative year reaches the server unchanged.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Target_QueryList() + new { targetGroupId, year }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse CreateUpdateTargetGroup(CreateUpdateTargetGroup target, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Target_CreateUpdateTargetGroup(), Limit.Com.Token, target, showSplash);
        }

        public PellelorResponse QueryTargetGroupList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Target_QueryTargetGroupList(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse DeleteTargetGroup(NormalDelete<int> delete, bool showSplash = true)
        {
            // Group ids are ints here, so the delete model is NormalDelete<int>, unlike the
            // NormalDelete<long> used for support orders and vouchers.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Target_DeleteTargetGroup(), Limit.Com.Token, delete, showSplash);
        }

        public PellelorResponse CreateUpdateTargetGroupPersonnel(CreateUpdatePersonnelTargetGroup delete, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Target_CreateUpdateTargetGroupPersonnel(), Limit.Com.Token, delete, showSplash);
        }

        public PellelorResponse QueryTargetDepartmentList(int targetGroupId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Target_QueryTargetDepartmentList() + new { targetGroupId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        public PellelorResponse QueryTargetGroupPersonnel(int targetGroupId, bool showSplash = true)
        {
            // This sends the same targetGroupId key as QueryTargetDepartmentList, because both
            // anonymous objects take the parameter's name.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Target_QueryTargetGroupPersonnel() + new { targetGroupId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
    }
}
