using System.Collections.Generic;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 分页结果
    /// </summary>
    public class PageReturn<T> where T : class, new()
    {
        /// <summary>
        /// 总数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 列表
        /// </summary>
        public IEnumerable<T> List { get; set; }
    }
}
