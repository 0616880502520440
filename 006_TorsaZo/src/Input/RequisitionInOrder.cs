/*
 * Binds the requisition-in header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class RequisitionInOrder : BaseInput<RequisitionInOrderInfo, RequisitionInProductInfo>
    {
    }
}
