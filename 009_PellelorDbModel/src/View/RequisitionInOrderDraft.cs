/*
 * Inbound draft: the outbound draft plus the type of its source order.
 */
using Pellelor.Enums;

namespace Pellelor.Db.Model.View {
    public class RequisitionInOrderDraft:RequisitionOutOrderDraft {

        #region Public Property
        public PellelorOrderType SourceOrderType { get; set; }

        #endregion

    }
}
