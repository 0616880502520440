/*
 * Adds a notifying Preferential amount, starting at 0.00, to CreaseQueryInfo and uses the
 * inherited OnPropertyChanged.
 */
namespace Pellelor.Db.Model.View
{
    public class PaymentQueryInfo : CreaseQueryInfo
    {
        private decimal _preferential = 0.00m;

        public decimal Preferential
        {
            get { return _preferential; }
            set
            {
                _preferential = value;
                OnPropertyChanged("Preferential");
            }
        }
    }
}
