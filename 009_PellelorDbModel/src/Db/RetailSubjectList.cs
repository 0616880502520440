/*
 * Payment subject of a retail order, as held in CreateRetailOrder.SubjectList.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 零售单收款科目
    /// </summary>
    public class RetailSubjectList
    {
        public int SubjectId { get; set; }
        public decimal Amount { get; set; } = 0.00M;
    }
}
