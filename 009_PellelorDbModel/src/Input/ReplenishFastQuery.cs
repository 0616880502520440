using System;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 快速补货查询
    /// </summary>
    public class ReplenishFastQuery
    {
        /// <summary>
        /// 补货仓库
        /// </summary>
        public int DepartmentId { get; set; }

        /// <summary>
        /// 品类属性
        /// </summary>
        public int ProductClassId { get; set; }

        /// <summary>
        /// 销量计算方式
        /// </summary>
        public Enums.PellelorSumType SumType { get; set; }

        /// <summary>
        /// 销量计算时，取多少数据
        /// </summary>
        public int SaleQty { get; set; }

        /// <summary>
        /// 来往销售订单开始创建日期
        /// </summary>
        public DateTime? BeginCreateDateTime { get; set; }

        /// <summary>
        /// 来往销售订单结束创建日期
        /// </summary>
        public DateTime? EndCreateDateTime { get; set; }

        /// <summary>
        /// 销售开始时间
        /// </summary>
        public DateTime? BeginSaleDateTime { get; set; }

        /// <summary>
        /// 销售截止时间
        /// </summary>
        public DateTime? EndSaleDateTime { get; set; }
    }
}
