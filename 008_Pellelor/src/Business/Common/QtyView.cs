/*
 * Read-only list dialog for items such as stock shortages; GetReturn always accepts without
 * setting Value, so confirming just continues.
 */
namespace Pellelor.Business.Common
{
    /// <summary>
    /// 列出缺货等商品信息，确定即继续
    /// </summary>
    public class QtyView : SelectListDialog
    {
        public QtyView(string text, object dataSource)
        {
            Text = text;
            gridControl1.DataSource = dataSource;
        }

        protected override bool GetReturn()
        {
            return true;
        }
    }
}
