using System;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 资金流量统计查询条件（下级科目）
    /// </summary>
    public class StaticsAccountChilds<T> where T : struct,IConvertible
    {
        /// <summary>
        /// 站点编号
        /// </summary>
        public T DepartmentId { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 上级科目编号
        /// </summary>
        public long[] ParentSubjectCode { get; set; }

        /// <summary>
        /// 是否查询某个科目借方统计
        /// </summary>
        public bool IsAtDebit { get; set; }

        /// <summary>
        /// 注册人编号
        /// </summary>
        public T RegisterId { get; set; }

        /// <summary>
        /// 登录人编号
        /// </summary>
        public T UserId { get; set; }



    }
}
