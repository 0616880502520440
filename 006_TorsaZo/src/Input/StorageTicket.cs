/*
 * Binds the storage ticket header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class StorageTicket : BaseInput<StorageTicketOrderInfo, StorageTicketProductInfo>
    {
    }
}
