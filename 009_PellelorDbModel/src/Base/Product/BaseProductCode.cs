/*
 * Abstract product-code model: one sellable code identified by ProductCodeId, with number, band,
 * commodity, specs, model and measure text. Setters raise PropertyChanged after each assignment.
 * Equality and hashing use ProductCodeId alone and accept any IProductCode on the other side. This
 * matches the rule in BaseOrderList, so an order line and a product code with the same
 * ProductCodeId are equal in either direction and land in the same hash bucket.
 */
using System;
using Pellelor.Interface;
using System.ComponentModel;

namespace Pellelor.Db.Model.Base.Product
{
    public abstract class BaseProductCode : IProductCode, INotifyPropertyChanged,IEquatable<IProductCode>, IClone
    {
        private long _productcodeid;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// ProductCodeId is both the identity for equality and the source of the hash, so it should
        /// not change while the object is a key in a hashed collection.
        /// </summary>
        public long ProductCodeId
        {
            get => _productcodeid;
            set
            {
                _productcodeid = value;
                OnPropertyChanged("ProductCodeId");
            }
        }

        private string _no = "";

        public string No
        {
            get => _no;
            set
            {
                _no = value;
                OnPropertyChanged("No");
            }
        }

        private string _band = "";

        public string Band
        {
            get => _band;
            set
            {
                _band = value;
                OnPropertyChanged("Band");
            }
        }

        private string _commodity = "";

        public string Commodity
        {
            get => _commodity;
            set
            {
                _commodity = value;
                OnPropertyChanged("Commodity");
            }
        }

        private string _specs = "";

        public string Specs
        {
            get => _specs;
            set
            {
                _specs = value;
                OnPropertyChanged("Specs");
            }
        }

        private string _model = "";

        public string Model
        {
            get => _model;
            set
            {
                _model = value;
                OnPropertyChanged("Model");
            }
        }

        private string _measure = "";

        public string Measure
        {
            get => _measure;
            set
            {
                _measure = value;
                OnPropertyChanged("Measure");
            }
        }

        // 鏍规嵁ProductCodeId鍐冲畾鏄惁鐩哥瓑
        public override bool Equals(object obj)
        {
            // A null argument falls to object.Equals and yields false. An object that is not an
            // IProductCode becomes null through the as-cast and also yields false.
            if (obj == null) return base.Equals(obj);
            return Equals(obj as IProductCode);
        }
        public override int GetHashCode()
        {
            return ProductCodeId.GetHashCode();
        }
        public bool Equals(IProductCode other)
        {
            if (other == null) return base.Equals(other);
            return ProductCodeId == other.ProductCodeId;
        }

        /// <summary>
        /// Non-virtual shallow copy; the clone shares PropertyChanged subscribers with the
        /// original.
        /// </summary>
        public T Clone<T>()
        {
            return (T)MemberwiseClone();
        }
    }
}
