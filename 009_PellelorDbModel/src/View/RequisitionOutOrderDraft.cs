/*
 * Outbound requisition draft, identical to RequisitionOrderDraft with no members added.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.View {
    public class RequisitionOutOrderDraft:RequisitionOrderDraft {

    }
}
