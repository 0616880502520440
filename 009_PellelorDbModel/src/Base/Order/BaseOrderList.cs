/*
 * Abstract base for order line items keyed by product code. It holds a line id, a ProductCodeId
 * and a quantity, raises PropertyChanged on each set, and bases equality and hashing only on
 * ProductCodeId. Because Equals accepts any IProductCode, a line can compare equal to a
 * product-code object of a different class that carries the same ProductCodeId.
 */
using System;
using System.ComponentModel;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Base.Order
{
    public abstract class BaseOrderList : IProductCodeList, IProductCode, INotifyPropertyChanged, IEquatable<IProductCode>, IClone
    {
        /// <summary>
        /// The backing fields are protected, so subclasses can change values without raising
        /// PropertyChanged.
        /// </summary>
        protected long _id;

        protected long _productcodeid;

        protected int _qty;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public long Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged("Id");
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

        /// <summary>
        /// Virtual. An override that does not call base.Qty skips both the field update and the
        /// notification.
        /// </summary>
        public virtual int Qty
        {
            get => _qty;
            set
            {
                _qty = value;
                OnPropertyChanged("Qty");
            }
        }
        // 鏍规嵁ProductCodeId鍐冲畾鏄惁鐩哥瓑
        public override bool Equals(object obj)
        {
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

        public virtual T Clone<T>() => (T)MemberwiseClone();
    }
}
