/*
 * Extends ProductInfo with a product class id and three strings: AdaptationGroup, Features and
 * Adaptation. A row of this type therefore carries every ProductInfo member plus these four. Each
 * setter stores, then calls the inherited OnPropertyChanged.
 */
namespace Pellelor.Db.Model.View
{
    public class ProductQueryInfo : ProductInfo
    {
        /// <summary>
        /// Starts at 0. The ProductClass text from ProductInfo is separate and is not updated when
        /// this id changes.
        /// </summary>
        private int _productclassid;
        public int ProductClassId
        {
            get { return _productclassid; }
            set
            {
                _productclassid = value;
                OnPropertyChanged("ProductClassId");
            }
        }

        /// <summary>
        /// These strings start empty, so readers see "" until they are assigned.
        /// </summary>
        private string _adaptationgroup = "";

        public string AdaptationGroup
        {
            get { return _adaptationgroup; }
            set
            {
                _adaptationgroup = value;
                OnPropertyChanged("AdaptationGroup");
            }
        }

        private string _features = "";

        public string Features
        {
            get { return _features; }
            set
            {
                _features = value;
                OnPropertyChanged("Features");
            }
        }

        private string _adaptation = "";

        public string Adaptation
        {
            get { return _adaptation; }
            set
            {
                _adaptation = value;
                OnPropertyChanged("Adaptation");
            }
        }
    }
}
