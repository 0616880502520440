/*
 * Holds one flat product row made of three groups of values. The text fields include No, Band,
 * Commodity, Measure, Season and Materials. UpDealerId and ProductClassId are int references, and
 * purchase, retail and trade prices each come with a discount factor. Every setter stores its
 * value and then raises PropertyChanged with the property's name, so a grid bound to a list of
 * these rows refreshes only the cell that changed. New rows start with empty text, zero numbers, a
 * null CreateDate and Year set to the current year.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class ProductImportList : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The ?. operator makes this a no-op while no handler is attached, so rows can be filled
        /// before any binding exists.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #region 属性

        /// <summary>
        /// No and the other text fields start as empty strings, never null, so string checks on a
        /// new row need no null guard.
        /// </summary>
        private string _no = "";
        public string No
        {
            get { return _no; }
            set { _no = value; OnPropertyChanged("No"); }
        }

        private string _band = "";

        /// <summary>
        /// 品牌
        /// </summary>
        public string Band
        {
            get { return _band; }
            set { _band = value; OnPropertyChanged("Band"); }
        }

        private string _commodity = "";

        /// <summary>
        /// 商品
        /// </summary>
        public string Commodity
        {
            get { return _commodity; }
            set { _commodity = value; OnPropertyChanged("Commodity"); }
        }

        private string _measure = "";

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Measure
        {
            get { return _measure; }
            set { _measure = value; OnPropertyChanged("Measure"); }
        }

        private string _measureremark = "";

        /// <summary>
        /// 计量单位附注
        /// </summary>
        public string MeasureRemark
        {
            get { return _measureremark; }
            set { _measureremark = value; OnPropertyChanged("MeasureRemark"); }
        }

        private string _production = "";
        /// <summary>
        /// 产地
        /// </summary>
        public string Production
        {
            get { return _production; }
            set { _production = value; OnPropertyChanged("Production"); }
        }
        private string _grade = "";

        /// <summary>
        /// Grade has no summary but follows the same pattern as the other text fields: empty by
        /// default and notifying on every set.
        /// </summary>
        public string Grade
        {
            get { return _grade; }
            set { _grade = value; OnPropertyChanged("Grade"); }
        }

        /// <summary>
        /// Read once per instance at construction from the local clock. Two rows built on either
        /// side of midnight at the end of a year therefore get years that differ by one.
        /// </summary>
        private int _year = DateTime.Now.Year;

        /// <summary>
        /// 年份
        /// </summary>
        public int Year
        {
            get { return _year; }
            set { _year = value; OnPropertyChanged("Year"); }
        }

        private string _season = "";

        /// <summary>
        /// 季节
        /// </summary>
        public string Season
        {
            get { return _season; }
            set { _season = value; OnPropertyChanged("Season"); }
        }

        private string _customclass = "";

        /// <summary>
        /// 客户分类码
        /// </summary>
        public string CustomClass
        {
            get { return _customclass; }
            set { _customclass = value; OnPropertyChanged("CustomClass"); }
        }

        private string _materials = "";
        /// <summary>
        /// 服装材料
        /// </summary>
        public string Materials
        {
            get { return _materials; }
            set { _materials = value; OnPropertyChanged("Materials"); }
        }

        /// <summary>
        /// UpDealerId and ProductClassId are int references here, whereas
        /// ProductImportTempOrderList holds the same two values as text in UpDealer and
        /// ProductClass.
        /// </summary>
        private int _updealerid;
        /// <summary>
        /// 经营批发商
        /// </summary>
        public int UpDealerId
        {
            get { return _updealerid; }
            set { _updealerid = value; OnPropertyChanged("UpDealerId"); }
        }

        private int _productclassid;
        /// <summary>
        /// 商品分类
        /// </summary>
        public int ProductClassId
        {
            get { return _productclassid; }
            set { _productclassid = value; OnPropertyChanged("ProductClassId"); }
        }
        #endregion

        #region 字段
        private string _specs = "";
        /// <summary>
        /// 规格
        /// </summary>
        public string Specs
        {
            get { return _specs; }
            set { _specs = value; OnPropertyChanged("Specs"); }
        }
        /// <summary>
        /// 型号
        /// </summary>
        private string _model = "";
        public string Model
        {
            get { return _model; }
            set { _model = value; OnPropertyChanged("Model"); }
        }
        /// <summary>
        /// 条码
        /// </summary>
        private string _productcode = "";
        public string ProductCode
        {
            get { return _productcode; }
            set { _productcode = value; OnPropertyChanged("ProductCode"); }
        }

        /// <summary>
        /// 进价
        /// </summary>
        private decimal _purchaseprice = 0.00M;
        public decimal PurchasePrice
        {
            get { return _purchaseprice; }
            set { _purchaseprice = value; OnPropertyChanged("PurchasePrice"); }
        }
        /// <summary>
        /// 折扣
        /// </summary>
        private decimal _purchaseagio = 0.000M;
        /// <summary>
        /// The discount defaults are written 0.000M, giving them three decimal places, while the
        /// prices default to 0.00M with two. Decimal keeps that scale, so on a new row ToString
        /// gives "0.000" for the factors and "0.00" for the prices.
        /// </summary>
        public decimal PurchaseAgio
        {
            get { return _purchaseagio; }
            set { _purchaseagio = value; OnPropertyChanged("PurchaseAgio"); }
        }

        /// <summary>
        /// Qty starts at 0, and the setter accepts any int, including negative values.
        /// </summary>
        private int _qty = 0;
        /// <summary>
        /// 起批量
        /// </summary>
        public int Qty
        {
            get { return _qty; }
            set { _qty = value; OnPropertyChanged("Qty"); }
        }
        /// <summary>
        /// 登记人
        /// </summary>
        private int _registerid = 0;
        /// <summary>
        /// RegisterId defaults to 0, which is how an unassigned id reads.
        /// </summary>
        public int RegisterId
        {
            get { return _registerid; }
            set { _registerid = value; OnPropertyChanged("RegisterId"); }
        }

        /// <summary>
        /// 零售价1
        /// </summary>
        private decimal _retailprice1 = 0.00M;
        /// <summary>
        /// The three retail price slots share one discount field, RetailAgio, while the purchase
        /// and trade prices each have their own.
        /// </summary>
        public decimal RetailPrice1
        {
            get { return _retailprice1; }
            set { _retailprice1 = value; OnPropertyChanged("RetailPrice1"); }
        }
        /// <summary>
        /// 零售价2
        /// </summary>
        private decimal _retailprice2 = 0.00M;
        public decimal RetailPrice2
        {
            get { return _retailprice2; }
            set { _retailprice2 = value; OnPropertyChanged("RetailPrice2"); }
        }
        /// <summary>
        /// 零售价3
        /// </summary>
        private decimal _retailprice3 = 0.00M;
        public decimal RetailPrice3
        {
            get { return _retailprice3; }
            set { _retailprice3 = value; OnPropertyChanged("RetailPrice3"); }
        }
        /// <summary>
        /// 零售价折扣
        /// </summary>
        private decimal _retailagio = 0.000M;
        public decimal RetailAgio
        {
            get { return _retailagio; }
            set { _retailagio = value; OnPropertyChanged("RetailAgio"); }
        }
        /// <summary>
        /// 批发价
        /// </summary>
        private decimal _tradeprice = 0.00M;
        /// <summary>
        /// Here the trade price and its discount start at 0.00 and 0.000, unlike ProductPrice,
        /// whose TradeAgio starts at 1.000.
        /// </summary>
        public decimal TradePrice
        {
            get { return _tradeprice; }
            set { _tradeprice = value; OnPropertyChanged("TradePrice"); }
        }
        /// <summary>
        /// 批发价折扣
        /// </summary>
        private decimal _tradeagio = 0.000M;
        public decimal TradeAgio
        {
            get { return _tradeagio; }
            set { _tradeagio = value; OnPropertyChanged("TradeAgio"); }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        private DateTime? _createdate = null;
        /// <summary>
        /// CreateDate stays null until it is assigned; no setter in this class stamps it
        /// automatically.
        /// </summary>
        public DateTime? CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; OnPropertyChanged("CreateDate"); }
        }
        #endregion
    }
}
