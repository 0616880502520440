/*
 * Pairs each imported row's OldCustomClass, shown for reference, with an editable CustomClass
 * column that uses the grid's default editor.
 */
using Pellelor.Db.Model.View;
using System.ComponentModel;

namespace Pellelor.Business.Depot.ProductImport
{
    /// <summary>
    /// 按原自定义分类替换自定义分类
    /// </summary>
    public class ReplaceCustomClass : ImportListEdit
    {
        public ReplaceCustomClass(BindingList<ProductImportListInfo> list)
            : base("替换自定义分类", list, nameof(ProductImportListInfo.OldCustomClass), "原自定义分类", nameof(ProductImportListInfo.CustomClass), "自定义分类")
        {
        }
    }
}
