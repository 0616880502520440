/*
 * Base class for the pages opened in tabs. OnLoad calls OnFirstLoad exactly once, outside the
 * designer. Pages attach the grid handlers to get 1-based row numbers and editors that open
 * automatically. InvalidInput checks required controls in list order. ExpExportGrid asks for a
 * file and writes the view's visible columns with NPOI's HSSF workbook. PrintGrid lays the same
 * data out as a table that continues across pages through a PrintDocument.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Pellelor.Controls.Base;
using Pellelor.Enums;
using Pellelor.GridView;
using Pellelor.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Pages
{
    /// <summary>
    /// 业务页面基类：MainForm 在标签页中打开的页面。提供首次加载、表格列布局、输入检查、表格导出和打印。
    /// </summary>
    [ToolboxItem(false)]
    public class TabPage : PellelorPageControl
    {
        /// <summary>
        /// Owns barAndDockingController1 and disposes it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool _Loaded;

        /// <summary>
        /// 页面工具栏的控制器；页面的设计器代码把它设给自己的 barManager
        /// </summary>
        protected DevExpress.XtraBars.BarAndDockingController barAndDockingController1;

        /// <summary>
        /// 表格的列布局；为null时页面按窗体类型创建默认布局
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridViewColumns Columns { get; set; }

        public TabPage()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first Load comes after the page is docked in its tab, so sizes are final here.
            if (!_Loaded && !DesignMode)
            {
                // The flag is set before the call, so another Load, even one raised inside
                // OnFirstLoad, does not run it again.
                _Loaded = true;
                OnFirstLoad();
            }
        }

        /// <summary>
        /// 页面第一次显示时调用一次
        /// </summary>
        protected virtual void OnFirstLoad()
        {
        }

        /// <summary>
        /// Returns true when every control has a value. On the first empty one it shows its Tag
        /// followed by 不能为空, focuses it and returns false. A button edit is empty while it has
        /// no selected value and its text is blank or typed by the user (a look-up that found no one).
        /// </summary>
        protected virtual bool InvalidInput(List<Control> list)
        {
            // A null list counts as a failed check and shows a prompt instead of passing.
            if (list == null)
            {
                ShowMessage("请选择输入参数!");
                return false;
            }
            foreach (var control in list)
            {
                // Any control other than a button edit is judged only by its Text, so
                // whitespace-only text counts as empty.
                var empty = control is Editors.PellelorButtonEdit edit
                    ? edit.Value == null && (edit.Typed || string.IsNullOrWhiteSpace(edit.Text))
                    : string.IsNullOrWhiteSpace(control.Text);
                if (empty)
                {
                    ShowMessage(control.Tag?.ToString() + "不能为空");
                    control.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 播放提示音；参数为 AudioType，供 new Thread(Speck).Start(type) 在后台调用
        /// </summary>
        protected void Speck(object audioType)
        {
            // Arguments that are not an AudioType are ignored and no sound plays.
            if (audioType is AudioType type)
            {
                new PellelorSoundPlayHelper().PlaySound(type);
            }
        }

        #region 表格事件
        /// <summary>
        /// 行号从1开始显示在行指示器中
        /// </summary>
        protected void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are special rows and keep their default text. Handle 0 shows "1".
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            // Clearing the image index removes the indicator icon on every row, including special
            // rows.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// Opens the cell editor right away in an editable column.
        /// </summary>
        protected void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null && view.FocusedColumn != null)
            {
                // Moving into an editable column opens its editor at once; moving into a read-only
                // column closes any open editor.
                if (view.FocusedColumn.OptionsColumn.AllowEdit)
                {
                    view.ShowEditor();
                }
                else
                {
                    view.CloseEditor();
                }
            }
        }

        protected void gridView_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // e is never read by the row handler, so null is passed to reuse it for column
            // changes.
            gridView_FocusedRowChanged(sender, null);
        }
        #endregion

        #region 导出与打印
        /// <summary>
        /// Asks for a file name and writes the visible columns and rows of the view to it.
        /// </summary>
        protected virtual void ExpExportGrid(DevExpress.XtraGrid.Views.Grid.GridView view, string company, string title, PellelorExportExt ext = PellelorExportExt.Xls)
        {
            // Checked before the dialog, so an empty view never asks for a file name.
            if (view.RowCount <= 0)
            {
                ShowMessage("没有可导出的数据");
                return;
            }
            if (ext != PellelorExportExt.Xls)
            {
                ShowMessage("暂不支持导出该格式，请导出Excel文件");
                return;
            }
            // The default name is the company, the title and today's date as yyyyMMdd, for example
            // "AB销售20240101.xls" style, with .xls.
            using (var dialog = new SaveFileDialog { Filter = "Excel文件|*.xls", FileName = $"{company}{title}{DateTime.Now:yyyyMMdd}.xls" })
            {
                // Cancelling returns without a message. An exception from WriteXls propagates and
                // skips "导出完成".
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                WriteXls(view, title, dialog.FileName);
            }
            ShowMessage("导出完成");
        }

        /// <summary>
        /// 写入Excel：第一行标题，第二行列标题，之后每行一条数据
        /// </summary>
        public static void WriteXls(DevExpress.XtraGrid.Views.Grid.GridView view, string title, string path)
        {
            var columns = view.VisibleColumns.ToList();
            var book = new HSSFWorkbook();
            // A blank title falls back to "Sheet1" as the sheet name.
            var sheet = book.CreateSheet(string.IsNullOrWhiteSpace(title) ? "Sheet1" : title);
            sheet.CreateRow(0).CreateCell(0).SetCellValue(title);
            var head = sheet.CreateRow(1);
            for (int c = 0; c < columns.Count; c++)
            {
                head.CreateCell(c).SetCellValue(columns[c].Caption);
            }
            for (int r = 0; r < view.RowCount; r++)
            {
                var row = sheet.CreateRow(r + 2);
                for (int c = 0; c < columns.Count; c++)
                {
                    var value = view.GetRowCellValue(r, columns[c]);
                    var cell = row.CreateCell(c);
                    // Numeric values are written as doubles so Excel treats them as numbers.
                    // Everything else is written as the grid's display text, with null written as
                    // "".
                    if (value is decimal || value is int || value is long || value is double || value is float || value is short || value is byte)
                    {
                        cell.SetCellValue(Convert.ToDouble(value));
                    }
                    else
                    {
                        cell.SetCellValue(view.GetRowCellDisplayText(r, columns[c]) ?? "");
                    }
                }
            }
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        /// <summary>
        /// Prints the visible columns and rows of the view as a table on printerName.
        /// </summary>
        protected virtual void PrintGrid(DevExpress.XtraGrid.Views.Grid.GridView view, string title, string printerName)
        {
            // The printer is checked before the data, so a missing printer is reported even for an
            // empty view.
            if (string.IsNullOrWhiteSpace(printerName))
            {
                ShowMessage("请先在系统设置中设置打印机");
                return;
            }
            if (view.RowCount <= 0)
            {
                ShowMessage("没有可打印的数据");
                return;
            }
            var columns = view.VisibleColumns.ToList();
            // widths, cellFont and row live outside the page handler, so every page shares the
            // first page's layout and continues from the next unprinted row.
            List<float> widths = null;
            Font cellFont = null;
            var row = 0;
            using (var document = new PrintDocument())
            using (var font = new Font("微软雅黑", 9F))
            using (var titleFont = new Font("微软雅黑", 14F, FontStyle.Bold))
            {
                document.DocumentName = title;
                // Runs once per page. The title is drawn at the top of each page.
                document.PrintPage += (s, e) =>
                {
                    var bounds = e.MarginBounds;
                    float y = bounds.Top;
                    e.Graphics.DrawString(title, titleFont, Brushes.Black, bounds.Left, y);
                    y += titleFont.GetHeight(e.Graphics) + 8;
                    // 各列按其最宽的文字（表头或格）分得页宽，格与格之间留出间隔；页宽放不下时字号按比例缩小，每格仍是一行
                    if (widths == null)
                    {
                        // Each column needs the width of its widest text, measured over every
                        // row's display text and the caption.
                        var need = columns.Select(x => Enumerable.Range(0, view.RowCount).Select(r => view.GetRowCellDisplayText(r, x)).Append(x.Caption).Max(t => e.Graphics.MeasureString(t, font).Width)).ToList();
                        // Example: page width 600, 3 columns, and needs summing to 800 give
                        // (600-18)/800 ≈ 0.73. Narrower content keeps scale 1.
                        var scale = Math.Min(1, (bounds.Width - 6 * columns.Count) / need.Sum());
                        cellFont = new Font(font.FontFamily, font.Size * scale);
                        // Each column gets 6 extra pixels for the gap, so at scale 0.73 the widths
                        // add up to 582+18 = 600.
                        widths = need.Select(x => x * scale + 6).ToList();
                    }
                    // Left edges are running sums. Widths 100, 50, 80 give Left, Left+100,
                    // Left+150.
                    var lefts = widths.Select((x, c) => bounds.Left + widths.Take(c).Sum()).ToList();
                    // 画一行：放不下的内容在格内折行，行高取最高的一格；本页余下的高度放不下时不画
                    Func<Func<int, string>, bool> line = text =>
                    {
                        // The row height is the tallest wrapped cell plus 4.
                        var height = Enumerable.Range(0, columns.Count).Max(c => e.Graphics.MeasureString(text(c), cellFont, (int)widths[c]).Height) + 4;
                        if (y + height > bounds.Bottom) return false;
                        for (int c = 0; c < columns.Count; c++)
                        {
                            e.Graphics.DrawString(text(c), cellFont, Brushes.Black, new RectangleF(lefts[c], y, widths[c], height));
                        }
                        y += height;
                        return true;
                    };
                    // The header is repeated on each page, followed by a rule under it.
                    line(c => columns[c].Caption);
                    e.Graphics.DrawLine(Pens.Black, bounds.Left, y, bounds.Right, y);
                    // row only advances after a row is drawn, so a row that does not fit starts
                    // the next page.
                    while (row < view.RowCount && line(c => view.GetRowCellDisplayText(row, columns[c])))
                    {
                        row++;
                    }
                    // Requests another page while unprinted rows remain.
                    e.HasMorePages = row < view.RowCount;
                };
                // 这里没有打印机：由打印机替身（stubs/DevExpress/Reports/PngPrinter.cs）把各页写成 PNG
                PrinterStandIn.PngPrinter.Print(document, printerName);
                // The font is created on the first page, so it is released only after the whole
                // document has printed.
                cellFont?.Dispose();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes barAndDockingController1, which was created with
            // that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Scales for DPI relative to a 96-DPI design.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.SuspendLayout();
            // 
            // TabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "TabPage";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }
    }
}
