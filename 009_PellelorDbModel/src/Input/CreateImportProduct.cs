/*
 * Product import request: department, agent, whether product codes are custom, and the rows. List
 * starts null until it is assigned.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 导入商品
    /// </summary>
    public class CreateImportProduct
    {
        public int DepartmentId { get; set; }
        public int AgentId { get; set; }
        public bool CustomProductCode { get; set; }
        public List<ProductImportList> List { get; set; }
    }
}
