/*
 * Shows each imported row's file class beside an editable ProductClassId column. The editor is a
 * lookup of product classes loaded through DbCommon. A blank class name is relabelled before
 * loading. If loading fails, a message is shown and the column keeps its default editor.
 */
using DevExpress.XtraEditors.Repository;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.Web;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Pellelor.Business.Depot.ProductImport
{
    /// <summary>
    /// 按文件中的品类选择商品品类（ProductClassId）；空品类的行显示为"无商品品类"
    /// </summary>
    public class EditProductClass : ImportListEdit
    {
        public EditProductClass(BindingList<ProductImportListInfo> list)
            : base("修改商品品类", list, nameof(ProductImportListInfo.ProductClass), "原品类", nameof(ProductImportListInfo.ProductClassId), "商品品类")
        {
            // FirstOrDefault stops at the first match, so only one empty-class row is relabelled,
            // and a null ProductClass does not equal "".
            var empty = list.FirstOrDefault(x => x.ProductClass == "");
            if (empty != null)
            {
                empty.ProductClass = "无商品品类";
            }
            var response = new DbCommon().QueryProductClass(false);
            if (!response.Succeed)
            {
                response.showMessage(this);
                // Returning early leaves the list bound, so the dialog still opens, just without
                // the lookup editor.
                return;
            }
            // The lookup writes Id into ProductClassId while displaying Caption, and NullText ""
            // shows unmatched values as blank.
            var lookup = new RepositoryItemLookUpEdit
            {
                DataSource = response.Value.deserializeObject<List<ProductClassInfo>>(),
                ValueMember = nameof(ProductClassInfo.Id),
                DisplayMember = nameof(ProductClassInfo.Caption),
                NullText = ""
            };
            EditColumn.ColumnEdit = lookup;
        }
    }
}
