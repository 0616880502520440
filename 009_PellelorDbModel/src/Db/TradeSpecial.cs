/*
 * Holds a special wholesale discount for one product and one downstream dealer, with the id of
 * whoever last updated it and an activity time. It raises PropertyChanged for each property. It
 * offers a virtual Clone, though it does not declare the IClone interface that StockBatch and
 * Terminal implement.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 批发商品特价
    /// </summary>
    public class TradeSpecial : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Takes a local copy so a handler removed between the check and the call cannot leave
            // a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }


        private long _id;

        /// <summary>
        /// ID
        /// </summary>
        public long Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }
        private long _productid;

        /// <summary>
        /// 编号
        /// </summary>
        public long ProductId
        {
            get { return _productid; }
            set
            {
                _productid = value;
                OnPropertyChanged("ProductId");
            }
        }

        /// <summary>
        /// Starts at 0.000 until set.
        /// </summary>
        private decimal _agio = 0.000M;

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Agio
        {
            get { return _agio; }
            set
            {
                _agio = value;
                OnPropertyChanged("Agio");
            }
        }
        private int _downdealerid;

        /// <summary>
        /// 往来单位
        /// </summary>
        public int DownDealerId
        {
            get { return _downdealerid; }
            set
            {
                _downdealerid = value;
                OnPropertyChanged("DownDealerId");
            }
        }
        private int _registerid;

        /// <summary>
        /// 更新者
        /// </summary>
        public int RegisterId
        {
            get { return _registerid; }
            set
            {
                _registerid = value;
                OnPropertyChanged("RegisterId");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private DateTime? _createdatetime;

        /// <summary>
        /// 活动时间
        /// </summary>
        public DateTime? CreateDateTime
        {
            get { return _createdatetime; }
            set
            {
                _createdatetime = value;
                OnPropertyChanged("CreateDateTime");
            }
        }

        /// <summary>
        /// Virtual, so a subclass can replace it. MemberwiseClone makes a shallow copy that carries
        /// the same PropertyChanged subscribers. The cast throws InvalidCastException when T does
        /// not match.
        /// </summary>
        public virtual T Clone<T>()
        {
            return (T)MemberwiseClone();
        }
    }
}
