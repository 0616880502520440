/*
 * A bindable id-and-name pair whose setters raise PropertyChanged. Clone returns a shallow
 * MemberwiseClone cast to T, or throws InvalidCastException for an incompatible T.
 */
using Pellelor.Interface;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class DownDealerClass : INotifyPropertyChanged, IClone
    {
        private int _id = 0;
        private string _class = "";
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
        public string Class { get => _class; set { _class = value; OnPropertyChanged("Class"); } }
    }
}
