using System;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 部门
    /// </summary>
    public class DepartmentAllInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 父ID
        /// </summary>
        public int ParentId { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; } = "";
        /// <summary>
        /// 拼音码
        /// </summary>
        public string Pym { get; set;} = "";
        /// <summary>
        /// 名称
        /// </summary>
        public string Department { get; set; } = "";
        /// <summary>
        /// 部门类型
        /// </summary>
        public PellelorDepartmentType Type { get; set; } = PellelorDepartmentType.Depot;
    }
}
