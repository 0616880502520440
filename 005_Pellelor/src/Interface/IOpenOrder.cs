namespace Pellelor.Interface
{
    /// <summary>
    /// 开单界面刷新方式切换接口
    /// </summary>
    public interface IOpenOrder
    {
        /// <summary>
        /// 当页面加载时，是否刷新
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <returns></returns>
        bool OnCreateDataSource(object sourceValue);
    }
}
