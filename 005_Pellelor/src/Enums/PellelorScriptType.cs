namespace Pellelor.Enums
{
    public enum PellelorScriptType
    {
        /// <summary>
        /// This is the only member, at 0.
        /// </summary>
        BatchStockPrice=0
    }
}
