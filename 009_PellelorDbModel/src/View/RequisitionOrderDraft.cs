/*
 * Draft base for requisitions: BaseDraft plus sending and receiving department names, empty by
 * default.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.View {
    public class RequisitionOrderDraft : BaseDraft {

        #region Public

        public string ToDepartment { get; set; } = "";

        public string Department { get; set; } = "";
        #endregion

    }
}
