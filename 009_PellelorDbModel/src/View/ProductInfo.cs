/*
 * Extends Base.Product.BaseProduct with more product fields. Each notifying setter stores its
 * value and then calls the inherited OnPropertyChanged with the property name, on every
 * assignment. TimeStamp and IsNew are plain auto-properties that raise no event, so bindings are
 * not told when they change.
 */
using System;

namespace Pellelor.Db.Model.View
{
    public class ProductInfo : Base.Product.BaseProduct
    {
        /// <summary>
        /// Bool and int fields have no initializer, so they start at false and 0; the string fields
        /// start empty.
        /// </summary>
        private bool _usedfactorycode;
        private int _updealerid;
        private String _remark = "";
        private String _specsgroup = "";
        private String _modelgroup = "";
        /// <summary>
        /// Setting Delete only changes this flag and notifies; nothing here removes anything.
        /// </summary>
        private bool _delete;
        private int _industryid;
        private String _industry = "";

        public bool UsedFactoryCode
        {
            get { return _usedfactorycode; }
            set
            {
                _usedfactorycode = value;
                OnPropertyChanged("UsedFactoryCode");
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
       
        public String Remark
        {
            get { return _remark; }
            set
            {
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }

        public bool Delete
        {
            get { return _delete; }
            set
            {
                _delete = value;
                OnPropertyChanged("Delete");
            }
        }

        public String SpecsGroup
        {
            get { return _specsgroup; }
            set
            {
                _specsgroup = value;
                OnPropertyChanged("SpecsGroup");
            }
        }

        public String ModelGroup
        {
            get { return _modelgroup; }
            set
            {
                _modelgroup = value;
                OnPropertyChanged("ModelGroup");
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


        /// <summary>
        /// Null until assigned; the array reference is stored as given.
        /// </summary>
        public byte[] TimeStamp { get; set; }

        /// <summary>
        /// Defaults to false and is set only by callers.
        /// </summary>
        public bool IsNew { get; set; }
        /// <summary>
        /// Declared after the auto-properties but notifies like the other backed fields.
        /// </summary>
        private String _productclass = "";

        public String ProductClass
        {
            get { return _productclass; }
            set
            {
                _productclass = value;
                OnPropertyChanged("ProductClass");
            }
        }
    }
}
