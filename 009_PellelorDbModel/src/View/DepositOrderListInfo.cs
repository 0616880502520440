/*
 * Adds the creator, payment subject and payable amount to a deposit order line from the Db model.
 * Each setter calls the base class's OnPropertyChanged after assigning, so bound views refresh.
 * PayableAmount starts at 0 and is stored as given, not computed from other fields.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 储值订单列表
    /// </summary>
    public class DepositOrderListInfo : Db.DepositOrderList
    {
        private string _createuser = "";
        /// <summary>
        /// 制单人
        /// </summary>
        public string CreateUser
        {
            get { return _createuser; }
            set { _createuser = value; OnPropertyChanged("CreateUser"); }
        }

        private string _subject = "";
        /// <summary>
        /// 付款科目
        /// </summary>
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; OnPropertyChanged("Subject"); }
        }

        private decimal _payableamount = (decimal)0.00;
        /// <summary>
        /// 付款额
        /// </summary>
        public decimal PayableAmount
        {
            get { return _payableamount; }
            set { _payableamount = value; OnPropertyChanged("PayableAmount"); }
        }

    }
}
