namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// CustomerId is a string, unlike the int DepartmentId, and it starts non-null.
    /// </summary>
    public class CustomerPutInfo
    {
        /// <summary>
        /// 部门编号
        /// </summary>
        public int DepartmentId { get; set; }

        /// <summary>
        /// 顾客编号
        /// </summary>
        public string CustomerId { get; set; }= "";

 
    }
}
