/*
 * Bindable Specs, Model and Code strings, each starting empty. Each setter stores the value and
 * then raises PropertyChanged with its property name, so handlers read the new value.
 */
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 规格型号
    /// </summary>
    public class ProductSpecsModelInfo : INotifyPropertyChanged
    {

        private string _specs = "";
        private string _model = "";
        private string _code = "";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke makes this a no-op while no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Notifies even when the same code is set again, because no equality check runs before the
        /// event.
        /// </summary>
        public string Code
        {
            get { return _code; }
            set 
            {
                _code = value;
                OnPropertyChanged("Code"); 
            }
        }
        


        public string Specs
        {
            get { return _specs; }
            set
            {
                _specs = value;
                OnPropertyChanged("Specs");
            }
        }


        public string Model
        {
            get { return _model; }
            set
            {
                _model = value;
                OnPropertyChanged("Model");
            }
        }
    }
}
