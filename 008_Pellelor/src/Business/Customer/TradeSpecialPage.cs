/*
 * Maintains per-customer special discounts for wholesale customers. The customer lookup is filled
 * on load. Query replaces the grid with that customer's saved entries. Typing a product number or
 * barcode and pressing Enter appends matching products with a default discount of 1. Save
 * validates every row and sends the full list for the selected customer in one call. Deleting only
 * removes a row from the grid. Button availability is recomputed from permissions and the row
 * count whenever the number of rows changes.
 */
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Interface;
using Pellelor.Web;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Customer
{
    /// <summary>
    /// 批发特品设置：选择批发客户（下级经销商），按货号或条码加入商品，设置该客户的特价折扣并保存。
    /// </summary>
    public partial class TradeSpecialPage : Controls.PellelorControls.Pages.TabPage, IDataPage
    {
        /// <summary>
        /// 表格的一行：特价折扣加上商品的显示字段
        /// </summary>
        public class TradeSpecialRow : Pellelor.Db.Model.Db.TradeSpecial
        {
            /// <summary>
            /// These display fields are filled from the product or query response JSON, next to the
            /// discount fields inherited from the base type.
            /// </summary>
            public string No { get; set; } = "";
            public string Band { get; set; } = "";
            public string Commodity { get; set; } = "";
            public string Specs { get; set; } = "";
            public decimal TradePrice { get; set; }
        }

        /// <summary>
        /// Other code can ask through IDataPage whether the grid holds any rows.
        /// </summary>
        bool IDataPage.HasData { get { return gridView1.RowCount > 0; } }

        public TradeSpecialPage()
        {
            InitializeComponent();
            // Row numbers are drawn in the indicator column, whose width is set in the designer.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            gridView1.CreateColumns(new GridViewColumns()
            {
                new GridViewColumnStyle("No", "货号", true, false, false, false, 120, 80),
                new GridViewColumnStyle("Band", "品牌", true, false, false, false, 100, 80),
                new GridViewColumnStyle("Commodity", "品名", true, false, false, false, 160, 80),
                new GridViewColumnStyle("Specs", "规格", true, false, false, false, 100, 80),
                new GridViewColumnStyle("TradePrice", "批发价", true, false, false, false, 100, 80),
                new GridViewColumnStyle("Agio", "特价折扣", true, true, true, true, 100, 80),
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("ProductId", "ProductId", false),
            });
            // Only the discount column is editable, and it uses the discount display format.
            gridView1.Columns["Agio"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Agio, false);
            // An empty list is set at once, so Rows is never null before the first query and
            // scanned products can be added.
            gridControl1.DataSource = new BindingList<TradeSpecialRow>();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            // If the customer query fails, the lookup stays empty and no message is shown.
            var response = new DbCommon().QueryOrgan(PellelorOrganType.DownDealer, false);
            if (response.Succeed)
            {
                DownDealerId.Properties.DataSource = response.Value.deserializeObject<List<OrganInfo>>();
                DownDealerId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "拼音码", FieldName = "Pym", Visible = true });
                DownDealerId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "批发客户", FieldName = "CompanyShort", Visible = true });
                DownDealerId.Properties.ValueMember = "Id";
                DownDealerId.Properties.DisplayMember = "CompanyShort";
            }
            // Sets the initial button states, because no row-count change has happened yet.
            gridView1_RowCountChanged(gridView1, EventArgs.Empty);
        }

        /// <summary>
        /// The designer sets the lookup value to 0, so "no customer" reads as 0, and
        /// Convert.ToInt32 also turns a null value into 0.
        /// </summary>
        private int Dealer => Convert.ToInt32(DownDealerId.EditValue);

        /// <summary>
        /// The as-cast gives null if the data source is ever something other than this list type.
        /// </summary>
        private BindingList<TradeSpecialRow> Rows => gridControl1.DataSource as BindingList<TradeSpecialRow>;

        /// <summary>
        /// 查询所选批发客户的特价商品
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            if (Dealer == 0)
            {
                ShowMessage("请选择批发客户!");
                DownDealerId.Focus();
                return;
            }
            var response = new TradeSpecial().QueryList(Dealer, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // The whole list is replaced, so unsaved additions and deletions are discarded; a null
            // value gives an empty list.
            gridControl1.DataSource = response.Value?.ToString().deserializeObject<BindingList<TradeSpecialRow>>() ?? new BindingList<TradeSpecialRow>();
        }

        /// <summary>
        /// 货号或条码回车：查询商品，表格中没有的加入，折扣默认为1（不打折）。
        /// </summary>
        private void ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key with non-blank text triggers a lookup.
            if (e.KeyCode != Keys.Return || string.IsNullOrWhiteSpace(ProductCode.Text))
            {
                return;
            }
            if (Dealer == 0)
            {
                ShowMessage("请选择批发客户!");
                DownDealerId.Focus();
                return;
            }
            var response = new TradeSpecial().QueryProduct(ProductCode.Text.Trim(), true);
            // The box is cleared before the result is checked, so the next scan starts empty even
            // on failure.
            ProductCode.Text = "";
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            var products = response.Value?.ToString().deserializeObject<List<TradeSpecialRow>>();
            if (products == null || !products.Any())
            {
                ShowMessage("没有找到该商品!");
                return;
            }
            // The check against Rows runs as each product is added, so products already in the
            // grid are skipped, and so is a repeated ProductId within the same response.
            foreach (var product in products.Where(x => !Rows.Any(r => r.ProductId == x.ProductId)))
            {
                // Id 0 marks the row as a new entry for this customer.
                product.Id = 0;
                product.Agio = 1.000m;
                product.DownDealerId = Dealer;
                Rows.Add(product);
            }
        }

        /// <summary>
        /// 保存：折扣须大于0且不大于1。
        /// </summary>
        private void bitSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a discount still being edited, so the checks below see the typed value.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (Dealer == 0)
            {
                ShowMessage("请选择批发客户!");
                DownDealerId.Focus();
                return;
            }
            if (Rows == null || !Rows.Any())
            {
                ShowMessage("请添加特价商品!");
                ProductCode.Focus();
                return;
            }
            // Each discount must be in (0, 1]: 0.85 passes, while 0 or 1.2 stops the save.
            if (Rows.Any(x => x.Agio <= 0 || x.Agio > 1))
            {
                ShowMessage("特价折扣须大于0且不大于1!");
                return;
            }
            var input = new CreateUpdateTradeSpecial()
            {
                DownDealerId = Dealer,
                List = Rows.Select(x => { x.DownDealerId = Dealer; return (Pellelor.Db.Model.Db.TradeSpecial)x; }).ToList(),
            };
            var response = new TradeSpecial().CreateUpdate(input, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            ShowMessage("保存成功!");
        }

        /// <summary>
        /// 删除所选行（保存后生效）
        /// </summary>
        private void bitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletes only when a row has focus and the user confirms.
            if (gridView1.GetFocusedRow() is TradeSpecialRow row && ShowQuestionMessage("是否确定删除当前商品?"))
            {
                Rows.Remove(row);
            }
        }

        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintGrid(gridView1, "批发特品列表", Limit.Com.Setting.Printer.ReportPrinter);
        }

        private void menOutExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "批发特品列表", PellelorExportExt.Xls);
        }

        private void menOutPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "批发特品列表", PellelorExportExt.Pdf);
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Save needs the create or edit right even with an empty grid. Delete and the print
            // button also need at least one row, but the print and export menu items depend only
            // on the print and export rights.
            var limit = Limit.Com.Limit.TradeSpcial;
            bitSave.Enabled = limit.Edit.Created || limit.Edit.Edited;
            bitDelete.Enabled = gridView1.RowCount > 0 && limit.Edit.Deleted;
            bitPrint.Enabled = gridView1.RowCount > 0 && limit.Print.AllowPrint;
            menPrint.Enabled = limit.Print.AllowPrint;
            menOutExcel.Enabled = limit.Print.AllowExport;
            menOutPdf.Enabled = limit.Print.AllowExport;
        }
    }
}
