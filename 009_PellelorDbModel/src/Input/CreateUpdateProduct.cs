using Pellelor.Db.Model.View;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Base.Others;
using System.Collections.Generic;
using Pellelor.Enums;
using System;

namespace Pellelor.Db.Model.Input
{
	/// <summary>
	/// 创建/修改产品输入
	/// </summary>
	public class CreateUpdateProduct
	{
		/// <summary>
		/// 产品
		/// </summary>
		public ProductInfo Product { get; set; } = new ProductInfo();

		/// <summary>
		/// 属性
		/// </summary>
		public ProductAttribute Attribute { get; set; } = new ProductAttribute();

		/// <summary>
		/// 产品规格型号
		/// </summary>
		public List<ProductSpecsModel> SpecsMode { get; set; } = new List<ProductSpecsModel>();
	}
}
