/*
 * Price-adjustment draft that adds a department name, empty by default, to BaseDraft.
 */
using Pellelor.Db.Model.Base.Order;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.View
{
    public class AdjustPriceOrderDraft : BaseDraft
    {
        public string Department{ get; set; } = "";
    }
}
