/*
 * Extends Base.Product.BaseProduct with a product class name, remark, industry id and name, and an
 * UpDealer id and name. Each setter stores the field and then calls the inherited
 * OnPropertyChanged with the property's name, even when the value is unchanged.
 */
using System;

namespace Pellelor.Db.Model.View
{
    public class ProductInfomation : Base.Product.BaseProduct
    {
        private String _productclass = "";
        private String _remark = "";
        /// <summary>
        /// Ids start at 0 and names start empty. IndustryId and Industry are set separately, as are
        /// UpDealerId and UpDealer, so nothing here keeps a name matched to its id.
        /// </summary>
        private int _industryid;
        private String _industry = "";
        private String _updealer = "";
        private int _updealerid;

        public String ProductClass
        {
            get { return _productclass; }
            set
            {
                _productclass = value;
                OnPropertyChanged("ProductClass");
            }
        }

        public String Remark
        {
            get { return _remark; }
            set
            {
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }

        public int IndustryId
        {
            get { return _industryid; }
            set
            {
                _industryid = value;
                OnPropertyChanged("IndustryId");
            }
        }

        public String Industry
        {
            get { return _industry; }
            set
            {
                _industry = value;
                OnPropertyChanged("Industry");
            }
        }

        public String UpDealer
        {
            get { return _updealer; }
            set
            {
                _updealer = value;
                OnPropertyChanged("UpDealer");
            }
        }

        public int UpDealerId
        {
            get { return _updealerid; }
            set
            {
                _updealerid = value;
                OnPropertyChanged("UpDealerId");
            }
        }
    }
}
