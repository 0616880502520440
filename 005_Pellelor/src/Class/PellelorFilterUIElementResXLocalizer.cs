using DevExpress.Utils.Filtering.Internal;
using DevExpress.Utils.Localization;

namespace Pellelor.Class
{
    /// <summary>
    /// 筛选界面元素的文字表（Program 设为 Active）；项目中没有要改写的文字
    /// </summary>
    public class PellelorFilterUIElementResXLocalizer : XtraLocalizer<FilterUIElementLocalizerStringId>
    {
    }
}
