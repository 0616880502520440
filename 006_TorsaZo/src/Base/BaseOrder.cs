/*
 * Common header data for an order document, exposed as properties that raise PropertyChanged on
 * every assignment so bound views refresh. The string fields start empty. CompanyImage starts null
 * and is marked JsonIgnore, so Newtonsoft.Json skips it when it serializes or deserializes an
 * order.
 */
using System.ComponentModel;

namespace TorsaZo.Base
{
    using System.Drawing;
    using Newtonsoft.Json;

    public class BaseOrder : INotifyPropertyChanged
    {
        private string _code = "";
        private string _company = "";
        private string _date = "";
        private Image _companyimage;
        private string _agent = "";
        private string _remark = "";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected so subclasses can raise notifications for their own properties. The setters
        /// below pass the name as a string literal, so renaming a property also means changing its
        /// literal.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        public string Code
        {
            get => _code;

            set
            {
                _code = value;
                OnPropertyChanged("Code");
            }
        }
        public string Company
        {
            get => _company;

            set
            {
                _company = value;
                OnPropertyChanged("Company");

            }
        }
        public string Date
        {
            get => _date;

            set
            {
                _date = value;
                OnPropertyChanged("Date");

            }
        }
        /// <summary>
        /// Because Newtonsoft skips this property, an order read back from JSON has a null
        /// CompanyImage until something assigns it.
        /// </summary>
        [JsonIgnore]
        public Image CompanyImage
        {
            get => _companyimage;

            set
            {
                _companyimage = value;
                OnPropertyChanged("CompanyImage");

            }
        }
        public string Agent
        {
            get => _agent;

            set
            {
                _agent = value;
                OnPropertyChanged("Agent");
            }
        }
        public string Remark
        {
            get => _remark;

            set
            {
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }
    }
}
