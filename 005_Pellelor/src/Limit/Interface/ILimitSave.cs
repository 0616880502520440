namespace Pellelor.Limit.Interface
{
    /// <summary>
    /// 字段保存接口
    /// </summary>
    public interface ILimitSave
    {
        /// <summary>
        /// 获取源
        /// </summary>
        /// <returns></returns>
        object GetSource();
    }
}
