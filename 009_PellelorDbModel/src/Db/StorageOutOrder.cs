/*
 * Models a return against a stored-value card sale. StorageOutOrder extends BaseOrder with
 * customer, department, quantity and three money totals. StorageOutOrderList extends BaseOrderList
 * with a link to its order plus an average price, an average discount and line amounts. Each
 * setter stores the value and raises change notification by property name through the inherited
 * OnPropertyChanged. The header fields match those of the sales order, but no code here links a
 * return to a sale or derives any amount.
 */
using System.Diagnostics.CodeAnalysis;
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 储值卡销售退单
    /// </summary>
    public class StorageOutOrder : BaseOrder
    {
        private string _customerid = "";
        private int _departmentid;
        private int _qty;
        /// <summary>
        /// The 0.00m defaults format as "0.00" until the amounts are set.
        /// </summary>
        private decimal _payment = 0.00m;
        private decimal _amount = 0.00m;
        private decimal _preferential = 0.00m;

        /// <summary>
        /// 会员ID
        /// </summary>
        public string CustomerId
        {
            get => _customerid;
            set
            {
                _customerid = value;
                OnPropertyChanged("CustomerId");
            }
        }

        /// <summary>
        /// 归属部门
        /// </summary>
        public int DepartmentId
        {
            get => _departmentid;
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int Qty
        {
            get => _qty;
            set
            {
                _qty = value;
                OnPropertyChanged("Qty");
            }
        }

        /// <summary>
        /// 实收金额(不包含使用代金券、优惠券、积分等折抵的金额)
        /// </summary>
        public decimal Payment
        {
            get => _payment;
            set
            {
                _payment = value;
                OnPropertyChanged("Payment");
            }
        }

        /// <summary>
        /// 总金额(合计金额，包含折扣金额、代金券金额、优惠券金额等)
        /// </summary>
        public decimal Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal Preferential
        {
            get => _preferential;
            set
            {
                _preferential = value;
                OnPropertyChanged("Preferential");
            }
        }

    }

    public class StorageOutOrderList : BaseOrderList
    {
        private long _storageoutorderid;
        /// <summary>
        /// The backing field is spelled _averageaprice, while the property and its notification
        /// name are AveragePrice.
        /// </summary>
        private decimal _averageaprice = 0.00m;
        private decimal _averageagio = 0.00m;
        private decimal _amount = 0.00m;
        private decimal _preferential = 0.00m;

        /// <summary>
        /// Links the line to its return order by Id; the value is stored without any check.
        /// </summary>
        public long StorageOutOrderId
        {
            get => _storageoutorderid;
            set
            {
                _storageoutorderid = value;
                OnPropertyChanged("StorageOutOrderId");
            }
        }

        /// <summary>
        /// 平均价(成本价)
        /// </summary>
        public decimal AveragePrice
        {
            get => _averageaprice;
            set
            {
                _averageaprice = value;
                OnPropertyChanged("AveragePrice");
            }
        }

        /// <summary>
        /// 平均折扣(成本价*折扣=零售价)
        /// </summary>
        public decimal AverageAgio
        {
            // The relation in the summary is not enforced: setting AveragePrice or AverageAgio
            // leaves the other one and Amount unchanged.
            get => _averageagio;
            set
            {
                _averageagio = value;
                OnPropertyChanged("AverageAgio");
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal Preferential
        {
            get => _preferential;
            set
            {
                _preferential = value;
                OnPropertyChanged("Preferential");
            }
        }
    }

}
