using Pellelor.Enums;
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 通用基础信息表格实体类
    /// </summary>
    public class DepartmentSelectInfo : IClone
    {
        /// <summary>
        /// 供应商Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; } = "";

        /// <summary>
        /// 拼音码
        /// </summary>
        public string Pym { get; set; } = "";

        /// <summary>
        /// 部门名称
        /// </summary>
        public string Department { get; set; } = "";

        /// <summary>
        /// 父部门Id
        /// </summary>
        public int ParentId { get; set; }

        /// <summary>
        /// 父部门名称
        /// </summary>
        public string ParentDepartment { get; set; } = "";

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; } = "";

        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone { get; set; } = "";

        /// <summary>
        /// 标识
        /// </summary>
        public int Mark { get; set; }

        /// <summary>
        /// 部门类型
        /// </summary>
        public PellelorDepartmentType Type { get; set; } = PellelorDepartmentType.Depot;

        /// <summary>
        /// Shallow copy via MemberwiseClone. Every member here is a value type or an immutable
        /// string, so the copy shares nothing mutable. T must be this type, a base of it or an
        /// interface it implements, otherwise the cast throws InvalidCastException.
        /// </summary>
        public virtual T Clone<T>()
        {
            return (T)MemberwiseClone();
        }
    }
}
