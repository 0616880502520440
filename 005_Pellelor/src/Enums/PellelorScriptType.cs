namespace Pellelor.Enums
{
    public enum PellelorScriptType
    {
        /// <summary>
        /// This is the only member, at 0.
        /// </summary>
        BatchStockPrice=0,

        // The names PellelorScript and the pages use for the same formula.
        批量调价 = BatchStockPrice,
        Purchase = BatchStockPrice,
        StockPrice = BatchStockPrice,
    }
}
