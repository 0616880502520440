/*
 * A plain data holder for a member card. Decimal defaults keep their written scale, so the rate
 * fields start as 0.000 and Deposit starts as 0.00 when formatted.
 */
namespace Pellelor.Db.Model.View
{
    public class MemberCardInfo
    {
        public string Id { get; set; } = string.Empty;
        public string NickName { get; set; } = string.Empty;
        public int CategoryId { get; set; }
        public decimal Agio { get; set; } = 0.000M;
        public decimal Rebate { get; set; } = 0.000M;
        public int Score { get; set; }
        public decimal ScoreAgio { get; set; } = 0.000M;
        public decimal ScoreConvertAgio { get; set; } = 0.000M;
        public decimal Deposit { get; set; } = 0.00M;
    }
}
