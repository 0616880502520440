/*
 * Extends the purchase-return settlement order entity with up-dealer and department names and an
 * online flag, each stored and then passed by name to the inherited OnPropertyChanged.
 */
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    public class PurchaseReturnSettlementOrderInfo : Db.PurchaseReturnSettlementOrder
    {
        private string _updealer = "";
		/// <summary>
        /// 上级经销商
        /// </summary>
		public string UpDealer
        {
            get => _updealer;
            set
			{
                _updealer = value;
                OnPropertyChanged(nameof(UpDealer));
            }
        }
        private string _department = "";
        /// <summary>
        /// 部门
        /// </summary>
		public string Department
        {
            get => _department;
            set
			{
                _department = value;
                OnPropertyChanged(nameof(Department));
            }
        }
        /// <summary>
        /// IsOnline starts false, so an order counts as not online until a caller sets it; the two
        /// names start empty.
        /// </summary>
        private bool _isonline;
        /// <summary>
        /// 是否线上
        /// </summary>
        public bool IsOnline
        {
            get => _isonline;
            set
            {
                _isonline = value;
                OnPropertyChanged(nameof(IsOnline));
            }
        }
    }
}
