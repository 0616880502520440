/*
 * Binds the storage-out ticket header and product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class StorageOutTicket : BaseInput<StorageOutTicketOrderInfo, StorageOutTicketProductInfo>
    {
    }
}
