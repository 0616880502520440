/*
 * Binds the requisition-out header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class RequisitionOutOrder : BaseInput<RequisitionOutOrderInfo, RequisitionOutOrderProductInfo>
    {
    }
}
