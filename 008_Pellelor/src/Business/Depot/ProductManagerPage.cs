/*
 * Lists product records in a read-only, multi-select grid and opens dialogs for a product's
 * details, its images and image upload. The constructor sets up the columns and binds an empty
 * list. QueryData replaces that binding after each successful query. gridView1_RowCountChanged
 * enables the row-dependent buttons from the row count and the user's ProductManager permissions.
 * OnFirstLoad calls that handler once, so those buttons start disabled while the grid holds the
 * empty list. Details use the focused row, while image management uses every selected row.
 */
using Pellelor.Business.Depot.ProductManager;
using Pellelor.Class;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 商品档案管理：按货号/品名查询商品，查看各仓库存，管理商品图片
    /// </summary>
    public partial class ProductManagerPage : Controls.PellelorControls.Pages.TabPage
    {
        public ProductManagerPage()
        {
            InitializeComponent();
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.MultiSelect = true;
            PellelorGridViewHelper.CreateColumns(gridView1, new GridViewColumns
            {
                new GridViewColumnStyle("ProductId", "ProductId", false),
                new GridViewColumnStyle("No", "货号", true, false, false, false, 150),
                new GridViewColumnStyle("Band", "品牌", true, false, false, false, 100),
                new GridViewColumnStyle("Commodity", "品名", true, false, false, false, 150),
                new GridViewColumnStyle("ProductClass", "商品类别", true, false, false, false, 100),
                new GridViewColumnStyle("Measure", "单位", true, false, false, false, 60),
                new GridViewColumnStyle("Production", "产地", true, false, false, false, 100),
                new GridViewColumnStyle("Year", "年份", true, false, false, false, 60),
                new GridViewColumnStyle("Season", "季节", true, false, false, false, 60),
                new GridViewColumnStyle("ImageUrl", "图片", true, false, false, false, 200)
            });
            // An empty typed list is bound, so the grid shows no rows until a query runs.
            gridControl1.DataSource = new BindingList<ProductInfomation>();
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // Upload does not depend on the grid rows, so its state is set only here, from the
            // permission alone.
            bitUpload.Enabled = Limit.Com.Limit.ProductManager.UploadImage;
            // The handler is called directly so the row-dependent button states match the
            // still-empty grid at first load.
            gridView1_RowCountChanged(gridView1, EventArgs.Empty);
        }

        /// <summary>
        /// 关键字为空时列出全部商品
        /// </summary>
        private void QueryData()
        {
            var conditions = new List<PellelorCondition>();
            // A blank or whitespace-only keyword adds no condition. Otherwise the trimmed text
            // becomes one Contains condition on the Keyword field, so "  shoe " is matched as
            // "shoe".
            if (!string.IsNullOrWhiteSpace(Keyword.Text))
            {
                conditions.Add(new PellelorCondition { Operator = PellelorOperator.And, Actor = PellelorActor.Contains, FieldName = "Keyword", Value = Keyword.Text.Trim() });
            }
            var response = new Db.Data.ProductManager().QueryProductInformation(new DepotCondition { Conditions = conditions }, true);
            if (!response.Succeed)
            {
                // On failure the method returns before rebinding, so the grid keeps its previous
                // rows.
                response.showMessage(this);
                return;
            }
            // If deserialization yields null, an empty list is used instead, so the grid is still
            // rebound and the no-data message is shown.
            var rows = response.Value.deserializeObject<BindingList<ProductInfomation>>() ?? new BindingList<ProductInfomation>();
            gridControl1.DataSource = rows;
            if (!rows.Any())
            {
                ShowMessage("没有查询到相关数据!");
            }
        }

        private List<BaseProductInfo> SelectedProducts()
        {
            // The selected row handles are mapped to their row objects. OfType drops any row that
            // is not a BaseProductInfo, nulls included, so the list can be shorter than the
            // selection.
            return gridView1.GetSelectedRows().Select(x => gridView1.GetRow(x)).OfType<BaseProductInfo>().ToList();
        }

        private void bitQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            QueryData();
        }

        private void Keyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                QueryData();
            }
        }

        private void bitDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the focused row is used. If it is not a ProductInfomation, no dialog opens.
            if (gridView1.GetFocusedRow() is ProductInfomation row)
            {
                using (var form = new ProductDetailInfo(row.ProductId))
                {
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 选中商品的图片管理（每个商品最多 5 张）
        /// </summary>
        private void bitImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var products = SelectedProducts();
            if (!products.Any())
            {
                ShowMessage("请选择商品!");
                return;
            }
            using (var form = new ImageCenter(products))
            {
                form.ShowDialog();
            }
        }

        private void bitUpload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var form = new ImageUpload())
            {
                form.ShowDialog();
            }
        }

        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing goes to the report printer from the user's settings.
            PrintGrid(gridView1, "商品档案", Limit.Com.Setting.Printer.ReportPrinter);
        }

        private void bitExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "商品档案", PellelorExportExt.Xls);
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bitDetail.Enabled = gridView1.RowCount > 0;
            // Each button needs at least one row. Image, print and export also need their own
            // ProductManager permission, so without it they stay disabled even when rows are
            // present.
            bitImage.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.ProductManager.UploadImage;
            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.ProductManager.AllowPrint;
            bitExport.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.ProductManager.AllowExport;
        }
    }
}
