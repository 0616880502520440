/*
 * Abstract record linking a product to one specs/model combination. It holds the product id, specs
 * id, product code id, and the specs and model text. Setters raise PropertyChanged on every
 * assignment. Equality and hashing use only ProductCodeId, so ProductId and ProductSpecsId do not
 * affect whether two records match. Clone makes a shallow copy.
 */
using System;
using System.ComponentModel;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Base.Product
{
    /// <summary>
    /// 瑙勬牸鍨嬪彿
    /// </summary>
    public abstract class BaseProductSpecsModel : INotifyPropertyChanged, IEquatable<BaseProductSpecsModel>, IClone
    {
        private long _productid;

        private long _productspecsid;

        private string _specs = "";

        private string _model = "";

        private long _productcodeid;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public long ProductId
        {
            get => _productid;
            set
            {
                _productid = value;
                OnPropertyChanged("ProductId");
            }
        }

        public long ProductSpecsId
        {
            get => _productspecsid;
            set
            {
                _productspecsid = value;
                OnPropertyChanged("ProductSpecsId");
            }
        }

        public long ProductCodeId
        {
            get => _productcodeid;
            set
            {
                _productcodeid = value;
                OnPropertyChanged("ProductCodeId");
            }
        }

        public string Specs
        {
            get => _specs;
            set
            {
                _specs = value;
                OnPropertyChanged("Specs");
            }
        }

        public string Model
        {
            get => _model;
            set
            {
                _model = value;
                OnPropertyChanged("Model");
            }
        }
        /// <summary>
        /// Only another BaseProductSpecsModel can be equal. An order line or product code with the
        /// same ProductCodeId fails the as-cast and compares unequal, unlike the IProductCode rule
        /// in BaseProductCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);
            return Equals(obj as BaseProductSpecsModel);
        }

        /// <summary>
        /// The hash agrees with Equals because both read ProductCodeId.
        /// </summary>
        public override int GetHashCode()
        {
            return ProductCodeId.GetHashCode();
        }

        /// <summary>
        /// Example: ProductId 1 with ProductCodeId 5 equals ProductId 2 with ProductCodeId 5.
        /// </summary>
        public bool Equals(BaseProductSpecsModel other)
        {
            if (other == null) return base.Equals(other);
            return ProductCodeId == other.ProductCodeId;
        }
        public virtual T Clone<T>() => (T)MemberwiseClone();

    }
}
