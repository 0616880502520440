namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 权限库
    /// </summary>
    public class LimitRange
    {
        /// <summary>
        /// 主键Id(权限Id)
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 权限组(岗位Id)
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// 部门Id(-1:all;>1:Id,0无效)
        /// </summary>
        public int DepartmentId
        {
            // There is no validation here: 0, or any other value, is stored exactly as given.
            get; set;
        }
    }
}
