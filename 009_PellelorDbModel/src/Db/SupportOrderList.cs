/*
 * Holds one detail line of an after-sales order, linking a base order line to its parent and to a
 * system fault code. It also carries a retail price and a discount rate. It does not implement
 * IEquatable as the other detail lines in these models do, so equality is whatever the base class
 * provides.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 来料售后订单
    /// </summary>
    public class SupportOrderList : Model.Base.Order.BaseOrderList
    {
        private long _supportorderid;

        /// <summary>
        /// 来料售后订单编号
        /// </summary>
        public long SupportOrderId
        {
            get { return _supportorderid; }
            set
            {
                _supportorderid = value;
                OnPropertyChanged("SupportOrderId");
            }
        }
        private int _systemsupportproblemid;

        /// <summary>
        /// 系统故障代码编号
        /// </summary>
        public int SystemSupportProblemId
        {
            get { return _systemsupportproblemid; }
            set
            {
                _systemsupportproblemid = value;
                OnPropertyChanged("SystemSupportProblemId");
            }
        }
        private decimal _retailprice=0.00M;

        /// <summary>
        /// 零售价
        /// </summary>
        public decimal RetailPrice
        {
            get { return _retailprice; }
            set
            {
                _retailprice = value;
                OnPropertyChanged("RetailPrice");
            }
        }
        /// <summary>
        /// Starts at 0.000, like ScrapOrderList, not at 1.000 like StockOrderList.
        /// </summary>
        private decimal _retailagio=0.000M;

        /// <summary>
        /// 零售扣率
        /// </summary>
        public decimal RetailAgio
        {
            get { return _retailagio; }
            set
            {
                _retailagio = value;
                OnPropertyChanged("RetailAgio");
            }
        }
    }
}
