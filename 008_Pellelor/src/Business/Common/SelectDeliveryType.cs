/*
 * Lists delivery types to choose from, using the given list or, when it is null, the one from
 * Deliverys.getDeliverys; the focused row becomes Value.
 */
using System.Collections;
using Pellelor.GridView;
using Pellelor.SystemSources;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 选择交货方式，Value 为 DeliveryTypeInfo
    /// </summary>
    public class SelectDeliveryType : SelectListDialog
    {
        public SelectDeliveryType(string text, IList list = null)
        {
            Text = text;
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("Code", "编号", true, false, false, false, 100),
                new GridViewColumnStyle("DeliveryType", "交货方式", true, false, false, false, 200)
            });
            // No lookup runs when the caller passes a list.
            gridControl1.DataSource = list ?? Deliverys.getDeliverys();
        }
    }
}
