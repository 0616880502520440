using System;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// String fields start empty rather than null, and Birthday stays null when no date is known.
    /// Id is a long, while CategoryId and the creator ids are ints.
    /// </summary>
    public class CreateUpdateCustomerRelation
    {
        /// <summary>
        /// 客户（供应商）编号
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string MemoName { get; set; } = string.Empty;

        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile { get; set; } = string.Empty;

        /// <summary>
        /// 类别编号
        /// </summary>
        public int CategoryId { get; set; }

        /// <summary>
        /// 帐号过期
        /// </summary>
        public bool Invalid { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        public DateTime? Birthday { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; } = string.Empty;

        /// <summary>
        /// 创建站点编号
        /// </summary>
        public int CreateDepartmentId { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int CreatePersonnelId { get; set; }
    }
}
