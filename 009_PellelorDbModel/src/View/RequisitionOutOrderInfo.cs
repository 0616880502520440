/*
 * Adds department names, empty by default and without notices, to the outbound requisition record.
 */
namespace Pellelor.Db.Model.View {
    public class RequisitionOutOrderInfo : Db.RequisitionOutOrder {

        #region Public Property
        public string Department { get; set; } = "";
        public string ToDepartment { get; set; } = "";
        #endregion

    }
}
