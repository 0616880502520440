/*
 * A bindable depot record with a code, a name, a Pym string and a Delete flag under a
 * DownDealerId. Setters raise PropertyChanged, and Clone returns a shallow copy.
 */
using Pellelor.Interface;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class DownDealerDepot : INotifyPropertyChanged, IClone
    {
        private int _id  = 0;
        /// <summary>
        /// With no initializer this starts at 0, like _id. Only the number is kept, not a dealer
        /// object, and nothing checks it on assignment.
        /// </summary>
        private int _downdealerid;
        private string _code = "";
        private string _depot = "";
        private string _pym = "";
        private bool _delete = false;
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
        public int DownDealerId { get => _downdealerid; set { _downdealerid = value; OnPropertyChanged("DownDealerId"); } }
        public string Code { get => _code; set { _code = value; OnPropertyChanged("Code"); } }
        public string Depot { get => _depot; set { _depot = value; OnPropertyChanged("Depot"); } }
        public string Pym { get => _pym; set { _pym = value; OnPropertyChanged("Pym"); } }
        public bool Delete { get => _delete; set { _delete = value; OnPropertyChanged("Delete"); } }
    }
}
