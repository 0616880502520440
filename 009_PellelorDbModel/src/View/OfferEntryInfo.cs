/*
 * Extends OfferEntry with personal details about the candidate. Each setter stores the new value
 * and then calls the OnPropertyChanged inherited from OfferEntry. It passes the property name
 * through nameof, so renaming a property keeps the notified name in step.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class OfferEntryInfo : OfferEntry
    {
        private string _realname = string.Empty;
        private string _sex = string.Empty;
        private string _mobile = string.Empty;
        private string _maxeducation = string.Empty;
        private string _department = string.Empty;
        private string _nation = string.Empty;
        private decimal _height = 0.00M;
        private string _politicsvisage = string.Empty;
        private string _marry = string.Empty;
        private string _bear = string.Empty;

        /// <summary>
        /// The notification fires on every assignment, even when the new value equals the old one.
        /// Listeners must tolerate repeated events.
        /// </summary>
        public string RealName { get => _realname; set { _realname = value; OnPropertyChanged(nameof(RealName)); } }

        public string Sex { get => _sex; set { _sex = value; OnPropertyChanged(nameof(Sex)); } }

        public string Mobile { get => _mobile; set { _mobile = value; OnPropertyChanged(nameof(Mobile)); } }

        public string MaxEducation { get => _maxeducation; set { _maxeducation = value; OnPropertyChanged(nameof(MaxEducation)); } }

        public string Department { get => _department; set { _department = value; OnPropertyChanged(nameof(Department)); } }

        public string Nation { get => _nation; set { _nation = value; OnPropertyChanged(nameof(Nation)); } }

        /// <summary>
        /// Height is the only numeric field added here. It starts at 0.00, and the decimal keeps
        /// that two-place scale when printed.
        /// </summary>
        public decimal Height { get => _height; set { _height = value; OnPropertyChanged(nameof(Height)); } }

        public string PoliticsVisage { get => _politicsvisage; set { _politicsvisage = value; OnPropertyChanged(nameof(PoliticsVisage)); } }

        public string Marry { get => _marry; set { _marry = value; OnPropertyChanged(nameof(Marry)); } }

        public string Bear { get => _bear; set { _bear = value; OnPropertyChanged(nameof(Bear)); } }
    }
}
