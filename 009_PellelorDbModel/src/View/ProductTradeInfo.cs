/*
 * Extends the base product with a product class name and a purchase discount, both observable
 * through the inherited OnPropertyChanged, and can copy itself into a fresh object of another
 * type.
 */
using System;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Extensions;

namespace Pellelor.Db.Model.View
{
	public class ProductTradeInfo : BaseProduct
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
        private decimal _tradeagio = 1.000M;
        /// <summary>
        /// 采购折扣；
        /// </summary>
        public decimal TradeAgio
        {
            get => _tradeagio;
            set
			{
                _tradeagio = value;
                OnPropertyChanged(nameof(TradeAgio));
            }
        }

        /// <summary>
        /// 复制到新对象
        /// </summary>
        public T Copy<T>() where T : class, new()
        {
            // The new() constraint guarantees a public parameterless constructor, so
            // CreateInstance can build T; the values it then holds come from
            // ObjectExtensions.copyTo.
            T e = Activator.CreateInstance<T>();
            ObjectExtensions.copyTo(this, e);
            return e;
        }
    }
}
