/*
 * Binds the retail ticket header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class RetailTicket : BaseInput<RetailTicketOrderInfo, RetailTicketProductInfo>
    {
    }
}
