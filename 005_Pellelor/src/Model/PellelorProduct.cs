/*
 * Two bindable classes hold product details: attribute data and descriptive product info. Each
 * setter stores the new value first and then raises PropertyChanged with the property name. There
 * is no check for an unchanged value, so every assignment notifies listeners. The names are passed
 * as string literals, so renaming a property without changing its string breaks bindings for that
 * property.
 */
using System.ComponentModel;
using Pellelor.Class;

namespace Pellelor.Model
{
    /// <summary>
    /// Holds a class id together with feature and adaptation text for a product.
    /// </summary>
    public class PellelorProductAttribute : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke reads the event once, so raising it with no subscribers does
        /// nothing.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// The string fields start empty, so their getters return "" rather than null until null is
        /// assigned.
        /// </summary>
        private int    _classid;
        private string _features = "";
        private string _adaptation = "";

        public int ClassId
        {
            get => _classid;
            set
            {
                // The value is stored before the event is raised, so a handler that reads the
                // property sees the new value.
                _classid = value;
                OnPropertyChanged("ClassId");
            }
        }

        public string Features
        {
            get => _features;
            set
            {
                _features = value;
                OnPropertyChanged("Features");
            }
        }

        public string Adaptation
        {
            get => _adaptation;
            set
            {
                _adaptation = value;
                OnPropertyChanged("Adaptation");
            }
        }
    }

    /// <summary>
    /// Uses the same pattern as PellelorProductAttribute: each set raises PropertyChanged with the
    /// property name, whether or not the value changed.
    /// </summary>
    public class PellelorProductInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same raise logic as in PellelorProductAttribute, with its own event.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private string _band = "";
        private string _commodity     = "";
        private string _measure       = "";
        private string _measureremark = "";
        private string _grade         = "";
        private string _production    = "";
        /// <summary>
        /// _materil backs Material, and the event uses the property name "Material".
        /// </summary>
        private string _materil       = "";
        /// <summary>
        /// The bool and int fields default to false and 0.
        /// </summary>
        private bool   _usedfactorycode;
        private string _remark         = "";
        private string _specsgroup     = "";
        private string _modelgroup     = "";
        private int    _industryid ;
        private string _industry       = "";

        public string Band
        {
            get => _band;
            set
            {
                _band = value;
                OnPropertyChanged("Band");
            }
        }

        public string Commodity
        {
            get => _commodity;
            set
            {
                _commodity = value;
                OnPropertyChanged("Commodity");
            }
        }

        public string Measure
        {
            get => _measure;
            set
            {
                _measure = value;
                OnPropertyChanged("Measure");
            }
        }

        public string MeasureRemark
        {
            get => _measureremark;
            set
            {
                _measureremark = value;
                OnPropertyChanged("MeasureRemark");
            }
        }

        public string Grade
        {
            get => _grade;
            set
            {
                _grade = value;
                OnPropertyChanged("Grade");
            }
        }

        public string Production
        {
            get => _production;
            set
            {
                _production = value;
                OnPropertyChanged("Production");
            }
        }

        public string Material
        {
            get => _materil;
            set
            {
                _materil = value;
                OnPropertyChanged("Material");
            }
        }

        public bool UsedFactoryCode
        {
            get => _usedfactorycode;
            set
            {
                _usedfactorycode = value;
                OnPropertyChanged("UsedFactoryCode");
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

        public string SpecsGroup
        {
            get => _specsgroup;
            set
            {
                _specsgroup = value;
                OnPropertyChanged("SpecsGroup");
            }
        }

        public string ModelGroup
        {
            get => _modelgroup;
            set
            {
                _modelgroup = value;
                OnPropertyChanged("ModelGroup");
            }
        }

        /// <summary>
        /// IndustryId and Industry are set separately, so changing one does not update the other.
        /// </summary>
        public int IndustryId
        {
            get => _industryid;
            set
            {
                _industryid = value;
                OnPropertyChanged("IndustryId");
            }
        }

        public string Industry
        {
            get => _industry;
            set
            {
                _industry = value;
                OnPropertyChanged("Industry");
            }
        }
    }
}
