/*
 * Extends TradeOrder with fields shown alongside a trade order: the dealer name, sending and
 * receiving departments, the source order's timestamp bytes, the dealer's balance, the matching
 * purchase or return order id, business nature, subject and salesperson. Every field except
 * PurchaseSellOrderId has a setter that stores the value and calls the inherited
 * OnPropertyChanged. PurchaseSellOrderId is a plain auto-property and raises nothing. No value
 * here is derived from another.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    public class TradeOrderInfo : TradeOrder
    {
        /// <summary>
        /// 往来单位
        /// </summary>
        private string _downdealer = "";
        /// <summary>
        /// Its doc comment sits on the backing field; the property stores and notifies like the
        /// rest.
        /// </summary>
        public string DownDealer
        {
            get
            {
                return _downdealer;
            }
            set
            {
                _downdealer = value;
                OnPropertyChanged(nameof(DownDealer));
            }
        }

        private string _senddepartment = "";
        /// <summary>
        /// 发货部门
        /// </summary>
        public string SendDepartment
        {
            get
            {
                return _senddepartment;
            }
            set
            {
                _senddepartment = value;
                OnPropertyChanged(nameof(SendDepartment));
            }
        }

        private string _receivedepartment = "";
        /// <summary>
        /// 退货部门
        /// </summary>
        public string ReceiveDepartment
        {
            get
            {
                return _receivedepartment;
            }
            set
            {
                _receivedepartment = value;
                OnPropertyChanged(nameof(ReceiveDepartment));
            }
        }

        /// <summary>
        /// Starts null, unlike the string fields. The setter keeps the array reference it is given,
        /// so changing bytes inside that array alters the stored value without raising any
        /// PropertyChanged.
        /// </summary>
        private byte[] _sourceordertimestamp;
        /// <summary>
        /// 源头订单时间戳字段
        /// </summary>
        public byte[] SourceOrderTimeStamp
        {
            get
            {
                return _sourceordertimestamp;
            }
            set
            {
                _sourceordertimestamp = value;
                OnPropertyChanged(nameof(SourceOrderTimeStamp));
            }
        }

        /// <summary>
        /// A decimal starting at 0.00m; nothing here recomputes it when the order's amounts change.
        /// </summary>
        private decimal _dealerbalance = 0.00m;
        /// <summary>
        /// 往来单位余额
        /// </summary>
        public decimal DealerBalance
        {
            get
            {
                return _dealerbalance;
            }
            set
            {
                _dealerbalance = value;
                OnPropertyChanged(nameof(DealerBalance));
            }
        }

        /// <summary>
        /// 对应的进货退货编号
        /// </summary>
        public long PurchaseSellOrderId { get; set; }

        /// <summary>
        /// Business and Subject are independent strings; setting one does not touch the other.
        /// </summary>
        private string _business = "";
        /// <summary>
        /// 往来性质
        /// </summary>
        public string Business
        {
            get
            {
                return _business;
            }
            set
            {
                _business = value;
                OnPropertyChanged(nameof(Business));
            }
        }

        private string _subject = "";
        /// <summary>
        /// 往来科目
        /// </summary>
        public string Subject
        {
            get
            {
                return _subject;
            }
            set
            {
                _subject = value;
                OnPropertyChanged(nameof(Subject));
            }
        }

        /// <summary>
        /// Stored as display text; the setter notifies on every assignment, changed or not.
        /// </summary>
        private string _saler = "";
        /// <summary>
        /// 业务员
        /// </summary>
        public string Saler
        {
            get
            {
                return _saler;
            }
            set
            {
                _saler = value;
                OnPropertyChanged(nameof(Saler));
            }
        }
    }
}
