/*
 * Generic contract that exposes one settable List<T> as print data.
 */
namespace TorsaZo.Interface
{
    using System.Collections.Generic;

    /// <summary>
    /// 打印报表数据列表
    /// </summary>
    public interface IPrintList<T>
    {
        List<T> SourceList { get; set; }
    }
}
