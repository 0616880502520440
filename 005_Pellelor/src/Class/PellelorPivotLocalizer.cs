using DevExpress.XtraPivotGrid.Localization;

namespace Pellelor.Class
{
    /// <summary>
    /// 透视表的文字表（Program 设为 Active）；项目中没有要改写的文字
    /// </summary>
    public class PellelorPivotLocalizer : PivotGridLocalizer
    {
    }
}
