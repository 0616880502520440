/*
 * Shared lookup calls used across modules: generating order numbers, finding organizations,
 * departments, login accounts and accounting subjects by type, id or partial name, reading fixed
 * reference lists, reading stock for barcodes, and scanning payment codes. Most methods are
 * synchronous GETs that add their arguments to the URL through getUrlEnCode; the stock lookup and
 * the payment-code scan post JSON models instead. QueryOrderCode is the only async method and the
 * only one without a showSplash flag. Every request sends Limit.Com.Token read at call time and
 * returns the PellelorResponse unchanged.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using System.Threading.Tasks;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls. Each method is a single
    /// request built from its arguments and the current token.
    /// </summary>
    public class DbCommon
    {
        /// <summary>
        /// 根据编号类型和门店ID生成指定类型的编号
        /// </summary>
        /// <param name="orderType"></param>
        /// <param name="DepotId"></param>
        /// <returns></returns>
        public async Task<PellelorResponse> QueryOrderCode(PellelorOrderType orderType, int DepotId = 0)
        {
            // Awaits HttpsGetAsync, which takes no splash flag, so callers must await the returned
            // Task. DepotId defaults to 0, and that 0 is still placed in the anonymous object
            // beside orderType; leaving the argument out sends the property with 0 instead of
            // dropping it.
            return await PellelorHttpHelper.HttpsGetAsync(Utils.GetUrl.Common_QueryOrderCode() + new { orderType, DepotId }.getUrlEnCode(), Limit.Com.Token);
        }

        /// <summary>
        /// 根据类型查询组织机构简要信息(员工账户也是组织机构)
        /// </summary>
        /// <param name="organ"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryOrgan(PellelorOrganType organ, bool showSplash = true)
        {
            // The enum parameter is named organ, so organ is the property name getUrlEnCode
            // receives. QueryOrganLike and QueryOrganBalance use the same name.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryOrgan() + new { organ }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据组织机构名称模糊查询组织机构(最多50条)
        /// </summary>
        /// <param name="code"></param>
        /// <param name="organ"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryOrganLike(string code, PellelorOrganType organ, bool showSplash = true)
        {
            // code is the partial name to match. A null or empty code is still a member of the
            // anonymous object; it is not filtered out here.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryOrganLike() + new { code, organ }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 查询组织机构余额和服务费信息
        /// </summary>
        /// <param name="dealerId"></param>
        /// <param name="organ"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryOrganBalance(int dealerId, PellelorOrganType organ, bool showSplash = true)
        {
            // dealerId picks the organization and organ gives its type; both go into the query
            // text.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryOrganBalance() + new { dealerId, organ }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据部门类型查询授权的账户信息(不带密码)
        /// </summary>
        /// <param name="departmentType"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryLimitUsers(PellelorDepartmentType departmentType, bool showSplash = true)
        {
            // Returns the accounts for a whole department type. QueryLimitUsersLike below narrows
            // the same kind of lookup with a search text.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryLimitUsers() + new { departmentType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据部门类型和用户列表模糊查询登录名(最多50条)
        /// </summary>
        /// <param name="wordId"></param>
        /// <param name="departmentType"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryLimitUsersLike(string wordId, PellelorDepartmentType departmentType, bool showSplash = true)
        {
            // The search text arrives in the parameter wordId, and that becomes its property name
            // in the query object.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryLimitUsersLike() + new { wordId, departmentType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据部门类型查询部门信息
        /// </summary>
        /// <param name="departmentType">Head表示公司部门，Depot表示门店部门</param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDepartments(PellelorDepartmentType departmentType, bool showSplash = true)
        {
            // Takes the same single argument as QueryDepartmentsAll; the two differ only in the
            // URL helper they call.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryDepartments() + new { departmentType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据部门类型查询部门信息(包括总公司和分布列表信息)
        /// </summary>
        /// <param name="departmentType"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDepartmentsAll(PellelorDepartmentType departmentType, bool showSplash = true)
        {
            // The argument shape matches QueryDepartments; only the endpoint changes.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryDepartmentsAll() + new { departmentType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据类型查询部门名称模糊查询部门信息(包括总公司，最多50条)
        /// </summary>
        /// <param name="code"></param>
        /// <param name="departmentType"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDepartmentsLike(string code, PellelorDepartmentType departmentType, bool showSplash = true)
        {
            // Adds the code search text to the department type. The paired QueryDepartmentsAllLike
            // sends the same two properties to a different URL.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryDepartmentsLike() + new { code, departmentType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据类型查询部门名称模糊查询部门信息(包括总公司和分布信息，最多50条)
        /// </summary>
        /// <param name="code"></param>
        /// <param name="departmentType"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDepartmentsAllLike(string code, PellelorDepartmentType departmentType, bool showSplash = true)
        {
            // Same two query properties as QueryDepartmentsLike, sent to the All variant's URL.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryDepartmentsAllLike() + new { code, departmentType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据科目ID查询子科目列表
        /// </summary>
        /// <param name="SubjectId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QuerySubjectChilds(int SubjectId, bool showSplash = true)
        {
            // SubjectId, with a capital S, is taken from the parameter name and is reused by
            // QuerySubjectBrothers. QuerySubjectParents sends ParentSubjectId instead.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QuerySubjectChilds() + new { SubjectId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据父科目ID查询科目列表
        /// </summary>
        /// <param name="ParentSubjectId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QuerySubjectParents(int ParentSubjectId, bool showSplash = true)
        {
            // The single int is sent under the name ParentSubjectId.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QuerySubjectParents() + new { ParentSubjectId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据科目名称模糊查询科目信息(最多50条)
        /// </summary>
        /// <param name="code"></param>
        /// <param name="rangeId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QuerySubjectLike(string code, string rangeId, bool showSplash = true)
        {
            // rangeId is a string here, as in QuerySubject, and is passed beside code without any
            // conversion.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QuerySubjectLike() + new { code, rangeId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据范围查询科目详细信息
        /// </summary>
        /// <param name="rangeId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QuerySubject(string rangeId, bool showSplash = true)
        {
            // Only rangeId is sent, as a string in the query text.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QuerySubject() + new { rangeId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据科目ID查询同级科目列表
        /// </summary>
        /// <param name="SubjectId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QuerySubjectBrothers(int SubjectId, bool showSplash = true)
        {
            // Takes the same SubjectId as QuerySubjectChilds; only the URL differs.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QuerySubjectBrothers() + new { SubjectId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 读取代理商类型列表
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDealerTypeList(bool showSplash = true)
        {
            // This method, QueryProductClass, QueryTTM, QueryFeatures, QueryAdaptation,
            // QueryWorkId and QueryMerchantIndustry send nothing but the token; no query text is
            // appended.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryDealerTypeList(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 读取产品类型列表
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryProductClass(bool showSplash = true)
        {
            // The method name drops the List suffix that its URL helper,
            // Common_QueryProductClassList, carries.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryProductClassList(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 读取会员卡购买单录入信息
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryCustomerInfo(string mobile, bool showSplash = true)
        {
            // mobile is sent as a plain string in the query, with no format check before the
            // request.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryCustomerInfo() + new { mobile }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 读取终端类型列表
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryTTM(bool showSplash = true)
        {
            // Sends only the token, to the terminal-type list URL.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryTTM(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 特征值列表
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryFeatures(bool showSplash = true)
        {
            // Sends only the token, to the feature-value list URL.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryFeatures(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 商户行业
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryAdaptation(bool showSplash = true)
        {
            // Sends only the token. QueryMerchantIndustry below uses a different URL helper for a
            // similar list.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryAdaptation(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据货品条码和仓库ID数组读取货品名称和仓库库存
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDepotQtyList(DepotCondition condition, bool showSplash = true)
        {
            // Posting lets DepotCondition carry the barcode and the warehouse id array as a JSON
            // body instead of query text.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Common_QueryDepotQtyList(), Limit.Com.Token, condition, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 扫描支付码
        /// </summary>
        /// <param name="payCode"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse ScanPayCode(ScanPayCode payCode, bool showSplash = true)
        {
            // The ScanPayCode model is posted as JSON; this method adds nothing besides the token.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Common_ScanPayCode(), Limit.Com.Token, payCode, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 通过旧pos登录账户查询新登录账户
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryWorkId( bool showSplash = true)
        {
            // Only the token accompanies the request, so the lookup gets nothing else from the
            // client.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryWorkId(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 查询人事部门信息
        /// </summary>
        /// <param name="comType"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryPersonnelCom(PellelorPersonnelComType comType, bool showSplash = true)
        {
            // comType, a PellelorPersonnelComType, is the only query value.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryPersonnelCom()+new { comType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 查询组织机构的考勤组
        /// </summary>
        /// <param name="attenceType"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryAttenceGroupList(PellelorAttenceType attenceType,bool showSplash=true)
        {
            // attenceType is the only query value, placed in the anonymous object under that name.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryAttenceGroupList() + new { attenceType }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 查询商户行业信息表
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryMerchantIndustry(bool showSplash = true)
        {
            // Like QueryAdaptation, this sends only the token, but through its own URL helper.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.Common_QueryMerchantIndustry(), Limit.Com.Token, showSplash);
        }
    }
}
