/*
 * Adds department and receiving-department names, empty by default and without change notices, to
 * the inbound requisition record.
 */
namespace Pellelor.Db.Model.View {
    /// <summary>
    /// 获取调拨单内容
    /// </summary>
    public class RequisitionInOrderInfo : Db.RequisitionInOrder {

        #region Public Property
        public string Department { get; set; } = "";
        public string ToDepartment { get; set; } = "";
        #endregion
    }
}
