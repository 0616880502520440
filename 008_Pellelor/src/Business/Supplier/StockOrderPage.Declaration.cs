using Pellelor.Controls.PellelorControls;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Interface;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Pellelor.Business.Supplier
{
    public partial class StockOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
    }
}
