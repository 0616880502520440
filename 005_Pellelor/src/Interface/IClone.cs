namespace Pellelor.Interface
{
    /// <summary>
    /// 克隆接口
    /// </summary>
    public interface IClone
    {
        /// <summary>
        /// 克隆
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        T Clone<T>();
    }
}
