/*
 * Shows a pivot grid for editing the wholesale quantities and discount rates of a trade order.
 * Each row is one product spec, each leading column is one model, and the price, discount-rate and
 * discounted-price columns are pinned on the right. The list constructor keeps the incoming items
 * in _List, CreateColumns builds and binds a DataTable from them, and LoadQty then writes the
 * existing quantities into that table, so this order is required. _List stays the reference for
 * every later check: a quantity cell is editable only when a matching item has a positive
 * OrderQty, and typed or filled quantities are capped at that OrderQty. Ctrl+arrow and Ctrl+Enter
 * copy a value across cells, Alt+arrow resizes the dialog, and OK turns the grid back into a list
 * of items stored in Value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Helper;
using static Pellelor.Limit.Com;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Sale.Trade
{
    public partial class ChangedTradeQty : BaseDialog
    {
        /// <summary>
        /// Source items for the dialog; after construction it is only read, by the edit checks, the
        /// quantity caps and GetQty's template lookup.
        /// </summary>
        List<TradeOrderListInfo> _List;
        public ChangedTradeQty()
        {
            InitializeComponent();
        }
        /// <summary>
        /// With a null or empty list the constructor returns before any column is created, so the
        /// dialog shows an empty grid and OK always reports that no quantity was entered.
        /// </summary>
        public ChangedTradeQty(List<TradeOrderListInfo> list) : this()
        {
            _List = list;
            if (_List == null || !_List.Any())
            {
                return;
            }
            // The row header shows the row's Specs text instead of a row number; the designer
            // widens the indicator to 100 so the text fits, and clearing ImageIndex removes the
            // focus arrow.
            GridView.CustomDrawRowIndicator += (s, e) => {
                var dr = GridView.GetDataRow(e.RowHandle);
                if (dr != null)
                {
                    // Negative handles belong to non-data rows, which get an empty caption.
                    e.Info.DisplayText = e.RowHandle >= 0 ? dr["Specs"].ToString() : "";
                }
                e.Info.ImageIndex = -1;

            };
            // LoadQty reads the table that CreateColumns binds to the grid, so these two calls
            // must stay in this order.
            CreateColumns();
            LoadQty();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GridView.Focus();
        }
        /// <summary>
        /// Opening the editor once the form is visible lets the user type into the focused cell
        /// straight away.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            GridView.Focus();
            GridView.ShowEditor();
        }
        DevExpress.XtraGrid.GridControl GridControl
        {
            get { return gridControl1; }
        }
        DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return gridView1; }
        }
        private void CreateColumns()
        {
            if (_List == null)
            {
                return;
            }
            // One shared numeric text editor serves every model column; MaxLength 6 limits input
            // to six characters, and Txt_KeyDown further caps parsed values at 99999.
            var TextEdit = GridView.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Number);
            TextEdit.MaxLength = 6;

            // Models are distinct and sorted, so every model column comes before TradePrice in
            // visible order; the fill loops in Txt_KeyDown rely on this when they stop just before
            // the TradePrice column.
            var models = _List.GroupBy(x => x.Model).Select(x => x.Key).OrderBy(x => x);
            var columns = new List<GridColumn>();
            var dt = new DataTable();
            models.ToList().ForEach(x =>
           {
               var column = new GridColumn()
               {
                   Caption = x,
                   FieldName = x,
                   ColumnEdit = TextEdit,
                   Visible = true,
                   Width = 80,

               };
               columns.Add(column);
               // Model columns are int typed, so an empty quantity is stored as DBNull rather than
               // zero.
               dt.Columns.Add(new DataColumn()
               {
                   ColumnName = x,
                   DataType = typeof(int)
               });
           });
            columns.Add(new GridColumn()
            {
                FieldName = "TradePrice",
                Caption = "批发价",
                Visible = true,
                Width = 100,
                Fixed = FixedStyle.Right,
            });
            columns.Add(new GridColumn()
            {
                FieldName = "Agio",
                Caption = "折扣率",
                Visible = true,
                Width = 100,
                Fixed = FixedStyle.Right,
            });
            // TradeAgio stays hidden but must stay in the table, because AgioAllowed reads it to
            // compute the lowest discount rate a row may take.
            columns.Add(new GridColumn()
            {
                FieldName = "TradeAgio",
                Caption = "批发折扣率",
                Visible = false,
                Width = 100,
                Fixed = FixedStyle.Right,
            });
            columns.Add(new GridColumn()
            {
                FieldName = "DiscountPrice",
                Caption = "折后单价",
                Visible = true,
                Width = 100,
                Fixed = FixedStyle.Right,
            });

            GridView.Columns.AddRange(columns.ToArray());

            // MaxValue 1 keeps the discount-rate editor at or below a rate of 1; its KeyDown
            // handler supports the same fill shortcuts for rates.
            var AgioTextEdit = GridView.CreateRepositoryItem<RepositoryItemSpinEdit>(PellelorTextDisplay.Agio);
            AgioTextEdit.MaxValue = 1;
            AgioTextEdit.KeyDown += Agio_KeyDown;

            // TradePrice is read-only; of the pinned columns only Agio gets an explicit editor and
            // AllowEdit.
            GridView.Columns["TradePrice"].OptionsColumn.AllowEdit = false;
            GridView.Columns["Agio"].ColumnEdit = AgioTextEdit;
            GridView.Columns["Agio"].OptionsColumn.AllowEdit = true;

            dt.Columns.Add(new DataColumn()
            {
                ColumnName = "ProductSpecsId",
                DataType = typeof(long)
            });
            dt.Columns.Add(new DataColumn()
            {
                ColumnName = "Specs",
                DataType = typeof(string)
            });
            dt.Columns.Add(new DataColumn()
            {
                ColumnName = "TradePrice",
                DataType = typeof(decimal),
                DefaultValue = "0.00",
            });

            dt.Columns.Add(new DataColumn()
            {
                ColumnName = "Agio",
                DataType = typeof(decimal),
                DefaultValue = "1.000",
            });
            dt.Columns.Add(new DataColumn()
            {
                ColumnName = "TradeAgio",
                DataType = typeof(decimal),
                DefaultValue = "1.000",
            });
            dt.Columns.Add(new DataColumn()
            {
                ColumnName = "DiscountPrice",
                DataType = typeof(decimal),
                DefaultValue = "0.00",
            });

            // Items are grouped by spec together with its prices and rates, ordered by
            // ProductSpecsId, and passed through DistinctBy; each remaining entry becomes one grid
            // row with its quantity cells empty until LoadQty fills them.
            _List
                .GroupBy(x => new { x.ProductSpecsId, x.Specs, x.TradePrice, x.Agio, x.TradeAgio } )
                .OrderBy(x => x.Key.ProductSpecsId).Select(x => new { x.Key.ProductSpecsId, x.Key.Specs, x.Key.TradePrice, x.Key.Agio,x.Key.TradeAgio })
                .DistinctBy(a => a.getValue<long>("ProductSpecsId")) .ToList()
                .ForEach(x =>
               {
                   var row = dt.Rows.Add();
                   row["ProductSpecsId"] = x.ProductSpecsId;
                   row["Specs"] = x.Specs;
                   row["TradePrice"] = x.TradePrice;
                   row["Agio"] = x.Agio;
                   row["TradeAgio"] = x.TradeAgio;
                   // The discounted unit price is the rate times the wholesale price, rounded to
                   // two places away from zero, e.g. 0.85 × 99.99 = 84.9915 becomes 84.99.
                   row["DiscountPrice"] = decimal.Round(x.Agio * x.TradePrice,2, MidpointRounding.AwayFromZero);
               });
            // Accepting the freshly added rows marks them unchanged, so later edits are the
            // table's only pending changes.
            dt.AcceptChanges();
            GridControl.DataSource = dt;

            // The quantity editor's shortcut handler is attached only after the table is bound,
            // since it reads grid columns and rows.
            TextEdit.KeyDown += Txt_KeyDown;
        }

        /// <summary>
        /// Applies the rate being edited to other rows on Ctrl+Down (focused row to last), Ctrl+Up
        /// (focused row to first) or Ctrl+Enter (all rows), recomputing each row's DiscountPrice
        /// the same way CreateColumns does.
        /// </summary>
        void Agio_KeyDown(object sender, KeyEventArgs e)
        {
            // A typed rate above 1 is treated as 1.000 before it is copied anywhere.
            var t = (sender as SpinEdit).EditValue.getValue<decimal>() > 1 ? 1.000M : (sender as SpinEdit).EditValue.getValue<decimal>();
            if (e.Control && e.KeyCode == Keys.Down)
            {
                for (var x = GridView.FocusedRowHandle; x < GridView.RowCount; x++)
                {
                    // Rows whose minimum allowed rate is higher than this value are skipped
                    // silently instead of stopping the fill.
                    if (!AgioAllowed(x, t)) continue;
                    GridView.SetRowCellValue(x, GridView.FocusedColumn, t);
                    GridView.SetRowCellValue(x, GridView.Columns["DiscountPrice"], decimal.Round(t * Convert.ToDecimal(GridView.GetRowCellValue(x, GridView.Columns["TradePrice"])), 2, MidpointRounding.AwayFromZero));
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.Up)
            {
                for (var x = GridView.FocusedRowHandle; x>=0; x--)
                {
                    if (!AgioAllowed(x, t)) continue;
                    GridView.SetRowCellValue(x, GridView.FocusedColumn, t);
                    GridView.SetRowCellValue(x, GridView.Columns["DiscountPrice"], decimal.Round(t * Convert.ToDecimal(GridView.GetRowCellValue(x, GridView.Columns["TradePrice"])), 2, MidpointRounding.AwayFromZero));
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.Return)
            {
                for (var i = 0 ; i < GridView.RowCount; i++)
                {
                    if (!AgioAllowed(i, t)) continue;
                    GridView.SetRowCellValue(i, GridView.FocusedColumn, t);
                    GridView.SetRowCellValue(i, GridView.Columns["DiscountPrice"], decimal.Round(t * Convert.ToDecimal(GridView.GetRowCellValue(i, GridView.Columns["TradePrice"])), 2, MidpointRounding.AwayFromZero));
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks that a rate does not fall below TradeAgio minus the allowed preferential percent.
        /// For example, TradeAgio 0.9 with a limit of 20 gives a minimum of 0.7; at price 100 a
        /// rate of 0.65 fails because 70 &gt; 65.
        /// </summary>
        private bool AgioAllowed(int rowHandle, decimal value)
        {
            var tradePrice = GridView.GetRowCellValue(rowHandle, GridView.Columns["TradePrice"]).getValue<decimal>();
            var tradeAgio = GridView.GetRowCellValue(rowHandle, GridView.Columns["TradeAgio"]).getValue<decimal>();
            // A boss may go a full 100 percent below TradeAgio; other users are limited by the
            // configured maximum preferential percent of trade orders.
            var agio = User.IsBoss ? 100 : Limit.Com.Limit.TradeOrder.MaxPreferentialPercent;
            var minAgio = tradeAgio - agio * 0.01m;
            // Both sides are multiplied by the price, so a row with a TradePrice of zero accepts
            // any rate.
            return !(tradePrice * minAgio > tradePrice * value);
        }

        /// <summary>
        /// Copies the quantity being edited to other quantity cells: Ctrl+Up and Ctrl+Down along
        /// the column, Ctrl+Left and Ctrl+Right along the row, and Ctrl+Enter into every quantity
        /// cell of every row. Each target gets the smaller of the value and its OrderQty, and cells
        /// that CellCanEdit rejects are skipped.
        /// </summary>
        void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            var txt = sender as TextEdit;
            if (txt == null || txt.EditValue == null)
            {
                return;
            }
            var col = GridView.FocusedColumn;
            var raw = GridView.FocusedRowHandle;
            // An empty editor becomes DBNull, so the shortcuts can also clear a run of cells.
            object num;
            if (txt.EditValue is DBNull) {
                num = DBNull.Value;
            }
            else if (txt.EditValue is string && string.IsNullOrWhiteSpace(txt.EditValue.ToString())) {
                num=DBNull.Value;
            }
            else {
                num = Convert.ToInt32(txt.Text);
                // Values above 99999 are cut to 99999 before the per-cell cap applies; typing
                // 150000 fills 99999, then each cell is lowered to its own OrderQty.
                if ((Int32)num > 99999) {
                    num = 99999;
                }
            }
            if (e.Control && e.KeyCode == Keys.Up)
            {
                for (var x = raw; x >= 0; x--)
                {
                    if (CellCanEdit(col,x))
                    {
                        if (num == DBNull.Value)
                        {
                            GridView.SetRowCellValue(x, col, num);
                        }
                        else {
                            var qty = GetDepotQty(col, x);
                            // For example, copying 12 into a cell whose OrderQty is 5 stores 5.
                            GridView.SetRowCellValue(x, col, Convert.ToInt32(num)>qty ? qty:num);
                        }
                        
                    }                   
                }
                e.Handled = true;
                txt.SelectAll();
            }
            else if (e.Control && e.KeyCode == Keys.Down)
            {
                // Closing the editor first commits the pending value of the focused cell before
                // the loop writes to it and to the other cells.
                GridView.CloseEditor();
                for (var x = raw; x < GridView.RowCount; x++)
                {
                    if (CellCanEdit(col, x))
                    {
                        if (num== DBNull.Value)
                        {
                            GridView.SetRowCellValue(x, col, num);
                        }
                        else {
                            var qty = GetDepotQty(col, x);
                            GridView.SetRowCellValue(x, col, Convert.ToInt32(num) > qty ? qty : num);
                        }                        
                    }
                }
                e.Handled = true;
                txt.SelectAll();
            }
            else if (e.Control && e.KeyCode == Keys.Left)
            {
                GridView.CloseEditor();
                for (var x = col.VisibleIndex; x >= 0; x--)
                {
                    if (CellCanEdit(GridView.Columns[x], raw))
                    {
                        if (num == DBNull.Value)
                        {
                            GridView.SetRowCellValue(raw, GridView.Columns[x], num);
                        }
                        else {
                            var qty = GetDepotQty(GridView.Columns[x], raw);
                            GridView.SetRowCellValue(raw, GridView.Columns[x], Convert.ToInt32(num) > qty ? qty : num);
                        }
                    }
                }
                e.Handled = true;
                txt.SelectAll();
            }
            else if (e.Control && e.KeyCode == Keys.Right)
            {
                GridView.CloseEditor();
                // The loop ends at the column just before TradePrice, so only model columns are
                // filled.
                for (var x = col.VisibleIndex; x <= GridView.Columns["TradePrice"].VisibleIndex-1; x++)
                {
                    if (CellCanEdit(GridView.Columns[x], raw))
                    {

                        if (num == DBNull.Value)
                        {
                            GridView.SetRowCellValue(raw, GridView.Columns[x], num);
                        }
                        else {
                            var qty = GetDepotQty(GridView.Columns[x], raw);
                            GridView.SetRowCellValue(raw, GridView.Columns[x], Convert.ToInt32(num) > qty ? qty : num);
                        }
                    }
                }
                e.Handled = true;
                txt.SelectAll();
            }
            else if (e.Control && e.KeyCode == Keys.Return)
            {
                GridView.CloseEditor();
                for (var r = 0; r < GridView.RowCount; r++)
                {
                    for (var c = 0; c <= GridView.Columns["TradePrice"].VisibleIndex - 1; c++)
                    {
                        if (CellCanEdit(GridView.Columns[c], r))
                        {
                            if (num == DBNull.Value)
                            {
                                GridView.SetRowCellValue(r, GridView.Columns[c], num);
                            }
                            else {
                                var qty = GetDepotQty(GridView.Columns[c], r);
                                GridView.SetRowCellValue(r, GridView.Columns[c], Convert.ToInt32(num) > qty ? qty : num);
                            }
                        }
                    }
                }
            }
            // Reopens the editor after the fill so typing can continue in the same cell.
            GridView.ShowEditor();
        }

        /// <summary>
        /// 加载批发商品数量
        /// </summary>
        void LoadQty()
        {
            // Each item with a positive Qty fills its model cell in the row with the same
            // ProductSpecsId; Agio and TradePrice are overwritten by every matching item, so the
            // last such item wins, while DiscountPrice keeps the value CreateColumns computed.
            if (_List == null || !_List.Any())
            {
                return;
            }
            var dt = GridControl.DataSource as DataTable;
            if (dt == null || dt.Rows.Count <= 0)
            {
                return;
            }
            _List.ForEach(x =>
            {
                var lit = dt.AsEnumerable()
                .Where(s => s.Field<long>("ProductSpecsId").Equals(x.ProductSpecsId));
                if (lit.ToList().Count > 0)
                {
                    if (x.Qty > 0)
                    lit.ToList()[0][x.Model] = x.Qty;
                    lit.ToList()[0]["Agio"] = x.Agio;
                    lit.ToList()[0]["TradePrice"] = x.TradePrice;
                }
            });
            dt.AcceptChanges();
        }

        /// <summary>
        /// 获取填充可使用数量
        /// </summary>
        /// <returns></returns>
        int GetDepotQty(GridColumn column,int rowHandle)
        {
            if (column.FieldName.Contains("Trade") || column.FieldName.Contains("Agio"))
            {
                return 0;
            }
            var dr = column.View.GetDataRow(rowHandle);
            if (dr != null)
            {
                var specs = dr.Field<string>("Specs");
                var data = _List.Find(x => x.Specs.Equals(specs,StringComparison.OrdinalIgnoreCase) && x.Model.Equals(column.FieldName, StringComparison.OrdinalIgnoreCase));
                return data?.OrderQty ?? 0;
            }
            return 0;
        }

        /// <summary>
        /// 检查单元格是否可以进行编辑
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        bool CellCanEdit(GridColumn column,int rowHandle)
        {
            if (column.FieldName.Contains("Trade") || column.FieldName.Contains("Agio"))
            {
                return column.OptionsColumn.AllowEdit;
            }
            var dr = column.View.GetDataRow(rowHandle);
            if (dr != null)
            {
                var specs = dr.Field<string>("Specs");
                var data = _List.Find(x => x.Specs.Equals(specs, StringComparison.OrdinalIgnoreCase) && x.Model.Equals(column.FieldName, StringComparison.OrdinalIgnoreCase));
                return (data?.OrderQty ?? 0) > 0;
            }
            return false;
        }

        /// <summary>
        /// 获取数量
        /// </summary>
        /// <returns></returns>
        List<TradeOrderListInfo> GetQty()
        {
            // Posts the pending editor value into the table, so a quantity still being typed is
            // included in the result.
            GridView.UpdateCurrentRow();
            GridView.CloseEditor();
            var resultList = new List<TradeOrderListInfo>();
            var dt = GridControl.DataSource as DataTable;
            if (dt == null)
            {
                return null;
            }
            for (var i = 0; i < dt.Columns.Count; i++)
            {
                if (dt.Columns[i].ColumnName == "ProductSpecsId" || dt.Columns[i].ColumnName == "Specs" || dt.Columns[i].ColumnName == "TradePrice" || dt.Columns[i].ColumnName == "Agio")
                {
                    continue;
                }
                for (var t = 0; t < dt.Rows.Count; t++)
                {
                    if (dt.Rows[t][dt.Columns[i].ColumnName] != DBNull.Value && Convert.ToInt32(dt.Rows[t][dt.Columns[i].ColumnName]) > 0)
                    {
                        // Specs here are compared exactly with ==, unlike the case-insensitive
                        // matches in GetDepotQty and CellCanEdit.
                        var rlist = _List.Find(x => x.Specs == dt.Rows[t]["Specs"].ToString() && x.Model.Equals(dt.Columns[i].ColumnName));
                        if (rlist != null)
                        {
                            // The first item with the same ProductCodeId and ProductSpecsId is used as a template.
                            // Qty, Agio, TradePrice, Specs and Model are then overwritten from the
                            // grid.
                            var list = _List.Find(a => a.ProductCodeId == rlist.ProductCodeId && a.ProductSpecsId == rlist.ProductSpecsId);
                            if (list != null)
                            {
                                TradeOrderListInfo item = new TradeOrderListInfo();
                                list.copyTo(item);
                                item.Qty = Convert.ToInt32(dt.Rows[t][dt.Columns[i].ColumnName]);
                                item.Agio = Convert.ToDecimal(dt.Rows[t]["Agio"]);
                                item.TradePrice = dt.Rows[t]["TradePrice"].getValue<decimal>();
                                item.Specs = dt.Rows[t]["Specs"].ToString();
                                item.Model = dt.Columns[i].ColumnName;
                                resultList.Add(item);
                            }
                        }
                    }
                }

            }
            return resultList;
        }

        #region 事件

        /// <summary>
        /// Setting DialogResult to None keeps the dialog open after the warning; otherwise the
        /// built list is stored in Value.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            if (GetQty() == null || !GetQty().Any())
            {
                this.ShowMessage("请输入批发数量!", System.Windows.Forms.MessageBoxIcon.Asterisk);
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            Value = GetQty();
        }

        /// <summary>
        /// Validates a value before it is stored in the focused cell. A rejected rate shows a
        /// message and falls back to the row's current Agio; a quantity of 0 becomes an empty cell,
        /// and one above OrderQty is lowered to it, e.g. typing 12 with OrderQty 8 stores 8.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (GridView.FocusedColumn.FieldName.Equals("Agio"))
            {
                var row = GridView.GetFocusedDataRow();
                if (!AgioAllowed(GridView.FocusedRowHandle, e.Value.getValue<decimal>()))
                {
                    this.ShowMessage("调整折扣后所产生的优惠金额不能大于最大优惠金额!", MessageBoxIcon.Information);
                    e.Value = row["Agio"];
                    return;
                }
                // Accepting the row here leaves no pending change on it once the new rate is
                // committed.
                row.AcceptChanges();
                return;
            }
            var dr = GridView.FocusedColumn.View.GetDataRow(GridView.FocusedColumn.View.FocusedRowHandle);
            if (dr != null)
            {
                var specs = dr.Field<string>("Specs");
                var data = _List.Find(x => x.Specs.Equals(specs, StringComparison.OrdinalIgnoreCase) && x.Model.Equals(GridView.FocusedColumn.FieldName, StringComparison.OrdinalIgnoreCase));
                if (data != null && e.Value != null && e.Value != DBNull.Value && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    var qty = Convert.ToInt32(e.Value);
                    if (qty == 0)
                    {
                        e.Value = DBNull.Value;
                        return;
                    }
                    if (qty > data.OrderQty)
                    {
                        e.Value = data.OrderQty;
                    }
                }
            }
        }

        /// <summary>
        /// AllowEdit belongs to the whole column, so it is reset for the current cell whenever the
        /// focus moves to another column or row, and the editor reopens at once when editing is
        /// allowed.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            e.FocusedColumn.OptionsColumn.AllowEdit = CellCanEdit(e.FocusedColumn, GridView.FocusedRowHandle);
            GridView.ShowEditor();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView.FocusedColumn.OptionsColumn.AllowEdit = CellCanEdit(GridView.FocusedColumn, e.FocusedRowHandle);
            GridView.ShowEditor();
        }

        /// <summary>
        /// Alt+Right and Alt+Up grow the dialog by 50 pixels while it still fits in the primary
        /// screen's working area; Alt+Left shrinks the width only while it is at least 800 and
        /// Alt+Down shrinks the height only while it is at least 300. Each step re-centres the
        /// dialog in the working area.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Alt && e.KeyCode==Keys.Right)
            {
                Width = Width <= Screen.PrimaryScreen.WorkingArea.Width - 50 ? Width + 50 : Width;
                e.Handled = true;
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
        /// Quantity cells that CellCanEdit rejects are painted light grey; price and rate columns
        /// keep their normal colour.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName.Contains("Price") || e.Column.FieldName.Contains("Agio"))
            {
                return;
            }
            if (!CellCanEdit(e.Column, e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            }
        }

        /// <summary>
        /// A changed rate recalculates DiscountPrice from the focused row's TradePrice and Agio,
        /// rounded to two places away from zero, and then accepts the row.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName.Equals("Agio", StringComparison.OrdinalIgnoreCase)&& e.Value!=null)
            {
                var dr = gridView1.GetFocusedDataRow();
                dr["DiscountPrice"] = decimal.Round(Convert.ToDecimal(dr["TradePrice"]) * Convert.ToDecimal(dr["Agio"]),2, MidpointRounding.AwayFromZero);
                dr.AcceptChanges();
            }
        }
        #endregion
    }
}
