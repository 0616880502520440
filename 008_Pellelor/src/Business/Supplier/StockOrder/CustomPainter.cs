using DevExpress.XtraRichEdit.API.Layout;

namespace Pellelor.Business.Supplier.StockOrder
{
    /// <summary>
    /// 公式编辑器在屏幕上的页面绘制（打印时仍用默认绘制）。
    /// </summary>
    public class CustomPainter : PagePainter
    {
    }
}
