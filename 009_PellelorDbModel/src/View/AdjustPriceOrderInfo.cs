/*
 * Price-adjustment order row with an added department name for display, empty by default.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.View
{
    public class AdjustPriceOrderInfo : AdjustPriceOrder
    {
        public string Department { get; set; } = "";
    }
}
