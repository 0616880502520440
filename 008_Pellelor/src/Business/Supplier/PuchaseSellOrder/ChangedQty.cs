/*
 * Edits order quantities in a matrix. Each row is a distinct specification with its price and
 * discount, each column is a model, and purchase price, discount rate and discounted price sit in
 * fixed columns on the right. The parameterized constructor wires the grid events, then
 * CreateGridColumns builds the columns and the backing DataTable, then LoadQty fills them from the
 * existing order lines. That order is required because LoadQty reads the table CreateGridColumns
 * assigns. Price, rate and discounted price are kept in step on edit, and Ctrl+arrow keys copy one
 * value across cells. On OK, GetQty turns the filled cells back into order lines returned through
 * Value.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier.PuchaseSellOrder
{
    public class ChangedQty : BaseDialog
    {
        /// <summary>
        /// Specification/model combinations for the product. They supply the grid's rows and model
        /// columns, and GetQty uses them to map a cell back to a ProductCodeId.
        /// </summary>
        private List<PurchaseSellOrderSpecsModelInfo> _SpecsModelList;
        /// <summary>
        /// Rate that butUpDealerAgio_Click writes into every row. It stays 1.000 when the
        /// parameterless constructor is used.
        /// </summary>
        private decimal _UpdealerAgio = 1.000m;
        private IContainer components;
        internal GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private LabelControl labelControl3;
        private SimpleButton butUpDealerAgio;

        public ChangedQty()
        {
            InitializeComponent();
            gridView1.FocusedColumnChanged += gridView_FocusedColumnChanged;
            gridView1.FocusedRowChanged += gridView_FocusedRowChanged;
        }

        /// <summary>
        /// With a null or empty spec list the constructor stops after storing it. No columns are
        /// built, no extra handlers are attached, and readOnly does not touch the grid or the OK
        /// button.
        /// </summary>
        public ChangedQty(PurchaseSellOrderProductListInfo productList, bool isOnLine, bool readOnly, decimal updealerAgio)
            : this()
        {
            this._SpecsModelList = productList.SpecsModelList;
            if (this._SpecsModelList == null || !this._SpecsModelList.Any()) return;
            this._UpdealerAgio = updealerAgio;
            this.butUpDealerAgio.Visible = !readOnly;
            // Price and Agio become editable only when isOnLine is false. The check runs each time
            // one of those columns takes focus, so AllowEdit is set lazily per column.
            this.gridView1.FocusedColumnChanged += (s, e) =>
            {
                if (e.FocusedColumn.FieldName == "Price" || e.FocusedColumn.FieldName == "Agio")
                {
                    e.FocusedColumn.OptionsColumn.AllowEdit = !isOnLine;
                }
            };
            // The row header shows the row's Specs text instead of a number, and ImageIndex -1
            // removes the focus glyph. The wide IndicatorWidth set in InitializeComponent leaves
            // room for that text.
            this.gridView1.CustomDrawRowIndicator += (s, e) =>
            {
                DataRow dr = this.gridView1.GetDataRow(e.RowHandle);
                if (dr != null)
                {
                    e.Info.DisplayText = e.RowHandle >= 0 ? dr["Specs"].ToString() : "";
                }
                e.Info.ImageIndex = -1;
            };
            this.gridView1.CustomDrawCell += (s, e) =>
            {
                // Quantity cells holding DBNull or a value of zero or less are drawn blank. Price
                // columns are left alone so a zero price still shows.
                if (e.Column.FieldName != "Price" && e.Column.FieldName != "Agio" && e.Column.FieldName != "AgioPrice")
                {
                    e.DisplayText = e.CellValue != DBNull.Value && Convert.ToInt32(e.CellValue) > 0 ? e.CellValue.ToString() : "";
                }
            };
            this.gridView1.CellValueChanged += (s, e) =>
            {
                // Editing Price or Agio recomputes AgioPrice rounded to 2 places, half away from
                // zero. For example, 12.50 × 0.855 = 10.6875, which becomes 10.69.
                if (e.Column.FieldName == "Price" || e.Column.FieldName == "Agio")
                {
                    if (e.Value != null)
                    {
                        var dr = this.gridView1.GetDataRow(e.RowHandle);
                        dr["AgioPrice"] = decimal.Round(Convert.ToDecimal(dr["Price"]) * Convert.ToDecimal(dr["Agio"]), 2, MidpointRounding.AwayFromZero);
                        // The change is accepted at once, so the table never holds pending row
                        // versions.
                        dr.AcceptChanges();
                    }
                }

                // Editing AgioPrice recomputes Agio as AgioPrice ÷ Price, rounded to 3 places. A
                // zero Price gives a rate of 0 instead of dividing by zero.
                if (e.Column.FieldName == "AgioPrice")
                {
                    if (e.Value != null)
                    {
                        var dr = this.gridView1.GetDataRow(e.RowHandle);
                        dr["Agio"] = dr["Price"].getValue<decimal>() == 0.00m ? 0 : decimal.Round(dr["AgioPrice"].getValue<decimal>() / dr["Price"].getValue<decimal>(), 3, MidpointRounding.AwayFromZero);
                        dr.AcceptChanges();
                    }
                }
            };
            this.gridView1.OptionsBehavior.Editable = !readOnly;
            this.butOk.Enabled = !readOnly;
            // CreateGridColumns must run first, because LoadQty returns early when the grid has no
            // DataTable or the table has no rows.
            CreateGridColumns();
            LoadQty(productList.OrderList);
        }

        /// <summary>
        /// Writes each existing order line's quantity into the cell for its specification row and
        /// model column, then overwrites the row's price, rate and discounted price with the
        /// order's values. Returns without change when either list is null.
        /// </summary>
        private void LoadQty(List<PurchaseSellOrderListInfo> qty)
        {
            if (this._SpecsModelList == null || qty == null)
            {
                return;
            }
            // Cross join filtered on ProductCodeId. Each order line pairs with every spec entry
            // that has the same code, carrying the spec entry plus the order's quantity, price and
            // rate.
            var q = _SpecsModelList
                .SelectMany(a => qty, (a, b) => new { a, b })
                .Where(a => a.a.ProductCodeId == a.b.ProductCodeId)
                .Select(a => new
                {
                    a.a,
                    a.b.Qty,
                    a.b.PurchasePrice,
                    a.b.PurchaseAgio
                });
            var g = gridControl1.DataSource as DataTable;
            if (g == null || g.Rows.Count <= 0) return;
            var row = g.AsEnumerable();
            q.ToList().ForEach(x =>
            {
                // A row is found by ProductSpecsId, so Find takes the first row with that id. When
                // several order lines land on the same cell, the last one processed wins.
                var dr = row.ToList().Find(s => s.Field<long>("ProductSpecsId") == x.a.ProductSpecsId);
                if (dr != null)
                {
                    dr[x.a.Model] = x.Qty;
                }
            });
            // One update per distinct (ProductSpecsId, price, rate). If one spec has lines with
            // different prices, the group handled last sets the row's values.
            q.GroupBy(a => new
            {
                a.a.ProductSpecsId,
                a.PurchasePrice,
                a.PurchaseAgio
            }, a => new
            {
                a.a.ProductSpecsId,
                a.PurchasePrice,
                a.PurchaseAgio
            }).ToList().ForEach(x =>
            {
                var dr = row.ToList().Find(s => s.Field<long>("ProductSpecsId") == x.Key.ProductSpecsId);
                if (dr != null)
                {
                    dr["Price"] = x.Key.PurchasePrice;
                    dr["Agio"] = x.Key.PurchaseAgio;
                    dr["AgioPrice"] = decimal.Round(x.Key.PurchasePrice * x.Key.PurchaseAgio, 2, MidpointRounding.AwayFromZero);
                }
            });
            // Accepting leaves the loaded values as the table's baseline.
            g.AcceptChanges();
        }


        /// <summary>
        /// Rebuilds order lines from the table, model column by model column, then row by row.
        /// Returns null when the grid has no DataTable. A blank cell is skipped, while a cell
        /// holding 0 yields a line with Qty 0, which butOk_Click reports.
        /// </summary>
        private List<PurchaseSellOrderListInfo> GetQty()
        {
            List<PurchaseSellOrderListInfo> qty = new List<PurchaseSellOrderListInfo>();
            var dt = gridControl1.DataSource as DataTable;
            if (dt == null) return null;
            for (int i = 0; i <= dt.Columns.Count - 1; i++)
            {
                // The five fixed columns are excluded, so every remaining column is a model name.
                if (dt.Columns[i].ColumnName != "ProductSpecsId" && dt.Columns[i].ColumnName != "Specs" && dt.Columns[i].ColumnName != "Price" && dt.Columns[i].ColumnName != "Agio" && dt.Columns[i].ColumnName != "AgioPrice")
                {
                    for (int j = 0; j <= dt.Rows.Count - 1; j++)
                    {
                        // The lookup matches Specs text and model name, not ProductSpecsId, and
                        // takes the first entry found. A cell whose specification/model pair is
                        // not in the spec list produces no line.
                        var q = this._SpecsModelList.Find(x => x.Specs == dt.Rows[j].Field<string>("Specs") && x.Model == dt.Columns[i].ColumnName);

                        if (dt.Rows[j][dt.Columns[i].ColumnName] != DBNull.Value && Convert.ToInt32(dt.Rows[j][dt.Columns[i].ColumnName]) >= 0)
                        {
                            if (q != null)
                            {
                                qty.Add(new PurchaseSellOrderListInfo
                                {
                                    ProductCodeId = q.ProductCodeId,
                                    Qty = Convert.ToInt32(dt.Rows[j][dt.Columns[i].ColumnName]),
                                    PurchaseAgio = dt.Rows[j].Field<decimal>("Agio"),
                                    PurchasePrice = dt.Rows[j].Field<decimal>("Price"),
                                    Specs = dt.Rows[j].Field<string>("Specs"),
                                    Model = q.Model
                                });
                            }
                        }
                    }
                }
            }
            return qty;
        }

        /// <summary>
        /// Builds the grid columns and a DataTable with the same field names, one row per distinct
        /// specification/price/rate combination ordered by ProductSpecsId. It then attaches the
        /// Ctrl+key fill handlers to each editor.
        /// </summary>
        private void CreateGridColumns()
        {
            if (this._SpecsModelList == null) return;
            var Txt = this.gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Qty, false);
            // Six characters allow entries up to 999999, the same cap the fill handler applies.
            Txt.MaxLength = 6;
            var Price = this.gridView1.CreateRepositoryItem<RepositoryItemSpinEdit>(PellelorTextDisplay.Amout, false);
            var Agio = this.gridView1.CreateRepositoryItem<RepositoryItemSpinEdit>(PellelorTextDisplay.Agio, false);
            var AgioPrice = this.gridView1.CreateRepositoryItem<RepositoryItemSpinEdit>(PellelorTextDisplay.Amout, false);
            // The rate editor is held to the range 0 to 1.
            Agio.MaxValue = 1.00m;
            Agio.MinValue = 0.00m;
            // Model columns come first in sorted order, and Price follows directly after them. The
            // Ctrl+Right and Ctrl+Enter loops rely on this, using Price's AbsoluteIndex − 1 as the
            // last model column.
            var Model = this._SpecsModelList.GroupBy(x => x.Model).Select(s => s.Key).OrderBy(x => x);
            DataTable dt = new DataTable();
            List<GridColumn> cols = new List<GridColumn>();
            Model.ToList().ForEach(x =>
            {
                // All model columns share one text editor, so its KeyDown handler serves every
                // quantity cell.
                cols.Add(new GridColumn { FieldName = x, Caption = x, Visible = true, ColumnEdit = Txt });
                dt.Columns.Add(new DataColumn { ColumnName = x, DataType = typeof(int) });
            });
            cols.Add(new GridColumn { FieldName = "Price", Caption = "进货单价", Visible = Pellelor.Limit.Com.Limit.PurchaseSell.ShowPurchasePrice, Width = 80, Fixed = FixedStyle.Right, ColumnEdit = Price });
            cols.Add(new GridColumn { FieldName = "Agio", Caption = "折扣率", Visible = true, Width = 80, Fixed = FixedStyle.Right, ColumnEdit = Agio });
            cols.Add(new GridColumn { FieldName = "AgioPrice", Caption = "折后单价", Visible = Pellelor.Limit.Com.Limit.PurchaseSell.ShowPurchasePrice, Width = 80, Fixed = FixedStyle.Right, ColumnEdit = AgioPrice });
            this.gridView1.Columns.AddRange(cols.ToArray());
            // ProductSpecsId and Specs exist only in the table and have no grid columns. They feed
            // the row header, LoadQty and GetQty.
            dt.Columns.Add(new DataColumn { ColumnName = "ProductSpecsId", DataType = typeof(long) });
            dt.Columns.Add(new DataColumn { ColumnName = "Specs", DataType = typeof(string) });
            dt.Columns.Add(new DataColumn { ColumnName = "Price", DataType = typeof(decimal), DefaultValue = "0.00" });
            dt.Columns.Add(new DataColumn { ColumnName = "Agio", DataType = typeof(decimal), DefaultValue = "1.000" });
            dt.Columns.Add(new DataColumn { ColumnName = "AgioPrice", DataType = typeof(decimal), DefaultValue = "0.00" });
            // A specification whose spec entries disagree on price or rate produces one row per
            // distinct pair, so the same ProductSpecsId can appear on more than one row.
            this._SpecsModelList.AsEnumerable().Distinct().GroupBy(x => new { x.ProductSpecsId, x.Specs, x.PurchasePrice, x.PurchaseAgio }).OrderBy(x => x.Key.ProductSpecsId).Select(x => new { x.Key.ProductSpecsId, x.Key.Specs, x.Key.PurchasePrice, x.Key.PurchaseAgio }).Distinct().ToList().ForEach(x =>
            {
                var arr = dt.Rows.Add();
                arr["Price"] = x.PurchasePrice;
                arr["Agio"] = x.PurchaseAgio;
                arr["AgioPrice"] = decimal.Round(x.PurchaseAgio * x.PurchasePrice, 2, MidpointRounding.AwayFromZero);
                arr["ProductSpecsId"] = x.ProductSpecsId;
                arr["Specs"] = x.Specs;
            });
            dt.AcceptChanges();
            this.gridControl1.DataSource = dt;
            // The quantity editor's fill keys read the value still being typed. Text that is not a
            // whole number fills with DBNull, clearing the cells, and numbers above 999999 are
            // capped. Ctrl+Up/Down fill the focused column toward the first or last row.
            // Ctrl+Left/Right fill the focused row toward the first or last model column.
            // Ctrl+Enter fills every model cell in every row.
            Txt.KeyDown += (s, e) =>
            {
                var t = s as TextEdit;
                if (t == null) return;
                object value = DBNull.Value;
                if (t.EditValue.isNumber<int>())
                {
                    value = Convert.ToInt32(t.EditValue) > 999999 ? 999999 : Convert.ToInt32(t.EditValue);
                }
                var column = this.gridView1.FocusedColumn;
                var row = this.gridView1.FocusedRowHandle;
                if (e.Control && e.KeyCode == Keys.Up)
                {
                    for (int i = row; i >= 0; i--)
                    {
                        this.gridView1.SetRowCellValue(i, column, value);
                    }
                    gridView1.UpdateCurrentRow();
                    e.Handled = true;
                    (s as TextEdit).SelectAll();
                }
                if (e.Control && e.KeyCode == Keys.Down)
                {
                    for (int i = row; i <= gridView1.RowCount - 1; i++)
                    {
                        this.gridView1.SetRowCellValue(i, column, value);
                    }
                    gridView1.UpdateCurrentRow();
                    e.Handled = true;
                    (s as TextEdit).SelectAll();
                }
                if (e.Control && e.KeyCode == Keys.Left)
                {
                    // Indexing Columns by VisibleIndex works because column moving is disabled and
                    // the model columns lead, so their visible and absolute positions match.
                    for (int i = column.VisibleIndex; i >= 0; i--)
                    {
                        this.gridView1.SetRowCellValue(row, gridView1.Columns[i], value);
                    }
                    gridView1.UpdateCurrentRow();
                    e.Handled = true;
                    (s as TextEdit).SelectAll();
                }
                if (e.Control && e.KeyCode == Keys.Right)
                {
                    for (int i = column.VisibleIndex; i <= gridView1.Columns["Price"].AbsoluteIndex - 1; i++)
                    {
                        this.gridView1.SetRowCellValue(row, gridView1.Columns[i], value);
                    }
                    gridView1.UpdateCurrentRow();
                    e.Handled = true;
                    (s as TextEdit).SelectAll();
                }
                if (e.Control && e.KeyCode == Keys.Return)
                {
                    for (int i = 0; i <= gridView1.RowCount - 1; i++)
                    {
                        for (int j = 0; j <= gridView1.Columns["Price"].AbsoluteIndex - 1; j++)
                        {
                            this.gridView1.SetRowCellValue(i, gridView1.Columns[j], value);
                        }
                    }
                    gridView1.UpdateCurrentRow();
                    e.Handled = true;
                    (s as TextEdit).SelectAll();
                }
            };
            // The price editor's fill keys copy the typed price up, down or to all rows of the
            // focused column, and recompute each row's AgioPrice from that row's own Agio. For
            // example, price 20 with rate 0.9 gives 18.00. Values above 99999.00 are capped at
            // 99999.00. Ctrl+Left/Right are not handled here.
            Price.KeyDown += (s, e) =>
            {
                if ((s as SpinEdit).EditValue == null) return;
                if (!((s as SpinEdit).EditValue is decimal)) return;
                var value = (decimal)(s as SpinEdit).EditValue;
                var column = this.gridView1.FocusedColumn;
                var row = this.gridView1.FocusedRowHandle;
                if (value > 99999.00m)
                {
                    value = 9999900.00m / 100;
                }
                if (e.Control && e.KeyCode == Keys.Up)
                {
                    for (int i = row; i >= 0; i--)
                    {
                        this.gridView1.SetRowCellValue(i, column, value);
                        this.gridView1.SetRowCellValue(i, gridView1.Columns["AgioPrice"], decimal.Round(Convert.ToDecimal(value) * Convert.ToDecimal(this.gridView1.GetRowCellValue(i, gridView1.Columns["Agio"])), 2, MidpointRounding.AwayFromZero));
                        gridView1.UpdateCurrentRow();
                    }
                    e.Handled = true;
                    (s as SpinEdit).SelectAll();
                }
                if (e.Control && e.KeyCode == Keys.Down)
                {
                    for (int i = row; i <= this.gridView1.RowCount - 1; i++)
                    {
                        this.gridView1.SetRowCellValue(i, column, value);
                        this.gridView1.SetRowCellValue(i, gridView1.Columns["AgioPrice"], decimal.Round(Convert.ToDecimal(value) * Convert.ToDecimal(this.gridView1.GetRowCellValue(i, gridView1.Columns["Agio"])), 2, MidpointRounding.AwayFromZero));
                        gridView1.UpdateCurrentRow();
                    }
                    e.Handled = true;
                    (s as SpinEdit).SelectAll();
                }
                if (e.Control && e.KeyCode == Keys.Return)
                {
                    for (int i = 0; i <= this.gridView1.RowCount - 1; i++)
                    {
                        this.gridView1.SetRowCellValue(i, column, value);
                        this.gridView1.SetRowCellValue(i, gridView1.Columns["AgioPrice"], decimal.Round(Convert.ToDecimal(value) * Convert.ToDecimal(this.gridView1.GetRowCellValue(i, gridView1.Columns["Agio"])), 2, MidpointRounding.AwayFromZero));
                        gridView1.UpdateCurrentRow();
                    }
                    e.Handled = true;
                    (s as SpinEdit).SelectAll();
                }
            };
            // The rate editor's fill keys cap the typed rate at 1.00 before copying it, then
            // recompute AgioPrice as rate × that row's Price, rounded to 2 places. For example,
            // 0.85 × 30 = 25.50.
            Agio.KeyDown += (s, e) =>
            {
                if ((s as SpinEdit).EditValue == null) return;
                if (!((s as SpinEdit).EditValue is decimal)) return;
                var value = (decimal)(s as SpinEdit).EditValue;
                var column = this.gridView1.FocusedColumn;
                var row = this.gridView1.FocusedRowHandle;
                if (value > 1m)
                {
                    value = 1.00m;
                }
                if (e.Control && e.KeyCode == Keys.Up)
                {
                    for (int i = row; i >= 0; i--)
                    {
                        this.gridView1.SetRowCellValue(i, column, value);
                        this.gridView1.SetRowCellValue(i, gridView1.Columns["AgioPrice"], decimal.Round(value * Convert.ToDecimal(this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"])), 2, MidpointRounding.AwayFromZero));
                        gridView1.UpdateCurrentRow();
                    }
                    e.Handled = true;
                    (s as SpinEdit).SelectAll();
                }
                if (e.Control && e.KeyCode == Keys.Down)
                {
                    for (int i = row; i <= this.gridView1.RowCount - 1; i++)
                    {
                        this.gridView1.SetRowCellValue(i, column, value);
                        this.gridView1.SetRowCellValue(i, gridView1.Columns["AgioPrice"], decimal.Round(value * Convert.ToDecimal(this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"])), 2, MidpointRounding.AwayFromZero));
                        gridView1.UpdateCurrentRow();
                    }
                    e.Handled = true;
                    (s as SpinEdit).SelectAll();
                }
                if (e.Control && e.KeyCode == Keys.Return)
                {
                    for (int i = 0; i <= this.gridView1.RowCount - 1; i++)
                    {
                        this.gridView1.SetRowCellValue(i, column, value);
                        this.gridView1.SetRowCellValue(i, gridView1.Columns["AgioPrice"], decimal.Round(value * Convert.ToDecimal(this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"])), 2, MidpointRounding.AwayFromZero));
                        gridView1.UpdateCurrentRow();
                    }
                    e.Handled = true;
                    (s as SpinEdit).SelectAll();
                }
            };
            // Ctrl+arrow or Ctrl+Enter fills the discounted price and re-derives Agio per row. The
            // fill stops at the first row whose Price is zero; rows already written keep the new
            // values and the key is not marked handled. Here the rate keeps three decimals, e.g.
            // 10.69 / 12.50 → 0.855.
            AgioPrice.KeyDown += (s, e) =>
            {
                if ((s as SpinEdit).EditValue == null) return;
                if (!((s as SpinEdit).EditValue is decimal)) return;
                var value = (decimal)(s as SpinEdit).EditValue;
                var column = this.gridView1.FocusedColumn;
                var row = this.gridView1.FocusedRowHandle;
                if (e.Control && e.KeyCode == Keys.Up)
                {
                    for (int i = row; i >= 0; i--)
                    {
                        if (this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"]).getValue<decimal>() == 0.00m) return;
                        this.gridView1.SetRowCellValue(i, column, value);
                        this.gridView1.SetRowCellValue(i, gridView1.Columns["Agio"], this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"]).getValue<decimal>() == 0.00m ? 0 : decimal.Round(value / this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"]).getValue<decimal>(), 3, MidpointRounding.AwayFromZero));
                        gridView1.UpdateCurrentRow();
                    }
                    e.Handled = true;
                    (s as SpinEdit).SelectAll();
                }
                if (e.Control && e.KeyCode == Keys.Down)
                {
                    for (int i = row; i <= this.gridView1.RowCount - 1; i++)
                    {
                        if (this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"]).getValue<decimal>() == 0.00m) return;
                        this.gridView1.SetRowCellValue(i, column, value);
                        this.gridView1.SetRowCellValue(i, gridView1.Columns["Agio"], this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"]).getValue<decimal>() == 0.00m ? 0 : decimal.Round(value / this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"]).getValue<decimal>(), 3, MidpointRounding.AwayFromZero));
                        gridView1.UpdateCurrentRow();
                    }
                    e.Handled = true;
                    (s as SpinEdit).SelectAll();
                }
                if (e.Control && e.KeyCode == Keys.Return)
                {
                    for (int i = 0; i <= this.gridView1.RowCount - 1; i++)
                    {
                        if (this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"]).getValue<decimal>() == 0.00m) return;
                        this.gridView1.SetRowCellValue(i, column, value);
                        this.gridView1.SetRowCellValue(i, gridView1.Columns["Agio"], this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"]).getValue<decimal>() == 0.00m ? 0 : decimal.Round(value / this.gridView1.GetRowCellValue(i, gridView1.Columns["Price"]).getValue<decimal>(), 3, MidpointRounding.AwayFromZero));
                        gridView1.UpdateCurrentRow();
                    }
                    e.Handled = true;
                    (s as SpinEdit).SelectAll();
                }
            };
        }

        /// <summary>
        /// Focusing the grid and opening its editor lets typing go straight into the focused cell
        /// once the dialog appears.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.gridView1.Focus();
            this.gridView1.ShowEditor();
        }

        /// <summary>
        /// Alt+arrow keys resize the dialog in 50-pixel steps and recenter it on the primary
        /// screen's working area. Width only grows while it stays within the working width, and
        /// only shrinks from 800 or more. For example, 800 becomes 750, and further Alt+Left
        /// presses leave it there. Height shrinks only from 300 or more.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Alt && e.KeyCode == Keys.Right)
            {
                this.Width = this.Width <= Screen.PrimaryScreen.WorkingArea.Width - 50 ? this.Width + 50 : this.Width;
                e.Handled = true;
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            }
            if (e.Alt && e.KeyCode == Keys.Left)
            {
                this.Width = this.Width >= 800 ? this.Width - 50 : this.Width;
                e.Handled = true;
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            }
            if (e.Alt && e.KeyCode == Keys.Up)
            {
                this.Height = this.Height <= Screen.PrimaryScreen.WorkingArea.Height - 50 ? this.Height + 50 : this.Height;
                e.Handled = true;
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            }
            if (e.Alt && e.KeyCode == Keys.Down)
            {
                this.Height = this.Height >= 300 ? this.Height - 50 : this.Height;
                e.Handled = true;
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            }
        }

        /// <summary>
        /// Both grid calls finish the active edit first, so GetQty reads the value the user just
        /// typed.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            gridView1.UpdateCurrentRow();
            gridView1.CloseEditor();
            // GetQty is rebuilt on each call. The prompt appears when the grid has no table, when
            // it yields no lines, or when any line has a quantity of zero or less.
            if (GetQty() == null || !GetQty().Any() || GetQty().Find(x => x.Qty <= 0) != null)
            {
                if (!ShowQuestionMessage("当前存在订货数量为零商品，是否继续保存?"))
                {
                    // DialogResult.None keeps the dialog open after a declined prompt, so nothing
                    // is returned.
                    this.DialogResult = DialogResult.None;
                    return;
                }
                this.Value = GetQty();
            }
            this.Value = GetQty();
        }

        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {

        }

        /// <summary>
        /// After confirmation, every row's Agio is replaced with _UpdealerAgio and its AgioPrice is
        /// recomputed as Price × rate rounded to 2 places. The table is written directly, then all
        /// changes are accepted.
        /// </summary>
        private void butUpDealerAgio_Click(object sender, EventArgs e)
        {
            if (!base.ShowQuestionMessage("使用供应商折扣商品折扣率将全部修改为供应商折扣，是否继续?"))
            {
                return;
            }
            DataTable dt = this.gridControl1.DataSource as DataTable;
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["Agio"] = this._UpdealerAgio;
                    dt.Rows[i]["AgioPrice"] = decimal.Round(Convert.ToDecimal(dt.Rows[i]["Price"]) * Convert.ToDecimal(dt.Rows[i]["Agio"]), 2, MidpointRounding.AwayFromZero);
                }
                dt.AcceptChanges();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout for the grid, the shortcut hint label and the supplier-discount button. Column
        /// moving, sorting, filtering and grouping are turned off, which keeps column and row
        /// positions matching the index-based fill loops.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new LabelControl();
            this.butUpDealerAgio = new SimpleButton();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new Point(670, 244);
            // 
            // butOk
            // 
            this.butOk.Location = new Point(550, 245);
            this.butOk.Click += new EventHandler(this.butOk_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(4);
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(782, 234);
            this.gridControl1.TabIndex = 35;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.None;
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
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelControl3.Appearance.ForeColor = Color.Gray;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new Point(0, 247);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(324, 36);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "窗口调节：Alt+方向键     复制填充：Ctrl+方向键\r\n复制全部：Ctrl+Enter";
            // 
            // butUpDealerAgio
            // 
            this.butUpDealerAgio.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butUpDealerAgio.Location = new Point(405, 245);
            this.butUpDealerAgio.Name = "butUpDealerAgio";
            this.butUpDealerAgio.Size = new Size(120, 38);
            this.butUpDealerAgio.TabIndex = 39;
            this.butUpDealerAgio.Text = "使用供应商折扣";
            this.butUpDealerAgio.Click += new EventHandler(this.butUpDealerAgio_Click);
            // 
            // ChangedQty
            // 
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(782, 294);
            this.Controls.Add(this.butUpDealerAgio);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gridControl1);
            this.Name = "ChangedQty";
            this.Text = "订单数量";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.butUpDealerAgio, 0);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
