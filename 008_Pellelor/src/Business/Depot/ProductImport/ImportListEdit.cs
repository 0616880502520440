/*
 * Base dialog that binds ProductImportListInfo rows to a two-column grid. Subclasses pass a source
 * field and an edited field through the protected constructor, then adjust EditColumn. Clicking OK
 * commits any pending cell edit and exposes the bound list as Value.
 */
using DevExpress.XtraGrid.Columns;
using Pellelor.Db.Model.View;
using Pellelor.FormBase;
using Pellelor.GridView;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pellelor.Business.Depot.ProductImport
{
    /// <summary>
    /// 商品导入的批量修改窗口的基类：每行一个原值（只读）和一个可改的列，确定时 Value 为改过的列表
    /// </summary>
    public partial class ImportListEdit : BaseDialog
    {
        public ImportListEdit()
        {
            InitializeComponent();
        }

        protected ImportListEdit(string text, BindingList<ProductImportListInfo> list, string sourceField, string sourceCaption, string editField, string editCaption) : this()
        {
            Text = text;
            // EditColumn reads index 1, so the editable column must stay the second one added
            // here.
            PellelorGridViewHelper.CreateColumns(gridView1, new GridViewColumns
            {
                new GridViewColumnStyle(sourceField, sourceCaption, true, false, false, false, 220),
                new GridViewColumnStyle(editField, editCaption, true, true, true, true, 220)
            });
            gridControl1.DataSource = list;
        }

        /// <summary>
        /// 可改的列
        /// </summary>
        protected GridColumn EditColumn
        {
            // With the parameterless constructor no columns are created, so this index has nothing
            // to return.
            get { return gridView1.Columns[1]; }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // CloseEditor and then UpdateCurrentRow push a cell still being edited into its bound
            // object; without them the last typed value could be missing from Value.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Value is the same list the grid edited in place, not a copy.
            Value = gridControl1.DataSource as BindingList<ProductImportListInfo>;
        }
    }
}
