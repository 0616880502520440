namespace Pellelor.Interface
{
    /// <summary>
    /// 数据导航接口
    /// </summary>
    public interface IDataPage
    {
        /// <summary>
        /// 是否有数据
        /// </summary>
        bool HasData { get; }
    }
}
