/*
 * A bindable record of an id, a code and a type string. Each setter raises PropertyChanged, and
 * Clone returns a shallow MemberwiseClone cast to T.
 */
using Pellelor.Interface;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class DealerType : INotifyPropertyChanged, IClone
    {
        private int _id = 0;
        private string _code = "";
        private string _type = "";
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        public T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }

        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public string Code { get => _code; set { _code = value; OnPropertyChanged("Code"); } }
        /// <summary>
        /// Type here is a string, unlike the enum-typed CustomerCategory.Type, so any text is
        /// accepted, including empty.
        /// </summary>
        public string Type { get => _type; set { _type = value; OnPropertyChanged("Type"); } }
    }
}
