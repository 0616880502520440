/*
 * Product update input that extends CreateProduct with the previous adaptation, feature, specs
 * group, model group, specs and code lists. The new data inherited from CreateProduct therefore
 * travels together with the old state. Each old list starts empty rather than null, so a consumer
 * can iterate it without a null check unless a caller sets it to null.
 */
using Pellelor.Db.Model.View;
using System.Collections.Generic;

namespace Pellelor.Db.Model.Input
{
    public class UpdateProduct : CreateProduct
    {
        /// <summary>
        /// 原来商品适配信息
        /// </summary>
        public List<ProductAdaptationInfo> oldAdaptation { get; set; } = new List<ProductAdaptationInfo>();

        /// <summary>
        /// 旧的商品特征信息
        /// </summary>
        public List<ProductFeaturesInfo> oldFeatures { get; set; } = new List<ProductFeaturesInfo>();

        /// <summary>
        /// 原始商品组规格信息
        /// </summary>
        public List<ProductSpecsGroupInfo> oldSpecsGroup { get; set; } = new List<ProductSpecsGroupInfo>();

        /// <summary>
        /// 旧商品型号组信息
        /// </summary>
        public List<ProductModelGroupInfo> oldModelGroup { get; set; } = new List<ProductModelGroupInfo>();

        /// <summary>
        /// 旧的商品规格信息
        /// </summary>
        public List<ProductSpecsInfo> oldProductSpecs { get; set; } = new List<ProductSpecsInfo>();

        /// <summary>
        /// 旧的商品编码信息
        /// </summary>
        public List<ProductCodeInfo> oldProductCode { get; set; } = new List<ProductCodeInfo>();
    }
}
