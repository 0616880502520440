/*
 * One delivery type row: id, three-digit code and description.
 */
namespace Pellelor.Model
{
    public class DeliveryTypeInfo
    {
        public byte Id { get; set; }

        public string Code { get; set; } = "";

        public string DeliveryType { get; set; } = "";
    }
}
