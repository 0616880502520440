/*
 * Totals sales and returns for one coded entry. Qty and Amount are net values computed on read, so
 * SaleQty 10 minus ReturnQty 3 gives 7.
 */
namespace Pellelor.Db.Model.View
{
    public class SaleAmountInfo
    {
        public int Id { get; set; }

        public string Code { get; set; } = "";

        public string Title { get; set; } = "";

        public decimal SaleAmount { get; set; } = 0.00M;

        public decimal ReturnAmount { get; set; } = 0.00M;

        public byte QueryType { get; set; }

        public int SaleQty { get; set; }

        public int ReturnQty { get; set; }

        public int Qty => SaleQty - ReturnQty;

        public decimal Amount => SaleAmount - ReturnAmount;
    }
}
