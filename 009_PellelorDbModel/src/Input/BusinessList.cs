/*
 * Money line for an order's dealings with one dealer: dealer id and type, two subject ids, amount
 * and payment. The class implements INotifyPropertyChanged itself, and each setter stores the
 * value and then raises PropertyChanged with the property name.
 */
using System.ComponentModel;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 单据往来款项
    /// </summary>
    public class BusinessList : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // When no handler is attached, the null-conditional call does nothing. Each set raises
            // the event even when the value is unchanged.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private int _dealerid;
        private PellelorOrganType _dealertype;
        private int _subjectid;
        private int _paysubjectid;
        private decimal _amount = 0.00M;
        private decimal _payment = 0.00M;

        public int DealerId { get => _dealerid; set { _dealerid = value; OnPropertyChanged("DealerId"); } }
        public PellelorOrganType DealerType { get => _dealertype; set { _dealertype = value; OnPropertyChanged("DealerType"); } }
        public int SubjectId { get => _subjectid; set { _subjectid = value; OnPropertyChanged("SubjectId"); } }
        public int PaySubjectId { get => _paysubjectid; set { _paysubjectid = value; OnPropertyChanged("PaySubjectId"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
        public decimal Payment { get => _payment; set { _payment = value; OnPropertyChanged("Payment"); } }
    }
}
