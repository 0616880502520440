/*
 * Local inventory draft that adds a department name, empty by default, to BaseDraft.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 本地盘点单草稿
    /// </summary>
    public class InventoryOrderDraft : BaseDraft
    {
        public string Department { get; set; } = "";
    }
}
