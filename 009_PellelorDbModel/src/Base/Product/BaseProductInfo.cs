/*
 * Concrete base for product summary data: product id, number, band, commodity and image URL, with
 * a change notification on each set. Two instances are equal when their ProductId values match,
 * and the hash also comes from ProductId, so they work as dictionary keys by product. BaseProduct
 * builds on it.
 */
using System;
using System.ComponentModel;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Base.Product
{
    /// <summary>
    /// Not abstract, so it can be created directly as a lightweight product record.
    /// </summary>
    public class BaseProductInfo : INotifyPropertyChanged,IEquatable<BaseProductInfo>, IClone
    {
        private long _productid;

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

        private string _imageurl = "";

        public string ImageUrl
        {
            get => _imageurl;
            set
            {
                _imageurl = value;
                OnPropertyChanged("ImageUrl");
            }
        }

        // 鏍规嵁ProductId鍐冲畾鏄惁鐩哥瓑
        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);
            return Equals(obj as BaseProductInfo);
        }
        public override int GetHashCode()
        {
            return ProductId.GetHashCode();
        }
        /// <summary>
        /// Example: ProductId 7 with No "A" equals ProductId 7 with No "B". ProductId 0 is the
        /// default, so all unset instances are equal to each other.
        /// </summary>
        public bool Equals(BaseProductInfo other)
        {
            if (other == null) return base.Equals(other);
            return ProductId.Equals(other.ProductId);
        }

        /// <summary>
        /// Virtual, and subclasses such as BaseProduct inherit it. The result is shallow and shares
        /// PropertyChanged subscribers.
        /// </summary>
        public virtual T Clone<T>() => (T)MemberwiseClone();
    }
}
