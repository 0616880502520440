/*
 * Extends the product import line entity with three display strings, the product class, up-dealer
 * and original style class; each setter stores the value and then calls the inherited
 * OnPropertyChanged with its property name.
 */
using Pellelor.Db.Model.Base.Product;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    public class ProductImportListInfo : Db.ProductImportList
    {
        private string _productclass = "";
        /// <summary>
        /// 货品分类
        /// </summary>
        public string ProductClass
        {
            get => _productclass;
            set
            {
                _productclass = value;
                OnPropertyChanged(nameof(ProductClass));
            }
        }
        /// <summary>
        /// UpDealer is held as text, not as a price or id, and starts empty like the other two
        /// fields.
        /// </summary>
        private string _updealer = "";
        /// <summary>
        /// 上手进价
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
        private string _oldcustomclass = "";
        /// <summary>
        /// 款式原分类
        /// </summary>
        public string OldCustomClass
        {
            get => _oldcustomclass;
            set
            {
                _oldcustomclass = value;
                OnPropertyChanged(nameof(OldCustomClass));
            }
        }
    }
}
