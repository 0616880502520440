/*
 * Row that links a sale target group to a department and to a class group by their ids.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 销售目标组门店
    /// </summary>
    public class SaleTargetDepartment
    {
        public int SaleTargetGroupId { get; set; }
        public int DepartmentId { get; set; }
        public int ClassGroupId { get; set; }
    }
}
