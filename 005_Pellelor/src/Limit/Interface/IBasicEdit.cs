namespace Pellelor.Limit.Interface
{
    /// <summary>
    /// 基本编辑项接口
    /// </summary>
    public interface IBasicEdit
    {
        /// <summary>
        /// 是否可以添加
        /// </summary>
        bool Created { get; set; }

        /// <summary>
        /// 是否可以编辑
        /// </summary>
        bool Edited { get; set; }

        /// <summary>
        /// 是否可以删除
        /// </summary>
        bool Deleted { get; set; }

        /// <summary>
        /// 是否可以查找
        /// </summary>
        bool Query { get; set; }
    }
}
