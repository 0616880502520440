/*
 * Pairs one report header with a list of detail rows. Both start as new objects, so neither is
 * null before the caller fills them.
 */
using System.Collections.Generic;
using TorsaZo.Interface;

namespace TorsaZo.Base
{
    /// <summary>
    /// 打印报表数据源：表头和明细列表，两者都先建好，调用方可直接填充
    /// </summary>
    public class BaseInput<TOrder, TList> : IPrintList<TList> where TOrder : new()
    {
        /// <summary>
        /// The new() constraint on TOrder is what allows the header to be built here.
        /// </summary>
        public TOrder OrderInfo { get; set; } = new TOrder();

        public List<TList> SourceList { get; set; } = new List<TList>();
    }
}
