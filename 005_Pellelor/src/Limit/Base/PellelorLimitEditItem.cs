using Pellelor.Limit.Interface;

namespace Pellelor.Limit.Base
{
    /// <summary>
    /// 编辑类权限项：查询类权限项加编辑权限
    /// </summary>
    public class PellelorLimitEditItem : PellelorLimitQueryItem, IEdit
    {
        /// <summary>
        /// 编辑行为
        /// </summary>
        public PellelorBasicEdit Edit { get; set; } = new PellelorBasicEdit();
    }
}
