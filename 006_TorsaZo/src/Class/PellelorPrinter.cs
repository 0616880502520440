/*
 * Stores the printer name for each of five kinds of print job as a string that starts empty. Each
 * setter stores the new value and then raises PropertyChanged with the property's name, so a bound
 * view can refresh. It raises the event even when the new value equals the old one. The setters
 * accept null as given.
 */
namespace TorsaZo.Class
{
    public class PellelorPrinter : System.ComponentModel.INotifyPropertyChanged
    {
        private string _retailticketprinter = "";

        private string _reportprinter = "";

        private string _documentprinter = "";

        private string _serviceprinter = "";

        private string _productcodeprinter = "";

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached, so setting a property
        /// before anything subscribes is harmless and no notification is queued for later.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        /// <summary> 小票打印机 </summary>
        public string RetailTicketPrinter
        {
            get { return _retailticketprinter; }
            set
            {
                _retailticketprinter = value;
                // The string literal has to match the property name exactly; if the property is
                // renamed without updating it, bindings stop refreshing.
                OnPropertyChanged("RetailTicketPrinter");
            }
        }

        /// <summary> 报表打印机 </summary>
        public string ReportPrinter
        {
            get { return _reportprinter; }
            set
            {
                _reportprinter = value;
                OnPropertyChanged("ReportPrinter");
            }
        }

        /// <summary> 单据打印机 </summary>
        public string DocumentPrinter
        {
            get { return _documentprinter; }
            set
            {
                _documentprinter = value;
                OnPropertyChanged("DocumentPrinter");
            }
        }

        /// <summary> 服务单打印机 </summary>
        public string ServicePrinter
        {
            get { return _serviceprinter; }
            set
            {
                _serviceprinter = value;
                OnPropertyChanged("ServicePrinter");
            }
        }

        /// <summary> 标码打印机 </summary>
        public string ProductCodePrinter
        {
            get { return _productcodeprinter; }
            set
            {
                _productcodeprinter = value;
                OnPropertyChanged("ProductCodePrinter");
            }
        }
    }
}
