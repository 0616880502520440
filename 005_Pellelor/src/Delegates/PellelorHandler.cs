namespace Pellelor.Delegates
{
    /// <summary>
    /// 数据读取委托
    /// </summary>
    public static class PellelorHandler
    {
        /// <summary>
        /// 读取数据
        /// </summary>
        public delegate void PellelorReadDataHandler(object data);
    }
}
