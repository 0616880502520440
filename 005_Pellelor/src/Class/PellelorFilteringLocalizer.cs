using DevExpress.Utils.Filtering.Internal;

namespace Pellelor.Class
{
    /// <summary>
    /// 筛选的文字表（Program 设为 Active）；项目中没有要改写的文字
    /// </summary>
    public class PellelorFilteringLocalizer : FilteringLocalizer
    {
    }
}
