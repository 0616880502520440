using Pellelor.Limit.Base;

namespace Pellelor.Limit.Interface
{
    /// <summary>
    /// 打印项
    /// </summary>
    public interface IPrinter<T> where T : PellelorPrintLimit
    {
        /// <summary>
        /// 打印
        /// </summary>
        T Print { get; set; }
    }
}
