/*
 * Extends the retail order query row with return-side figures: a balance, a supplement amount, the
 * codes of the retail and support orders involved and a related company name. The notifying
 * setters store the value, then call the inherited OnPropertyChanged with the property name.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    public class RetailReturnOrderQueryInfo : RetailOrderQueryInfo
    {
        public decimal Balance
        {
            get { return _balance; }
            set { _balance = value; OnPropertyChanged("Balance"); }
        }

        public string RetailOrderCode
        {
            get { return _retailordercode; }
            set { _retailordercode = value; OnPropertyChanged("RetailOrderCode"); }
        }

        public string SupportOrderCode
        {
            get { return _supportordercode; }
            set { _supportordercode = value; OnPropertyChanged("SupportOrderCode"); }
        }

        public string RelatedCompany
        {
            get { return _relatedcompany; }
            set { _relatedcompany = value; OnPropertyChanged("RelatedCompany"); }
        }

        public decimal Supplement
        {
            get { return _supplement; }
            set { _supplement = value; OnPropertyChanged("Supplement"); }
        }


        #region private

        /// <summary>
        /// Both decimal amounts start at 0.00 and all codes and names start empty, so a fresh row
        /// shows blanks rather than nulls.
        /// </summary>
        private decimal _balance = 0.00M;
        private string _retailordercode = "";
        private decimal _supplement = 0.00M;
        private string _supportordercode = "";
        private string _relatedcompany = "";

        /// <summary>
        /// Starts at Made. As a plain auto-property it raises no change notification, unlike
        /// the members above.
        /// </summary>
        public PellelorOrderState State { get; set; } = PellelorOrderState.Made;

        #endregion
    }
}
