/*
 * Lets the user choose how many barcode labels to print for each product row, then prints them
 * from a report template. The id-taking constructor builds the grid columns and then loads the
 * product rows. The rows are bound as a BindingList<DepotProductInfo>, so Qty edits write into the
 * row objects. A spin editor on the Qty column adds Ctrl-key shortcuts that copy one quantity to
 * many rows. The OK button turns each row with a positive quantity into a ProductCode record and
 * hands the list to an XtraReport loaded from the configured template for print preview.
 */
using DevExpress.XtraGrid.Columns;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Limit;
using Pellelor.Helper;
using TorsaZo.Data;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pellelor.Db.Model.View;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Db.Model;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

namespace Pellelor.Business.Depot.ProductManager
{
    public partial class ProductDetailInfo : BaseDialog
    {
        public ProductDetailInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CreateColumns runs before GetData so the column set, including the Qty editor, is in
        /// place when the rows are bound.
        /// </summary>
        public ProductDetailInfo(long ProductId):this()
        {
            CreateColumns();
            GetData(ProductId);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="ProductId"></param>
        private void GetData(long ProductId)
        {
            // The result carries Succeed and a serialized Value that is turned into the row list
            // below.
            var result = new Pellelor.Db.Data.ProductManager().QueryProductByProductId(ProductId, true);

            // On failure the message is shown and the dialog closes, leaving the grid without a
            // data source.
            if (!result.Succeed)
            {
                result.showMessage(MessageBoxIcon.Asterisk);
                this.Close();
                return;
            }

            // Both handlers below read the rows back by casting DataSource to this same
            // BindingList type, so it must stay a BindingList<DepotProductInfo>.
            gridControl1.DataSource = new BindingList<DepotProductInfo>(result.Value.deserializeObject<List<DepotProductInfo>>());
        }

        private void CreateColumns()
        {
            GridViewColumns gridViewColumns = new GridViewColumns();
            // Fourteen columns named after DepotProductInfo properties; Qty is the only one with
            // its third and fourth flags true, and the last five pass false as the second flag.
            gridViewColumns.Add(new GridViewColumnStyle("No", "货号", true, true, false, false, 100, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("Band", "品牌", true, true, false, false, 100, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("Commodity", "品名", true, true, false, false, 100, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("Specs", "规格", true, true, false, false, 80, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("Model", "型号", true, true, false, false, 80, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("Measure", "单位", true, true, false, false, 50, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("MeasureRemark", "单位备注", true, true, false, false, 100, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("Production", "产地", true, true, false, false, 80, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("Qty", "打印份数", true, true, true, true, 80, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("Grade", "等级", true, false, false, false, 100, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("RetailPrice", "零售单价", true, false, false, false, 100, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("RetailAgio", "零售折扣", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("TradePrice", "批发单价", true, false, false, false, 100, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));
            gridViewColumns.Add(new GridViewColumnStyle("TradeAgio", "批发折扣", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None));

            PellelorGridViewHelper.CreateColumns(this.gridView1, gridViewColumns);
            // This spin editor serves the Qty column, and its KeyDown handler provides the fill
            // shortcuts.
            var spinEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit>(this.gridView1, Enums.PellelorTextDisplay.None, false);

            this.gridView1.Columns["Qty"].ColumnEdit = spinEdit;

            spinEdit.KeyDown += QtyEdit_KeyDown;
        }

        /// <summary>
        /// Copies the quantity in the editor to other rows: Ctrl+Down fills from the focused row to
        /// the end of the list, Ctrl+Up from the focused row back to the first, Ctrl+Enter every
        /// row. Rows are indexed in data source order, and users can't sort or filter this view.
        /// </summary>
        private void QtyEdit_KeyDown(object sender, KeyEventArgs e)
        {
            var dataSource = this.gridControl1.DataSource as BindingList<DepotProductInfo>;
            int dateIndex = this.gridView1.GetFocusedDataSourceRowIndex();
            // The value is read from the editor itself, not from the row.
            decimal d = (sender as DevExpress.XtraEditors.SpinEdit).Value;
            int qty = 0;

            // Values above 999999 are capped and the rest truncated to an int, e.g. 1234567
            // becomes 999999 and 12.9 becomes 12.
            if(d > 999999)
            {
                qty = 999999;
            }
            else
            {
                qty = (int)d;
            }
            
            if((e.Control && e.KeyCode == Keys.Down))
            {
                for (int index = dateIndex; index < dataSource.Count; index++)
                {
                    dataSource[index].Qty = qty;
                }
                // Marking the key handled keeps the editor from also processing it.
                e.Handled = true;
            }
            else if((e.Control && e.KeyCode == Keys.Up))
            {
                for (int index = dateIndex; index >= 0; index--)
                {
                    dataSource[index].Qty = qty;
                }
                e.Handled = true;
            }
            else if((e.Control && e.KeyCode == Keys.Return))
            {
                foreach (var item in dataSource)
                {
                    item.Qty = qty;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates the quantities, builds the label records and opens the print preview; each
        /// early exit leaves the dialog open.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            BindingList<DepotProductInfo> result = gridControl1.DataSource as BindingList<DepotProductInfo>;
            List<ProductCode> productcode = new List<ProductCode>();

            if (result != null && result.Any())
            {
                // If no row has a positive quantity, DialogResult is set back to None so the click
                // does not close the dialog.
                if (!(result.ToList().Where(x => x.Qty > 0).ToList().Any()))
                {
                    this.ShowMessage("当前打印数量为零，无法打印商品条码!",MessageBoxIcon.Asterisk);
                    this.DialogResult = DialogResult.None;
                    return;
                }
                
                // Only rows with Qty above zero become ProductCode records; Company comes from the
                // logged-in user, Code from the row's ProductCode, and Qty goes to the report with
                // the rest of the row.
                result.ToList().Where(x => x.Qty > 0).ToList().ForEach(x => 
                    {
                        productcode.Add(new ProductCode
                        {
                            Company = Limit.Com.User.Company,
                            No = x.No,
                            Band = x.Band,
                            Commodity = x.Commodity,                            
                            Grade = x.Grade,
                            Materials = x.Materials,
                            Measure = x.Measure,
                            Production = x.Production,
                            Model = x.Model,
                            Specs = x.Specs,
                            Qty = x.Qty,
                            RetailAgio = x.RetailAgio,
                            Code = x.ProductCode,
                            RetailPrice = x.RetailPrice,
                            TradeAgio = x.TradeAgio,
                            TradePrice = x.TradePrice,                            
                        });
                    });


                if (productcode != null && productcode.Any())
                {
                    // Template path, margins, copy count and printer all come from
                    // Limit.Com.Setting; a missing template file stops printing and keeps the
                    // dialog open the same way.
                    string filePath = Limit.Com.Setting.ReportPath.ProductCode.Path;

                    if (!File.Exists(filePath))
                    {
                        this.ShowMessage("报表模板文件不存在,打印无法继续!", MessageBoxIcon.Asterisk);
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    try
                    {
                        // The template is loaded from disk on each click and bound to the
                        // ProductCode list.
                        var report = XtraReport.FromFile(filePath, true);
                        report.DataSource = productcode;
                        report.PrinterName = Limit.Com.Setting.Printer?.ProductCodePrinter;
                        // Margins takes left, right, top, bottom in that order, matching the
                        // settings passed.
                        report.Margins = new Margins(Limit.Com.Setting.ReportPath.ProductCode.Left, Limit.Com.Setting.ReportPath.ProductCode.Right, Limit.Com.Setting.ReportPath.ProductCode.Top, Limit.Com.Setting.ReportPath.ProductCode.Bottom);

                         // The preview uses a custom paper size, the configured copy count and a
                         // window title.
                         new PellelorPrintHelper().PrintPreview(report, PaperKind.Custom, Limit.Com.Setting.ReportPath.ProductCode.PrintCopies, "商品条码");
                    }
                    catch (Exception ex)
                    {
                        // Errors from loading or previewing are rethrown as a new Exception
                        // carrying only the original message.
                        throw new Exception(ex.Message);
                    }
                }
            }
        }

        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid is docked to the top above the inherited OK and Cancel
        /// buttons, with column moving, sorting, filtering, grouping and the view's menus turned
        /// off.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(798, 355);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(678, 355);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(923, 345);
            this.gridControl1.TabIndex = 37;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            // 
            // ProductDetailInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(923, 404);
            this.Controls.Add(this.gridControl1);
            this.Name = "ProductDetailInfo";
            this.Text = "商品条码打印详情";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
