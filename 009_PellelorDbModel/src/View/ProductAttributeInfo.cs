/*
 * Bindable set of product attribute settings: ids, a class id, a custom model group flag and a
 * system model group id. It raises PropertyChanged after each store and can be shallow-copied
 * through IClone. Each setter stores first and notifies second, with no check for an unchanged
 * value.
 */
using Pellelor.Interface;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class ProductAttributeInfo:INotifyPropertyChanged,IClone
    {
        /// <summary>
        /// No field has an initializer, so the numbers start at 0 and the flag starts at false.
        /// </summary>
        private long _id;
        private long _productid;
        private int _classid;
        private bool _usedcustommodelgroup;
        private int _systemmodelgroupid;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke does nothing while no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public  long Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public  long ProductId
        {
            get { return _productid; }
            set
            {
                _productid = value;
                OnPropertyChanged("ProductId");
            }
        }

        public int ClassId
        {
            get { return _classid; }
            set
            {
                _classid = value;
                OnPropertyChanged("ClassId");
            }
        }

        public bool UsedCustomModelGroup
        {
            get { return _usedcustommodelgroup; }
            set
            {
                _usedcustommodelgroup = value;
                OnPropertyChanged("UsedCustomModelGroup");
            }
        }

        public int SystemModelGroupId
        {
            get { return _systemmodelgroupid; }
            set
            {
                _systemmodelgroupid = value;
                OnPropertyChanged("SystemModelGroupId");
            }
        }

        /// <summary>
        /// MemberwiseClone also copies the PropertyChanged delegate field, so the copy starts with
        /// the same handlers as the original. Handlers added later to one object do not reach the
        /// other. The cast throws InvalidCastException for an unrelated T.
        /// </summary>
        public virtual T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }
    }
}
