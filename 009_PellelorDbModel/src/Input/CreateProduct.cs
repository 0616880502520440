/*
 * Carries one product-creation request as a single object: one product record, one attribute
 * record and six lists of related rows. Every property is initialised, so a new instance has no
 * null member and each list starts empty.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.View;

namespace Pellelor.Db.Model.Input
{
	/// <summary>
	/// 创建产品输入
	/// </summary>
	public class CreateProduct
	{
		public ProductInfo Product { get; set; } = new ProductInfo();
		public ProductAttributeInfo Attribute { get; set; } = new ProductAttributeInfo();
		public List<ProductAdaptationInfo> Adaptation { get; set; } = new List<ProductAdaptationInfo>();
		public List<ProductFeaturesInfo> Features { get; set; } = new List<ProductFeaturesInfo>();
		public List<ProductSpecsGroupInfo> SpecsGroup { get; set; } = new List<ProductSpecsGroupInfo>();
		public List<ProductModelGroupInfo> ModelGroup { get; set; } = new List<ProductModelGroupInfo>();
		/// <summary>
		/// SpecsModelInfo and SpecsModel hold different element types, and nothing here links their
		/// entries to each other.
		/// </summary>
		public List<SpecsModelInfo> SpecsModelInfo { get; set; } = new List<SpecsModelInfo>();
		public List<ProductSpecsModel> SpecsModel { get; set; } = new List<ProductSpecsModel>();
	}
}
