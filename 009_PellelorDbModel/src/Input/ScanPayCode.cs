namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// PayCode stays null until set, and DepartmentId defaults to zero.
    /// </summary>
    public class ScanPayCode
    {
        /// <summary>
        /// 付款码
        /// </summary>
        public string PayCode { get; set; }

        /// <summary>
        /// 站点编号
        /// </summary>
        public int DepartmentId { get; set; }
    }
}
