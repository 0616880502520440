/*
 * Shows a dialog where the user enters order quantities, prices and discount rates for a set of
 * product codes, then hands the chosen lines back as SaleOrderListInfo items. A down-dealer
 * customer gets a pivoted grid with one row per product spec and one integer column per model,
 * whose cells are quantities; any other customer gets a flat grid with one row per product code
 * and a Qty column. The constructor first builds the empty DataTable and grid columns, then loads
 * existing quantities and prices into that table, so the build step has to run before the load
 * step. Grid event handlers keep the discounted price in step with price and rate, bound discounts
 * and lock cells, and butOk_Click reads the table back, checks it and stores the result in Value.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Sale.SaleOrder
{
    /// <summary>
    /// Both layouts share one DataTable bound to gridControl1; every Load and Get method reaches it
    /// through gridControl1.DataSource, so the table built by a Create method is the one they
    /// expect.
    /// </summary>
    public class ChangedSaleQty : BaseDialog
    {
        /// <summary>
        /// 商品列表
        /// </summary>
        private List<SaleOrderProductCodeInfo> _Code;

        /// <summary>
        /// True for a down-dealer customer; it picks the pivoted layout, the Get method called in
        /// butOk_Click and the read-only cell editor in CustomRowCellEdit.
        /// </summary>
        private bool _DownDealer;
        /// <summary>
        /// When true, quantity cells of the pivoted grid are not editable and the Ctrl+arrow fill
        /// shortcuts do nothing; the retail layout never reads it.
        /// </summary>
        private bool _IsOnLine;

        /// <summary>
        /// Read-only editor for model cells that have no product code.
        /// </summary>
        private RepositoryItemTextEdit _ReadOnlyEdit;

        /// <summary>
        /// Disposed in Dispose when set; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ChangedSaleQty()
        {
            // Creates the grid, view and hint label only; column layout and rows are added by the
            // parameterised constructor that chains here.
            InitializeComponent();
        }

        /// <summary>
        /// A down-dealer customer gets the specs-by-model grid, any other customer one row per
        /// product code. An order made from a source order keeps the source's discounted prices.
        /// </summary>
        public ChangedSaleQty(List<SaleOrderProductCodeInfo> code, List<SaleOrderListInfo> list, PellelorOrganType organType, long sourceOrderId, decimal? amount, bool isOnLine, long orderId)
            : this()
        {
            // Kept for later lookups: CustomRowCellEdit and GetTradeQty match cells to product
            // codes by Specs and Model through this list.
            _Code = code;
            _DownDealer = organType == PellelorOrganType.DownDealer;
            _IsOnLine = isOnLine;
            if (_DownDealer)
            {
                // Columns and rows must exist before LoadTradeQty, which only fills rows already
                // in the DataTable.
                CreateTradeColumns();
                LoadTradeQty(list, sourceOrderId > 0);
            }
            else
            {
                // LoadRetailQty adds the rows itself, so CreateRetailColumns only builds an empty
                // table.
                CreateRetailColumns();
                LoadRetailQty(list, sourceOrderId > 0);
            }
        }

        /// <summary>
        /// 返回商品数量
        /// </summary>
        private void CreateTradeColumns()
        {
            // With no product codes no columns are built and the grid stays unbound; GetTradeQty
            // then returns null and butOk_Click asks for quantities.
            if (_Code == null) return;

            #region 数量
            var txt = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Text50, _IsOnLine);
            // Up to six digits can be typed, while the fill shortcuts cap a value at 99999.
            txt.MaxLength = 6;
            // This editor is registered with the grid so CustomRowCellEdit can hand it to cells
            // whose spec and model have no product code.
            _ReadOnlyEdit = new RepositoryItemTextEdit { ReadOnly = true };
            gridControl1.RepositoryItems.Add(_ReadOnlyEdit);

            // Distinct models, sorted as strings, become the quantity columns; each model name is
            // both caption and DataTable column name, so a model is later found by column name.
            var modeltoc = _Code.GroupBy(x => x.Model).Select(x => x.Key).OrderBy(x => x);
            var cols = new List<GridColumn>();
            var dt = new DataTable();
            modeltoc.ToList().ForEach(x =>
            {
                var col = new GridColumn() { Caption = x, FieldName = x, ColumnEdit = txt, Visible = true, Width = 80 };
                col.OptionsColumn.AllowEdit = !_IsOnLine;
                cols.Add(col);
                // Model columns are int with no default, so an untouched cell is DBNull, which
                // CustomDrawCell shows blank and GetTradeQty skips.
                dt.Columns.Add(new DataColumn { ColumnName = x, DataType = typeof(int) });
            });
            // Price, Agio and AgioPrice come after every model column, so model columns occupy
            // indexes 0 to Price's index minus one; the Ctrl+arrow fill loops rely on that order.
            cols.Add(new GridColumn() { FieldName = "Price", Caption = "单价", Visible = true, Width = 100, Fixed = FixedStyle.Right });
            cols.Add(new GridColumn() { FieldName = "Agio", Caption = "折扣率", Visible = true, Width = 100, Fixed = FixedStyle.Right });
            cols.Add(new GridColumn() { FieldName = "AgioPrice", Caption = "折后单价", Visible = true, Width = 100, Fixed = FixedStyle.Right });
            gridView1.Columns.AddRange(cols.ToArray());
            gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Agio"].OptionsColumn.AllowEdit = _DownDealer;
            var spin = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemSpinEdit>(gridView1, PellelorTextDisplay.Number, false);
            // Since AgioPrice is Price times Agio, a cap of 1 means the rate can lower the price
            // but never raise it.
            spin.MaxValue = 1m;
            gridView1.Columns["Agio"].ColumnEdit = spin;
            gridView1.Columns["AgioPrice"].OptionsColumn.AllowEdit = false;
            //默认的datatale列
            dt.Columns.Add(new DataColumn { ColumnName = "ProductSpecsId", DataType = typeof(long) });
            dt.Columns.Add(new DataColumn { ColumnName = "Specs", DataType = typeof(string) });
            dt.Columns.Add(new DataColumn { ColumnName = "Price", DataType = typeof(decimal), DefaultValue = "0.00" });
            dt.Columns.Add(new DataColumn { ColumnName = "Agio", DataType = typeof(decimal), DefaultValue = "1.000" });
            dt.Columns.Add(new DataColumn { ColumnName = "AgioPrice", DataType = typeof(decimal), DefaultValue = "0.00" });

            // One row per distinct spec, price and rate, ordered by ProductSpecsId; a spec whose
            // codes carry different prices or rates gets several rows with the same
            // ProductSpecsId, and later lookups by that id use only the first.
            _Code.GroupBy(x => new { x.ProductSpecsId, x.Specs, x.Agio, x.Price }).OrderBy(x => x.Key.ProductSpecsId).Select(x => new { x.Key.ProductSpecsId, x.Key.Specs, x.Key.Agio, x.Key.Price }).ToList().ForEach(x =>
             {
                 var row = dt.Rows.Add();
                 row["ProductSpecsId"] = x.ProductSpecsId;
                 row["Specs"] = x.Specs;
                 row["Price"] = x.Price;
                 row["Agio"] = x.Agio;
                 // Enob gives the number of decimals; example: Price 4.25 and Agio 0.5 give 2.125,
                 // which AwayFromZero rounds to 2.13 when Enob is 2.
                 row["AgioPrice"] = Math.Round(x.Price * x.Agio, Pellelor.Limit.Com.User.Enob, MidpointRounding.AwayFromZero);
             });
            dt.AcceptChanges();
            gridControl1.DataSource = dt;
            //s (按上下左右)
            txt.KeyDown += (s, e) =>
            {
                // Bulk fill is blocked for online orders, in line with the non-editable model
                // columns set above.
                if (_IsOnLine) return;
                if ((s as TextEdit).EditValue == null)
                    return;
                // A cleared cell yields DBNull, so filling from an empty editor blanks the target
                // cells; any other value is read as an int and capped, so 123456 becomes 99999.
                object Qty;
                if ((s as TextEdit).EditValue is DBNull)
                    Qty = DBNull.Value;
                else
                {
                    if ((s as TextEdit).EditValue is string && (s as TextEdit).EditValue.ToString() == "")
                        Qty = DBNull.Value;
                    else
                    {
                        Qty = Convert.ToInt32((s as TextEdit).EditValue);
                        if ((int)Qty > 99999)
                            Qty = 99999;
                    }
                }

                // The fill starts at the focused cell and includes it.
                GridColumn gc = gridView1.FocusedColumn;
                int r = gridView1.FocusedRowHandle;
                // Ctrl+Up writes Qty into the focused column from the focused row up to row 0;
                // Ctrl+Down below does the same from the focused row to the last row.
                if (e.Control && e.KeyCode == Keys.Up)
                {
                    for (int i = r; i >= 0; i--)
                        gridView1.SetRowCellValue(i, gc, Qty);
                    // UpdateCurrentRow posts the written values to the DataTable, and Handled
                    // keeps the grid from also acting on the arrow key.
                    gridView1.UpdateCurrentRow();
                    e.Handled = true;
                    (s as TextEdit).SelectAll();
                }
                else if (e.Control && e.KeyCode == Keys.Down)
                {
                    for (int i = r; i < gridView1.RowCount; i++)
                        gridView1.SetRowCellValue(i, gc, Qty);
                    gridView1.UpdateCurrentRow();
                    e.Handled = true;
                    (s as TextEdit).SelectAll();
                }
                else if (e.Control && e.KeyCode == Keys.Left)
                {
                    // Ctrl+Left fills the focused row from the focused column back to column 0,
                    // the first model; Columns[i] indexes the collection, which matches visible
                    // order because column moving is disabled.
                    for (int i = gc.VisibleIndex; i >= 0; i--)
                        gridView1.SetRowCellValue(r, gridView1.Columns[i], Qty);
                    gridView1.UpdateCurrentRow();
                    e.Handled = true;
                    (s as TextEdit).SelectAll();
                }
                else if (e.Control && e.KeyCode == Keys.Right)
                {
                    // Ctrl+Right stops just before Price, so the price columns are never
                    // overwritten.
                    for (int i = gc.VisibleIndex; i <= gridView1.Columns["Price"].VisibleIndex - 1; i++)
                        gridView1.SetRowCellValue(r, gridView1.Columns[i], Qty);
                    gridView1.UpdateCurrentRow();
                    e.Handled = true;
                    (s as TextEdit).SelectAll();
                }
                else if (e.Control && e.KeyCode == Keys.Enter)
                {
                    // Ctrl+Enter fills every model cell of every row, including cells whose spec
                    // and model have no product code; GetTradeQty later drops those.
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        for (int c = 0; c <= gridView1.Columns["Price"].VisibleIndex - 1; c++)
                        {
                            gridView1.SetRowCellValue(i, gridView1.Columns[c], Qty);
                        }
                    }
                    gridView1.UpdateCurrentRow();
                    e.Handled = true;
                    (s as TextEdit).SelectAll();
                }
            };

            // Opens the editor on the focused cell so typing goes straight into it; OnLoad,
            // OnShown and the focus-change handlers repeat this.
            gridView1.ShowEditor();
            #endregion
        }

        /// <summary>
        /// 返回零售开单物料数量
        /// </summary>
        private void CreateRetailColumns()
        {
            // Same early exit as the trade layout: with no codes the grid stays unbound and
            // GetRetailQty returns null.
            if (_Code == null) return;

            // Flat table with one row per product code, filled later by LoadRetailQty; Qty is int
            // and starts as DBNull.
            var dt = new DataTable();
            dt.Columns.Add(new DataColumn { ColumnName = "ProductCodeId", DataType = typeof(long) });
            dt.Columns.Add(new DataColumn { ColumnName = "Specs", DataType = typeof(string) });
            dt.Columns.Add(new DataColumn { ColumnName = "Model", DataType = typeof(string) });
            dt.Columns.Add(new DataColumn { ColumnName = "Qty", DataType = typeof(int) });
            dt.Columns.Add(new DataColumn { ColumnName = "Price", DataType = typeof(decimal), DefaultValue = "0.00" });
            dt.Columns.Add(new DataColumn { ColumnName = "Agio", DataType = typeof(decimal), DefaultValue = "1.000" });
            dt.Columns.Add(new DataColumn { ColumnName = "AgioPrice", DataType = typeof(decimal), DefaultValue = "0.00" });

            // Only these six fields become grid columns; ProductCodeId stays in the DataTable for
            // matching lines in LoadRetailQty and GetRetailQty.
            var columnStyles = new GridViewColumns
            {
                new GridViewColumnStyle("Specs","规格",true,false,false,false),
                new GridViewColumnStyle("Model","型号",true,false,false,false),
                new GridViewColumnStyle("Qty","数量",true,false,true,true,100,100),
                new GridViewColumnStyle("Price","单价",true,false,false,false,100,100,FixedStyle.Right),
                new GridViewColumnStyle("Agio","折扣率",true,true,true,true,100,100,FixedStyle.Right),
                new GridViewColumnStyle("AgioPrice","折后单价",true,false,false,false,100,100,FixedStyle.Right)
            };

            PellelorGridViewHelper.CreateColumns(gridView1, columnStyles);
            #region 价格
            var txt = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Text50, false);
            // Price gets its own two-decimal editor, while Qty uses the plain text editor created
            // above.
            gridView1.Columns["Price"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2, false);
            var sp = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemSpinEdit>(gridView1, PellelorTextDisplay.Number, false);
            // Rate capped at 1, as in the trade layout.
            sp.MaxValue = 1.000m;
            gridView1.Columns["Agio"].ColumnEdit = sp;
            gridView1.Columns["Qty"].ColumnEdit = txt;
            #endregion

            gridControl1.DataSource = dt;
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Any field not in this list is a quantity column, a model column in the trade grid or
            // Qty in the retail grid; zero, negative and empty quantities draw as blank.
            if (e.Column.FieldName != "Specs" && e.Column.FieldName != "Model" && e.Column.FieldName != "Price" && e.Column.FieldName != "Agio" && e.Column.FieldName != "AgioPrice")
            {
                e.DisplayText = e.CellValue != DBNull.Value && Convert.ToInt32(e.CellValue) > 0 ? e.CellValue.ToString() : "";
            }
            // AgioPrice matches Contains("Price") first, so both price fields draw with two
            // decimals and only Agio reaches the three-decimal branch; an empty price draws as
            // 0.00.
            if (e.Column.FieldName.Contains("Price"))
                e.DisplayText = e.CellValue == DBNull.Value ? "0.00" : Convert.ToDecimal(e.CellValue).ToString("0.00");
            else if (e.Column.FieldName.Contains("Agio"))
            {
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.000");
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Recomputes AgioPrice whenever Price or Agio changes, with the same rounding used
            // while loading; example: Price 10.00 and Agio 0.875 give 8.75 when Enob is 2.
            if (e.Column.FieldName.Equals("Agio") || e.Column.FieldName.Equals("Price"))
            {
                if (e.Value != null)
                {
                    // The row is taken from focus rather than from e.RowHandle.
                    DataRow dr = gridView1.GetFocusedDataRow();
                    // A cleared Price is stored as 0 so the product below has a number to work
                    // with.
                    if (e.Value == DBNull.Value && e.Column.FieldName.Equals("Price"))
                    {
                        dr["Price"] = 0.00m;
                    }
                    dr["AgioPrice"] = Math.Round(Convert.ToDecimal(dr["Price"]) * Convert.ToDecimal(dr["Agio"]), Pellelor.Limit.Com.User.Enob, MidpointRounding.AwayFromZero);
                    // Commits the row at once.
                    dr.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// 加载订货/购买数量-批发
        /// </summary>
        /// <param name="list"></param>
        /// <param name="isSourceOrder">是否源单</param>
        private void LoadTradeQty(List<SaleOrderListInfo> list, bool isSourceOrder)
        {
            // Nothing is loaded unless both the product codes and the incoming lines are
            // non-empty.
            if ((_Code == null || !_Code.Any()) || (list == null || !list.Any())) return;

            // Pairs each incoming line with the product code of the same ProductCodeId, giving the
            // code's spec and model plus the line's quantity and prices; lines with no matching
            // code are dropped.
            var columns = _Code.SelectMany(a => list, (a, b) => new { a, b }).Where(a => a.a.ProductCodeId.Equals(a.b.ProductCodeId))
                .Select(a => new { a.a, a.b.Qty, a.b.Price, a.b.Agio, a.b.AgioPrice });
            var dt = gridControl1.DataSource as DataTable;
            // Rows come from CreateTradeColumns; if it built none there is nothing to fill.
            if (dt == null || dt.Rows.Count <= 0) return;
            columns.ToList().ForEach(x =>
                {
                    // The quantity goes into the first row with the code's ProductSpecsId, in the
                    // column named after its model; when two pairs land on the same cell the later
                    // one wins.
                    IEnumerable<DataRow> r = dt.AsEnumerable().Where(s => s.Field<long>("ProductSpecsId").Equals(x.a.ProductSpecsId));
                    if (r.ToList().Count > 0)
                        r.ToList()[0][x.a.Model] = x.Qty;
                });

            //显示单价和折扣 
            columns.GroupBy(a => new { a.a.ProductSpecsId, a.Price, a.Agio, AgioPrice = a.AgioPrice }, a => new { a.a.ProductSpecsId, a.Price, a.Agio, AgioPrice = a.AgioPrice })
                    .ToList().ForEach(x =>
                    {
                        // Each distinct spec and price set overwrites that row's Price, Agio and
                        // AgioPrice, so when one spec has several sets the last group processed
                        // wins.
                        IEnumerable<DataRow> r = dt.AsEnumerable().Where(s => s.Field<long>("ProductSpecsId").Equals(x.Key.ProductSpecsId));
                        if (r.ToList().Count > 0)
                        {
                            r.ToList()[0]["Price"] = x.Key.Price;
                            r.ToList()[0]["Agio"] = x.Key.Agio;
                            // isSourceOrder decides only AgioPrice; Price and Agio are always
                            // copied from the line.
                            r.ToList()[0]["AgioPrice"] = isSourceOrder ? x.Key.AgioPrice : Math.Round(x.Key.Price * x.Key.Agio, Pellelor.Limit.Com.User.Enob, MidpointRounding.AwayFromZero);
                        }
                    });
            dt.AcceptChanges();
        }

        /// <summary>
        /// 加载订货/购买数量-零售
        /// </summary>
        /// <param name="list"></param>
        /// <param name="isSourceOrder">是否源单</param>
        private void LoadRetailQty(List<SaleOrderListInfo> list, bool isSourceOrder)
        {
            // Returns before any row is added when either list is null or empty; this method is
            // also where the retail grid gets its rows.
            if ((_Code == null || !_Code.Any()) || (list == null || !list.Any())) return;

            // OrderBy is stable and the second call replaces the first key, so rows end up sorted
            // by Model and then by Specs within each model.
            var columns = _Code.OrderBy(x => x.Specs).OrderBy(x => x.Model).Select(x => x);
            var dt = gridControl1.DataSource as DataTable;
            columns.ToList().ForEach(x =>
            {
                // Every product code gets a row with its own price and rate, whether or not an
                // incoming line refers to it.
                var dr = dt.Rows.Add();
                dr["ProductCodeId"] = x.ProductCodeId;
                dr["Specs"] = x.Specs;
                dr["Model"] = x.Model;
                dr["Price"] = x.Price;
                dr["Agio"] = x.Agio;
                dr["AgioPrice"] = isSourceOrder ? x.AgioPrice : Math.Round(x.Price * x.Agio, Pellelor.Limit.Com.User.Enob, MidpointRounding.AwayFromZero);
                dt.AcceptChanges();
            });

            var dtlist = dt.AsEnumerable().ToList();
            list.ForEach(x =>
            {
                // Lines match rows by ProductCodeId; a line with no matching row is ignored, and a
                // later line for the same code overwrites an earlier one.
                var r = dtlist.Find(y => y.Field<long>("ProductCodeId").Equals(x.ProductCodeId));
                if (r != null)
                {
                    r["Qty"] = x.Qty;
                    r["Price"] = x.Price;
                    r["Agio"] = x.Agio;
                    r["AgioPrice"] = isSourceOrder ? x.AgioPrice : Math.Round(x.Price * x.Agio, Pellelor.Limit.Com.User.Enob, MidpointRounding.AwayFromZero);
                }
            });
            dt.AcceptChanges();
        }

        /// <summary>
        /// Reads the pivoted table back into order lines, one per model cell above zero. Returns
        /// null when the grid is unbound and an empty list when no cell is positive; lines come out
        /// model column by model column, then row by row.
        /// </summary>
        private List<SaleOrderListInfo> GetTradeQty()
        {
            var list = new List<SaleOrderListInfo>();
            var dt = gridControl1.DataSource as DataTable;
            if (dt == null) return null;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // Skipping the five fixed fields leaves only the model columns.
                if (dt.Columns[i].ColumnName != "ProductSpecsId" && dt.Columns[i].ColumnName != "Specs" && dt.Columns[i].ColumnName != "Price" && dt.Columns[i].ColumnName != "Agio" && dt.Columns[i].ColumnName != "AgioPrice")
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        if (dt.Rows[j][dt.Columns[i].ColumnName] != DBNull.Value && Convert.ToInt32(dt.Rows[j][dt.Columns[i].ColumnName]) > 0)
                        {
                            // The product code is found by the row's Specs text and the column's
                            // model, not by ProductSpecsId; the first match is used, and a cell
                            // with no match, such as one filled by Ctrl+Enter, is dropped.
                            var s = _Code.Where(x => x.Specs == dt.Rows[j]["Specs"].ToString() && x.Model.Equals(dt.Columns[i].ColumnName)).ToList();
                            if (s.Count > 0)
                            {
                                list.Add(new SaleOrderListInfo
                                {
                                    ProductCodeId = s[0].ProductCodeId,
                                    Qty = Convert.ToInt32(dt.Rows[j][dt.Columns[i].ColumnName]),
                                    Agio = Convert.ToDecimal(dt.Rows[j]["Agio"]),
                                    Price = Convert.ToDecimal(dt.Rows[j]["Price"]),
                                    AgioPrice = Convert.ToDecimal(dt.Rows[j]["AgioPrice"]),
                                    Specs = dt.Rows[j]["Specs"].ToString(),
                                    Model = dt.Columns[i].ColumnName
                                });
                            }
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns one line per row whose Qty is above zero, copying the row's code, prices and
        /// labels; null when the grid is unbound.
        /// </summary>
        private List<SaleOrderListInfo> GetRetailQty()
        {
            var list = new List<SaleOrderListInfo>();
            var dt = gridControl1.DataSource as DataTable;
            if (dt == null) return null;
            foreach (DataRow row in dt.Rows)
            {
                if (row["Qty"] != DBNull.Value && Convert.ToInt32(row["Qty"]) > 0)
                {
                    list.Add(new SaleOrderListInfo
                    {
                        ProductCodeId = row.Field<long>("ProductCodeId"),
                        Qty = row.Field<int>("Qty"),
                        Agio = row.Field<decimal>("Agio"),
                        Price = row.Field<decimal>("Price"),
                        AgioPrice = row.Field<decimal>("AgioPrice"),
                        Specs = row.Field<string>("Specs"),
                        Model = row.Field<string>("Model")
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// Alt+arrow keys resize the dialog in 50-pixel steps. Width grows only while it stays
        /// within the working area and shrinks only from 800 upward; height grows the same way and
        /// shrinks only from 300. Example: width 820 shrinks to 770 and then no further.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Alt && e.KeyCode == Keys.Right)
            {
                Width = Width <= Screen.PrimaryScreen.WorkingArea.Width - 50 ? Width + 50 : Width;
                e.Handled = true;
                // Every resize re-centres the dialog on the primary screen's working area.
                Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
            }
            else if (e.Alt && e.KeyCode == Keys.Left)
            {
                Width = Width >= 800 ? Width - 50 : Width;
                e.Handled = true;
                Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
            }
            else if (e.Alt && e.KeyCode == Keys.Up)
            {
                Height = Height <= Screen.PrimaryScreen.WorkingArea.Height - 50 ? Height + 50 : Height;
                e.Handled = true;
                Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
            }
            else if (e.Alt && e.KeyCode == Keys.Down)
            {
                Height = Height >= 300 ? Height - 50 : Height;
                e.Handled = true;
                Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
            }
        }

        /// <summary>
        /// Focusing the view before ShowEditor puts the caret in the focused cell as soon as the
        /// dialog appears.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            gridView1.Focus();
            gridView1.ShowEditor();
        }

        /// <summary>
        /// The editor is already opened on load, before the dialog is shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            gridView1.ShowEditor();
        }

        /// <summary>
        /// Collects lines from whichever layout is active and stores them in Value only when the
        /// checks pass; DialogResult None keeps the dialog open.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            List<SaleOrderListInfo> qty = _DownDealer ? GetTradeQty() : GetRetailQty();
            if (qty == null || !qty.Any())
            {
                this.ShowMessage("请输入订货数量!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            // A line with a quantity but a zero price needs confirmation; declining keeps the
            // dialog open for editing.
            if (qty.Find(x => x.Qty > 0 && x.Price == 0) != null)
            {
                if (!this.ShowQuestionMessage("当前商品列表存在价格为零的商品，是否确定保存?"))
                {
                    DialogResult = DialogResult.None;
                    return;
                }
            }
            Value = qty;
        }

        /// <summary>
        /// Runs before an edited value is committed; it first posts the editor and row, then for
        /// Agio compares the new rate with a lower bound. The bound is the rate now in the row
        /// minus the user's MaxPreferentialPercent as a fraction, or minus 1 for a user with
        /// IsBoss.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (gridView1.FocusedColumn.FieldName.Equals("Agio"))
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                var AgioPrice = dr["AgioPrice"].getValue<decimal>();
                var Agio = dr["Agio"].getValue<decimal>();
                var MaxPreferentislpercentPellelorLimit = !Pellelor.Limit.Com.User.IsBoss ? Pellelor.Limit.Com.Limit.SaleOrder.MaxPreferentialPercent : 100;
                // Example: current Agio 1.000 and a limit of 20 give 0.80, so 0.75 is rejected and
                // 0.80 accepted; a boss gets 0, so any non-negative rate passes. Both sides are
                // multiplied by AgioPrice, so when it is 0 nothing is rejected.
                var MaxPreferentislpercenta = Agio - MaxPreferentislpercentPellelorLimit * 0.01m;
                if (AgioPrice * MaxPreferentislpercenta > AgioPrice * e.Value.getValue<decimal>())
                {
                    this.ShowMessage("调整折扣后所产生的优惠金额不能大于最大优惠金额!", MessageBoxIcon.Asterisk);
                    // e.Valid is left as it is, so the old rate is written back instead of raising
                    // an error.
                    e.Value = dr["Agio"];
                    return;
                }
                dr.AcceptChanges();
            }
        }

        /// <summary>
        /// In the trade layout, a model cell whose row Specs and column model match no product code
        /// gets the read-only editor; price columns and the retail layout keep their usual editors.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (_DownDealer)
            {
                var fieldname = e.Column.FieldName;
                if (!fieldname.Equals("Price") && !fieldname.Equals("Agio") && !fieldname.Equals("AgioPrice"))
                {
                    var dr = gridView1.GetDataRow(e.RowHandle);
                    if (dr != null)
                    {
                        var cl = _Code.Find(x => x.Specs == dr["Specs"].ToString() && x.Model.Equals(fieldname));
                        if (cl == null)
                            e.RepositoryItem = _ReadOnlyEdit;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps a cell editor open when focus moves between columns.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            gridView1.ShowEditor();
        }

        /// <summary>
        /// Keeps a cell editor open when focus moves between rows.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gridView1.ShowEditor();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container only when disposing managed resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(670, 273);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(550, 273);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(782, 262);
            this.gridControl1.TabIndex = 36;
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
            this.gridView1.IndicatorWidth = 100;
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
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.DrawRowIndicator);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(0, 273);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(314, 36);
            this.labelControl1.TabIndex = 37;
            this.labelControl1.Text = "窗口调节：Alt+方向键   复制填充：Ctrl+方向键\r\n全部填充：Ctrl+Enter\r\n";
            // 
            // ChangedSaleQty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(782, 321);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.Name = "ChangedSaleQty";
            this.Text = "商品数量";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows 窗体设计器生成的代码

        /// <summary>
        /// 绘制行指示器
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void DrawRowIndicator(object s, RowIndicatorCustomDrawEventArgs e)
        {
            // Shows each data row's Specs in the 100-pixel-wide indicator column; in the trade
            // layout this is the only place a row's spec is named. Handles without a data row get
            // no text.
            DataRow dr = gridView1.GetDataRow(e.RowHandle);
            if (dr != null)
            {
                e.Info.DisplayText = e.RowHandle >= 0 ? dr["Specs"].ToString() : "";
            }
            // ImageIndex -1 removes the indicator's image, leaving only the text.
            e.Info.ImageIndex = -1;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Its DataSource is the DataTable that every Load and Get method reads.
        /// </summary>
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Shows the Alt and Ctrl shortcut hints below the grid.
        /// </summary>
        private LabelControl labelControl1;
        #endregion
    }
}
