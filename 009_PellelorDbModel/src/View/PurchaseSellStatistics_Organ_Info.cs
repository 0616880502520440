namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购销售单位统计
    /// </summary>
    public class PurchaseSellStatistics_Organ_Info
    {
    }
}
