/*
 * The overflow header adds only a department name to BaseOrder.
 */
namespace TorsaZo.Data
{
    public class OverflowOrderInfo : TorsaZo.Base.BaseOrder
    {
        public string Department { get; set; } = "";
    }
}
