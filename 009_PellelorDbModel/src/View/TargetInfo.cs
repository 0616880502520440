/*
 * Stores one person's yearly targets as flat properties: four identity fields, then six metric
 * groups of twelve months each, 72 monthly values in all. Every value defaults to zero and no
 * range is validated. An unset month therefore cannot be told apart from a target of zero.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 目标：一名员工一年的技能目标，每项目标按月一个属性（月份缩写_目标，TargetPage 按名称读取）
    /// </summary>
    public class TargetInfo
    {
        /// <summary>
        /// PersonnelId and WorkId are separate ints, and nothing here ties one to the other or
        /// checks that either is set.
        /// </summary>
        public int PersonnelId { get; set; }
        public string PersonnelName { get; set; } = "";
        public int WorkId { get; set; }
        /// <summary>
        /// Year is a bare int that defaults to 0 and has no range check.
        /// </summary>
        public int Year { get; set; }

        // 客单价
        public decimal Jan_PerCustomer { get; set; }
        /// <summary>
        /// Together with the January line above, these per-customer targets are decimals, so
        /// fractional amounts such as 350.50 fit.
        /// </summary>
        public decimal Feb_PerCustomer { get; set; }
        public decimal Mar_PerCustomer { get; set; }
        public decimal Apr_PerCustomer { get; set; }
        public decimal May_PerCustomer { get; set; }
        public decimal Jun_PerCustomer { get; set; }
        public decimal Jul_PerCustomer { get; set; }
        public decimal Aug_PerCustomer { get; set; }
        public decimal Sep_PerCustomer { get; set; }
        public decimal Oct_PerCustomer { get; set; }
        public decimal Nov_PerCustomer { get; set; }
        public decimal Dec_PerCustomer { get; set; }

        // 件单价
        public decimal Jan_UnitPrice { get; set; }
        /// <summary>
        /// Each month's unit price target is independent of its per-customer target; nothing here
        /// derives one from the other.
        /// </summary>
        public decimal Feb_UnitPrice { get; set; }
        public decimal Mar_UnitPrice { get; set; }
        public decimal Apr_UnitPrice { get; set; }
        public decimal May_UnitPrice { get; set; }
        public decimal Jun_UnitPrice { get; set; }
        public decimal Jul_UnitPrice { get; set; }
        public decimal Aug_UnitPrice { get; set; }
        public decimal Sep_UnitPrice { get; set; }
        public decimal Oct_UnitPrice { get; set; }
        public decimal Nov_UnitPrice { get; set; }
        public decimal Dec_UnitPrice { get; set; }

        // 连带率
        public decimal Jan_AssociatedRate { get; set; }
        /// <summary>
        /// Associated rate has no scale or bound enforced, so whether 1.5 or 150 expresses a given
        /// rate is decided by the code that sets it.
        /// </summary>
        public decimal Feb_AssociatedRate { get; set; }
        public decimal Mar_AssociatedRate { get; set; }
        public decimal Apr_AssociatedRate { get; set; }
        public decimal May_AssociatedRate { get; set; }
        public decimal Jun_AssociatedRate { get; set; }
        public decimal Jul_AssociatedRate { get; set; }
        public decimal Aug_AssociatedRate { get; set; }
        public decimal Sep_AssociatedRate { get; set; }
        public decimal Oct_AssociatedRate { get; set; }
        public decimal Nov_AssociatedRate { get; set; }
        public decimal Dec_AssociatedRate { get; set; }

        // 客户评分
        public decimal Jan_Evaluation { get; set; }
        /// <summary>
        /// Evaluation targets are decimals with no range enforced here.
        /// </summary>
        public decimal Feb_Evaluation { get; set; }
        public decimal Mar_Evaluation { get; set; }
        public decimal Apr_Evaluation { get; set; }
        public decimal May_Evaluation { get; set; }
        public decimal Jun_Evaluation { get; set; }
        public decimal Jul_Evaluation { get; set; }
        public decimal Aug_Evaluation { get; set; }
        public decimal Sep_Evaluation { get; set; }
        public decimal Oct_Evaluation { get; set; }
        public decimal Nov_Evaluation { get; set; }
        public decimal Dec_Evaluation { get; set; }

        // 开卡量
        public int Jan_Activation { get; set; }
        /// <summary>
        /// Activation is the only integer group, so a monthly target such as 12.5 cannot be stored.
        /// </summary>
        public int Feb_Activation { get; set; }
        public int Mar_Activation { get; set; }
        public int Apr_Activation { get; set; }
        public int May_Activation { get; set; }
        public int Jun_Activation { get; set; }
        public int Jul_Activation { get; set; }
        public int Aug_Activation { get; set; }
        public int Sep_Activation { get; set; }
        public int Oct_Activation { get; set; }
        public int Nov_Activation { get; set; }
        public int Dec_Activation { get; set; }

        // 回购率
        public decimal Jan_RepurchaseRate { get; set; }
        /// <summary>
        /// Every group must keep exactly twelve properties with matching month prefixes so that the
        /// months line up across groups.
        /// </summary>
        public decimal Feb_RepurchaseRate { get; set; }
        public decimal Mar_RepurchaseRate { get; set; }
        public decimal Apr_RepurchaseRate { get; set; }
        public decimal May_RepurchaseRate { get; set; }
        public decimal Jun_RepurchaseRate { get; set; }
        public decimal Jul_RepurchaseRate { get; set; }
        public decimal Aug_RepurchaseRate { get; set; }
        public decimal Sep_RepurchaseRate { get; set; }
        public decimal Oct_RepurchaseRate { get; set; }
        public decimal Nov_RepurchaseRate { get; set; }
        public decimal Dec_RepurchaseRate { get; set; }
    }
}
