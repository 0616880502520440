/*
 * Binds the requisition header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class RequisitionOrder : BaseInput<RequisitionOrderInfo, RequisitionOrderProductInfo>
    {
    }
}
