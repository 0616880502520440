/*
 * Holds one certificate entry tied to a personnel record through PersonnelId, as a bindable
 * object. Every property setter stores the value and then raises PropertyChanged with the
 * property's name, so a bound view refreshes after each assignment.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class PersonnelCertificate : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name; the null-conditional call does nothing when
        /// no handler has subscribed.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        private int _personnelid;
        public int PersonnelId
        {
            get { return _personnelid; }
            set { _personnelid = value; OnPropertyChanged("PersonnelId"); }
        }

        /// <summary>
        /// Nullable and null at first, so an entry can exist before its issue date is known.
        /// </summary>
        private DateTime? _publishdate;
        public DateTime? PublishDate
        {
            get { return _publishdate; }
            set { _publishdate = value; OnPropertyChanged("PublishDate"); }
        }

        /// <summary>
        /// 证书名称
        /// </summary>
        private string _certificate = "";
        public string Certificate
        {
            get { return _certificate; }
            set { _certificate = value; OnPropertyChanged("Certificate"); }
        }

        /// <summary>
        /// 发证机构
        /// </summary>
        private string _publishcompany = "";
        public string PublishCompany
        {
            get { return _publishcompany; }
            set { _publishcompany = value; OnPropertyChanged("PublishCompany"); }
        }
    }
}
