using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 采购退货出库单
    /// </summary>
    public class PurchaseReturnOutOrder : BaseOrder
    {
        private int _qty;
        private bool _isonline;

        public int Qty { get => _qty; set { _qty = value; OnPropertyChanged("Qty"); } }
        public bool IsOnline { get => _isonline; set { _isonline = value; OnPropertyChanged("IsOnline"); } }
    }
}
