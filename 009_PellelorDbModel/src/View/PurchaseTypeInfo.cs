/*
 * Pairs a purchase type with a Pym string for binding. PurchaseTypeName is computed on each read
 * by the getDescription extension on the enum value.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;
using Pellelor.Extensions;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class PurchaseTypeInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// The backing stores are private auto-properties rather than fields; the public properties
        /// wrap them and add notification.
        /// </summary>
        private PellelorPurchaseType _purchaseType { get; set; }
        private string _pym { get; set; } = "";
        public string Pym
        {
            get { return _pym; }
            set
            {
                _pym = value;
                OnPropertyChanged("Pym");
            }
        }
        public PellelorPurchaseType PurchaseType
        {
            get { return _purchaseType; }
            set
            {
                _purchaseType = value;
                OnPropertyChanged("PurchaseType");
            }
        }
        /// <summary>
        /// Read-only and raises no notification of its own; its value follows PurchaseType whenever
        /// it is read.
        /// </summary>
        public string PurchaseTypeName
        {
            get { return PurchaseType.getDescription(); }
        }
    }
}
