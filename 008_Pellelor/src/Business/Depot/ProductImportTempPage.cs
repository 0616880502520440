/*
 * Builds rows of products to import, saves them as a draft import order through the data layer,
 * reopens or deletes saved drafts, and exports the rows as an .xls file. The grid is always bound
 * to a BindingList of lines, and save, export and reflection all read that list through Lines.
 * _Order holds the header of the draft being edited. _OldList holds a snapshot of the lines as
 * they were loaded, and it is sent with each save. Saving, deleting and New all end in SetDefault,
 * which returns the page to an empty, unsaved draft.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Pellelor.Business.Common;
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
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
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 商品导入文件制作：录入商品行，保存为导入草稿（ProductImport 的临时单），
    /// 再导出成商品导入页（ProductImportPage）读取的 Excel 文件。
    /// </summary>
    public partial class ProductImportTempPage : Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// Excel 列，顺序与 ProductImportPage 读取的列号一致（第 0 列供应商……第 24 列建档日期）
        /// </summary>
        private static readonly string[][] FileColumns =
        {
            new[] { "UpDealer", "供应商" }, new[] { "No", "货号" }, new[] { "Band", "品牌" }, new[] { "Commodity", "品名" },
            new[] { "Measure", "单位" }, new[] { "MeasureRemark", "单位说明" }, new[] { "Production", "产地" }, new[] { "Grade", "等级" },
            new[] { "Materials", "材质" }, new[] { "ProductClass", "商品类别" }, new[] { "Season", "季节" }, new[] { "CustomClass", "自定义分类" },
            new[] { "Specs", "规格" }, new[] { "Model", "型号" }, new[] { "ProductCode", "条码" }, new[] { "Qty", "数量" },
            new[] { "PurchasePrice", "进货价" }, new[] { "PurchaseAgio", "进货折扣" }, new[] { "RetailPrice1", "零售价1" }, new[] { "RetailPrice2", "零售价2" },
            new[] { "RetailPrice3", "零售价3" }, new[] { "RetailAgio", "零售折扣" }, new[] { "TradePrice", "批发价" }, new[] { "TradeAgio", "批发折扣" },
            new[] { "CreateDate", "建档日期" }
        };

        /// <summary>
        /// Header of the draft being edited. After SetDefault its Id is unset, so Delete does
        /// nothing until a saved draft is opened.
        /// </summary>
        private ProductImportTempOrder _Order;
        /// <summary>
        /// Lines as they were when the draft was opened. These are independent copies, so edits in
        /// the grid do not change them. The list is empty for a new draft.
        /// </summary>
        private List<ProductImportTempOrderList> _OldList;

        public ProductImportTempPage()
        {
            InitializeComponent();
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            var columns = new GridViewColumns();
            // All grid columns come from FileColumns, each 90 wide, so the grid and the exported
            // file always show the same fields in the same order.
            columns.AddRange(FileColumns.Select(x => new GridViewColumnStyle(x[0], x[1], true, false, true, true, 90)));
            PellelorGridViewHelper.CreateColumns(gridView1, columns);
            SetDefault();
        }

        private BindingList<ProductImportTempOrderList> Lines
        {
            // Yields null if DataSource is ever something other than this list type. SetDefault
            // and bitDraft always bind a BindingList, so the handlers rely on that.
            get { return gridControl1.DataSource as BindingList<ProductImportTempOrderList>; }
        }

        private void SetDefault()
        {
            _Order = new ProductImportTempOrder { Date = Limit.Com.Date, DepartmentId = Limit.Com.User.DepartmentId };
            _OldList = new List<ProductImportTempOrderList>();
            Remark.Text = "";
            gridControl1.DataSource = new BindingList<ProductImportTempOrderList>();
        }

        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetDefault();
        }

        private void bitAddRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new row starts with quantity 1 and the current business date as its creation date.
            // Focus then moves to the row just appended.
            Lines.Add(new ProductImportTempOrderList { Qty = 1, CreateDate = Limit.Com.Date });
            gridView1.FocusedRowHandle = gridView1.RowCount - 1;
        }

        /// <summary>
        /// 保存草稿：没有商品行时拒绝
        /// </summary>
        private void bitSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits the cell being edited into the bound row first, otherwise the last typed
            // value would be missed by the checks and the save.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (!Lines.Any())
            {
                ShowMessage("当前单据没有商品!");
                return;
            }
            if (Lines.Any(x => string.IsNullOrWhiteSpace(x.No) || string.IsNullOrWhiteSpace(x.Commodity)))
            {
                ShowMessage("商品的货号和品名不能为空!");
                return;
            }
            // The header count always equals the number of lines being sent, for example 3 rows
            // give Count = 3.
            _Order.Count = Lines.Count;
            _Order.Remark = Remark.Text;
            var response = new Db.Data.ProductImport().CreateProductImportTempOrder(new CreateProductImportTempOrder { Order = _Order, List = Lines.ToList(), OldList = _OldList }, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            ShowMessage("保存成功!");
            // After a successful save the page is cleared, so a later save starts a new draft
            // rather than updating this one.
            SetDefault();
        }

        /// <summary>
        /// 打开导入草稿
        /// </summary>
        private void bitDraft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var response = new Db.Data.ProductImport().QueryProductImportTempOrder(true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // A null deserialization result becomes an empty list, so the dialog still opens with
            // no rows.
            var drafts = response.Value.deserializeObject<List<ProductImportTempOrderInfo>>() ?? new List<ProductImportTempOrderInfo>();
            using (var form = new DraftSelect(drafts))
            {
                // Cancelling the dialog, or a selection that is not a draft info object, leaves
                // the current page unchanged.
                if (form.ShowDialog() != DialogResult.OK || !(form.Value is ProductImportTempOrderInfo draft))
                {
                    return;
                }
                response = new Db.Data.ProductImport().OpenProductImportTempOrderList(draft.Id, true);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    return;
                }
                var lines = response.Value.deserializeObject<List<ProductImportTempOrderList>>() ?? new List<ProductImportTempOrderList>();
                // The selected draft becomes the header, so its Id is kept and a later save or
                // delete applies to this draft.
                _Order = draft;
                // The JSON round trip makes deep copies, so _OldList keeps the loaded values while
                // the grid edits the objects in lines.
                _OldList = lines.Select(x => x.jsonSerialize().jsonDeserialize<ProductImportTempOrderList>()).ToList();
                Remark.Text = draft.Remark;
                gridControl1.DataSource = new BindingList<ProductImportTempOrderList>(lines);
            }
        }

        private void bitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_Order.Id <= 0 || !this.ShowQuestionMessage("是否确定删除当前导入草稿?"))
            {
                return;
            }
            var response = new Db.Data.ProductImport().DeleteProductImportTempOrder(new OrderId<long> { Id = _Order.Id }, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            SetDefault();
        }

        /// <summary>
        /// 导出商品导入文件：第一行列标题，之后每行一个商品（ProductImportPage 从第二行读起）
        /// </summary>
        private void bitExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            if (!Lines.Any())
            {
                ShowMessage("没有可导出的数据");
                return;
            }
            // The default file name carries today's date as yyyyMMdd.
            using (var dialog = new SaveFileDialog { Filter = "Excel文件|*.xls", FileName = $"商品导入{DateTime.Now:yyyyMMdd}.xls" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                WriteFile(Lines, dialog.FileName);
            }
            ShowMessage("导出完成");
        }

        /// <summary>
        /// Writes one header row of captions at row 0 and one row per line from row 1 on, with
        /// columns in FileColumns order. HSSFWorkbook produces the legacy binary .xls format.
        /// </summary>
        public static void WriteFile(IEnumerable<ProductImportTempOrderList> lines, string path)
        {
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("商品导入");
            var header = sheet.CreateRow(0);
            for (int i = 0; i < FileColumns.Length; i++)
            {
                header.CreateCell(i).SetCellValue(FileColumns[i][1]);
            }
            // One shared date style is created and reused for every date cell.
            var dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("yyyy-MM-dd");
            int r = 1;
            foreach (var line in lines)
            {
                var row = sheet.CreateRow(r++);
                for (int i = 0; i < FileColumns.Length; i++)
                {
                    // A boxed nullable int or decimal with a value arrives as a plain int or
                    // decimal and becomes a number. A null value falls to the last branch and is
                    // written as an empty string.
                    var value = typeof(ProductImportTempOrderList).GetProperty(FileColumns[i][0]).GetValue(line);
                    var cell = row.CreateCell(i);
                    if (value is DateTime date)
                    {
                        cell.SetCellValue(date);
                        cell.CellStyle = dateStyle;
                    }
                    else if (value is int || value is decimal)
                    {
                        // Numeric cells accept only double, so int and decimal values are
                        // converted first. Very precise decimal values can lose digits in the
                        // conversion.
                        cell.SetCellValue(Convert.ToDouble(value));
                    }
                    else
                    {
                        cell.SetCellValue(value?.ToString() ?? "");
                    }
                }
            }
            // FileMode.Create replaces an existing file at the chosen path.
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Export stays disabled while the grid has no rows.
            bitExport.Enabled = gridView1.RowCount > 0;
        }

        /// <summary>
        /// 导入草稿列表，Value 为选中的草稿
        /// </summary>
        private class DraftSelect : SelectListDialog
        {
            /// <summary>
            /// Lists drafts with their number, date, department, product count and remark. The list
            /// is bound directly, and the base dialog supplies Value.
            /// </summary>
            public DraftSelect(List<ProductImportTempOrderInfo> list)
            {
                Text = "商品导入草稿";
                SetColumns(new GridViewColumns
                {
                    new GridViewColumnStyle("Id", "单号", true, false, false, false, 100),
                    new GridViewColumnStyle("Date", "日期", true, false, false, false, 120),
                    new GridViewColumnStyle("Department", "部门", true, false, false, false, 120),
                    new GridViewColumnStyle("Count", "商品数", true, false, false, false, 80),
                    new GridViewColumnStyle("Remark", "备注", true, false, false, false, 200)
                });
                gridControl1.DataSource = list;
            }
        }
    }
}
