/*
 * Lets each imported row's Year be set beside its import date through a whole-number spin editor.
 */
using DevExpress.XtraEditors.Repository;
using Pellelor.Db.Model.View;
using System.ComponentModel;

namespace Pellelor.Business.Depot.ProductImport
{
    /// <summary>
    /// 按导入日期修改商品年份
    /// </summary>
    public class EditTTM : ImportListEdit
    {
        public EditTTM(BindingList<ProductImportListInfo> list)
            : base("修改年份", list, nameof(ProductImportListInfo.CreateDate), "导入日期", nameof(ProductImportListInfo.Year), "年份")
        {
            // Entries are kept between 1900 and 2100 inclusive, and IsFloatValue false keeps them
            // integral.
            EditColumn.ColumnEdit = new RepositoryItemSpinEdit { MinValue = 1900, MaxValue = 2100, IsFloatValue = false };
        }
    }
}
