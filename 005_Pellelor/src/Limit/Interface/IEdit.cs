using Pellelor.Limit.Base;

namespace Pellelor.Limit.Interface
{
    /// <summary>
    /// 是否可编辑接口
    /// </summary>
    public interface IEdit
    {
        /// <summary>
        /// 编辑权限
        /// </summary>
        PellelorBasicEdit Edit { get; set; }
    }
}
