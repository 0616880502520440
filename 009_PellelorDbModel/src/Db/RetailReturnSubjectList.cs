/*
 * Refund subject of a retail return: a subject id and an amount that starts at 0.00.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 零售退货单退款科目
    /// </summary>
    public class RetailReturnSubjectList
    {
        public int SubjectId { get; set; }
        public decimal Amount { get; set; } = 0.00M;
    }
}
