/*
 * Adds a dealer id, with no change notice, to the out-of-stock row.
 */
namespace Pellelor.Db.Model.View {
    public class ReplenishOutOfStockInfo:OutOfStockInfo {
        #region Public
        public int UpDealerId { get; set; }
        #endregion

    }
}
