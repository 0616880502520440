/*
 * Holds an inventory order Id with its department name, empty by default.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 盘点单标题
    /// </summary>
    public class InventoryOrderTitleInfo
    {
        public long Id { get; set; }
        public string Department { get; set; } = "";
    }
}
