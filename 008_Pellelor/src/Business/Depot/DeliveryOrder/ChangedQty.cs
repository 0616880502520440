/*
 * Shows a grid with one row per product spec and one integer column per distinct model, plus
 * right-pinned retail price type and discount columns, so the user can enter delivery quantities.
 * The constructor first builds the columns and the bound DataTable, then LoadQty fills in existing
 * quantities and retail values from the passed list. That list is kept in _List and serves as the
 * lookup for each cell's depot quantity, which decides whether a cell can be edited and caps what
 * can be typed or bulk-filled. On OK, GetQty turns each positive cell back into a copied list
 * item.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pellelor.Db.Model;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Extensions;
using Pellelor.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Depot.DeliveryOrder
{
    public partial class ChangedQty : Pellelor.FormBase.BaseDialog
    {
        /// <summary>
        /// Input items, each one a Specs/Model pair carrying Qty, DepotQty and retail values. It is
        /// the lookup behind every depot check and the template for GetQty's output.
        /// </summary>
        private List<DeliveryOrderListInfo> _List;
        public ChangedQty()
        {
            InitializeComponent();
        }

        public ChangedQty(List<DeliveryOrderListInfo> list) : this()
        {
            _List = list;
            // With a null or empty list no columns or data source are created, so OK later finds
            // no table and shows the prompt message.
            if (_List == null || !_List.Any())
                return;
            // The row header shows the row's Specs text instead of a number; handles below zero
            // get empty text, and ImageIndex -1 drops the indicator glyph.
            gridView1.CustomDrawRowIndicator += (s, e) =>
            {
                var rowData = gridView1.GetDataRow(e.RowHandle);
                if (rowData != null)
                {
                    e.Info.DisplayText = e.RowHandle >= 0 ? rowData["Specs"].ToString() : "";
                }
                e.Info.ImageIndex = -1;
            };
            // CreateColumns must run first because LoadQty reads the DataTable it binds to the
            // grid.
            CreateColumns();
            this.LoadQty();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Opens the cell editor so typing goes straight into the focused cell.
            gridView1.ShowEditor();
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Focus comes before ShowEditor so the editor opens in a focused grid once the dialog
            // is visible.
            gridView1.Focus();
            gridView1.ShowEditor();
        }

        private void CreateColumns()
        {
            if (_List == null)
            {
                return;
            }
            // Grid columns and DataTable columns share the Model text as their name, which binds
            // each grid column to its table column. Example: models B and A give columns A, B,
            // then RetailPriceIndex and RetailAgio.
            List<GridColumn> columns = new List<GridColumn>();
            // One text repository item is shared by every model column, so the single KeyDown
            // handler attached at the end serves them all.
            var txt = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(Enums.PellelorTextDisplay.Number);
            txt.MaxLength = 6;
            
            var modelGroup = _List.GroupBy(x => x.Model).Select(x => x.Key).OrderBy(x => x).AsEnumerable();
            DataTable dt = new DataTable();
            modelGroup.ToList().ForEach(x =>
            {
                GridColumn column = new GridColumn()
                {
                    Caption = x,
                    FieldName = x,
                    ColumnEdit = txt,
                    Visible = true,
                    Width = 80
                };
                columns.Add(column);
                dt.Columns.Add(new DataColumn() { ColumnName = x, DataType = typeof(int) });

            });
            // Model columns come before the two retail columns. Txt_KeyDown relies on this when it
            // stops one column before RetailPriceIndex.
            columns.Add(new GridColumn()
            {
                FieldName = "RetailPriceIndex",
                Caption = "执行零售价",
                Visible = true,
                Width = 100,
                Fixed = FixedStyle.Right
            });
            columns.Add(new GridColumn()
            {
                FieldName = "RetailAgio",
                Caption = "折扣率",
                Visible = true,
                Width = 100,
                Fixed = FixedStyle.Right
            });
            gridView1.Columns.AddRange(columns.ToArray());

            RepositoryItemComboBox retail = gridView1.CreateRepositoryItem<RepositoryItemComboBox>(Enums.PellelorTextDisplay.Number);
            retail.Items.Add(Enums.PellelorRetailPriceType.RetailPrice1);
            retail.Items.Add(Enums.PellelorRetailPriceType.RetailPrice2);
            retail.Items.Add(Enums.PellelorRetailPriceType.RetailPrice3);
            retail.CustomDisplayText += Combobox_CustomDisplayText;
            retail.CustomItemDisplayText += Combobox_CustomItemDisplayText;
            retail.TextEditStyle = TextEditStyles.DisableTextEditor;
            retail.KeyDown += Combobox_KeyDown;
            gridView1.Columns["RetailPriceIndex"].ColumnEdit = retail;
            gridView1.Columns["RetailPriceIndex"].OptionsColumn.AllowEdit = true;

            // The discount editor is capped at 1; Agio_KeyDown also clamps values above 1 before
            // filling.
            var spinE = gridView1.CreateRepositoryItem<RepositoryItemSpinEdit>(Enums.PellelorTextDisplay.Float3);
            spinE.MaxValue = 1;
            spinE.KeyDown += Agio_KeyDown;
            gridView1.Columns["RetailAgio"].ColumnEdit = spinE;
            gridView1.Columns["RetailAgio"].OptionsColumn.AllowEdit = true;

            // ProductSpecsId and Specs exist only in the table. Rows are matched by id in LoadQty
            // and by Specs everywhere else.
            dt.Columns.Add(new DataColumn() { ColumnName = "ProductSpecsId", DataType = typeof(long) });
            dt.Columns.Add(new DataColumn() { ColumnName = "Specs", DataType = typeof(string) });
            dt.Columns.Add(new DataColumn() { ColumnName = "RetailPriceIndex", DataType = typeof(decimal), DefaultValue = "0.00" });
            dt.Columns.Add(new DataColumn() { ColumnName = "RetailAgio", DataType = typeof(decimal), DefaultValue = "1.000" });

            // Yields one row per ProductSpecsId, sorted by id. When items share an id but differ
            // in Specs or retail values, the first item in list order supplies the row's initial
            // values.
            _List.GroupBy(x => new { x.ProductSpecsId, x.Specs, x.RetailPriceIndex, x.RetailAgio }).OrderBy(x => x.Key.ProductSpecsId).Select(x => new { x.Key.ProductSpecsId, x.Key.Specs, x.Key.RetailPriceIndex, x.Key.RetailAgio }).DistinctBy(a => a.ProductSpecsId)
            .ToList().ForEach(x =>
            {
                var row = dt.Rows.Add();
                row["ProductSpecsId"] = x.ProductSpecsId;
                row["Specs"] = x.Specs;
                row["RetailPriceIndex"] = x.RetailPriceIndex;
                row["RetailAgio"] = x.RetailAgio;
            });
            // Marks the freshly built rows as unchanged before LoadQty fills them.
            dt.AcceptChanges();
            gridControl1.DataSource = dt;
            txt.KeyDown += Txt_KeyDown;
        }

        /// <summary>
        /// Ctrl+Down fills the focused column from the focused row to the last, Ctrl+Up fills from
        /// it to the first, and Ctrl+Enter fills every row, all with the editor's current discount.
        /// Values above 1 become 1.000.
        /// </summary>
        private void Agio_KeyDown(object sender, KeyEventArgs e)
        {
            decimal agio = (sender as SpinEdit).EditValue.getValue<decimal>() > 1 ? 1.000M : (sender as SpinEdit).EditValue.getValue<decimal>();
            if (e.Control && e.KeyCode == Keys.Down)
            {
                for (int i = gridView1.FocusedRowHandle; i < gridView1.RowCount; i++)
                {
                    gridView1.SetRowCellValue(i, gridView1.FocusedColumn, agio);
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.Up)
            {
                for (int i = gridView1.FocusedRowHandle; i >= 0; i--)
                {
                    gridView1.SetRowCellValue(i, gridView1.FocusedColumn, agio);
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.Enter)
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    gridView1.SetRowCellValue(i, gridView1.FocusedColumn, agio);
                }
                e.Handled = true;
            }
        }

        private DevExpress.XtraGrid.Views.Grid.GridView GridView => gridView1;
        /// <summary>
        /// Bulk-fill for quantity cells. The editor's value becomes either a blank (DBNull) or an
        /// integer capped at 99999. Ctrl+Up or Ctrl+Down fill the column, Ctrl+Left or Ctrl+Right
        /// fill the row, and Ctrl+Enter fills every model cell. Target cells with no depot stock
        /// are skipped, and each written number is capped by that cell's own depot quantity.
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            var editor = sender as TextEdit;
            if (editor == null || editor.EditValue == null) return;
            object editvalue;
            var column = GridView.FocusedColumn;
            var focusedhandle = GridView.FocusedRowHandle;
            if (editor.EditValue is DBNull)
            {
                editvalue = DBNull.Value;
            }
            else if (editor.EditValue is string && string.IsNullOrWhiteSpace(editor.EditValue.ToString()))
            {
                editvalue = DBNull.Value;
            }
            else
            {
                editvalue = Convert.ToInt32(editor.Text);
                if ((int)editvalue > 99999)
                {
                    editvalue = 99999;
                }
            }
            // Example: typing 30 and pressing Ctrl+Up writes 12 into a cell whose depot quantity
            // is 12, 30 into one with 50, and leaves cells with 0 untouched.
            if (e.Control && e.KeyCode == Keys.Up)
            {
                for (int j = focusedhandle; j >= 0; j--)
                {
                    if (CellCanEdit(column, j))
                    {
                        if (editvalue == DBNull.Value)
                        {
                            GridView.SetRowCellValue(j, column, editvalue);
                        }
                        else
                        {
                            var qty = GetDepotQty(column, j);
                            GridView.SetRowCellValue(j, column, Convert.ToInt32(editvalue) > qty ? qty : editvalue);
                        }
                    }
                }
                e.Handled = true;
                editor.SelectAll();
            }
            else if (e.Control && e.KeyCode == Keys.Down)
            {
                // Closing the editor first commits its pending value so it is not written back
                // over the filled cells afterwards.
                GridView.CloseEditor();
                for (int j = focusedhandle; j < GridView.RowCount; j++)
                {
                    if (CellCanEdit(column, j))
                    {
                        if (editvalue == DBNull.Value)
                        {
                            GridView.SetRowCellValue(j, column, editvalue);
                        }
                        else
                        {
                            var qty = GetDepotQty(column, j);
                            GridView.SetRowCellValue(j, column, Convert.ToInt32(editvalue) > qty ? qty : editvalue);
                        }
                    }
                }

                e.Handled = true;
                editor.SelectAll();
            }
            else if (e.Control && e.KeyCode == Keys.Left)
            {
                GridView.CloseEditor();
                // Indexing Columns by visible index works because columns were added in display
                // order, all visible, and column moving is disabled.
                for (int j = column.VisibleIndex; j >= 0; j--)
                {
                    if (CellCanEdit(GridView.Columns[j], focusedhandle))
                    {
                        if (editvalue == DBNull.Value)
                        {
                            GridView.SetRowCellValue(focusedhandle, GridView.Columns[j], editvalue);
                        }
                        else
                        {
                            var qty = GetDepotQty(GridView.Columns[j], focusedhandle);
                            GridView.SetRowCellValue(focusedhandle, GridView.Columns[j], Convert.ToInt32(editvalue) > qty ? qty : editvalue);
                        }
                    }
                }

                e.Handled = true;
                editor.SelectAll();
            }
            else if (e.Control && e.KeyCode == Keys.Right)
            {
                GridView.CloseEditor();
                // The upper bound is the last model column, so the retail columns are never filled
                // with a quantity.
                for (int j = column.VisibleIndex; j <= GridView.Columns["RetailPriceIndex"].VisibleIndex - 1; j++)
                {
                    if (CellCanEdit(GridView.Columns[j], focusedhandle))
                    {
                        if (editvalue == DBNull.Value)
                        {
                            GridView.SetRowCellValue(focusedhandle, GridView.Columns[j], editvalue);
                        }
                        else
                        {
                            var qty = GetDepotQty(GridView.Columns[j], focusedhandle);
                            GridView.SetRowCellValue(focusedhandle, GridView.Columns[j], Convert.ToInt32(editvalue) > qty ? qty : editvalue);
                        }
                    }
                }

                e.Handled = true;
                editor.SelectAll();
            }
            else if (e.Control && e.KeyCode == Keys.Enter)
            {
                GridView.CloseEditor();
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // Ctrl+Enter walks every row and every model column, applying the same skip
                    // and depot cap as the single-direction fills.
                    for (int j = 0; j <= gridView1.Columns["RetailPriceIndex"].VisibleIndex - 1; j++)
                    {
                        if (CellCanEdit(GridView.Columns[j], i))
                        {
                            if (editvalue == DBNull.Value)
                            {
                                GridView.SetRowCellValue(i, GridView.Columns[j], editvalue);
                            }
                            else
                            {
                                var qty = GetDepotQty(GridView.Columns[j], i);
                                GridView.SetRowCellValue(i, GridView.Columns[j], Convert.ToInt32(editvalue) > qty ? qty : editvalue);
                            }
                        }
                    }
                }
            }
            // Reopens an editor on the focused cell after any key, so editing continues without an
            // extra click.
            GridView.ShowEditor();
        }

        /// <summary>
        /// Same fill pattern as Agio_KeyDown, for the retail price type. The combo's value is read
        /// as an int and cast to the enum.
        /// </summary>
        private void Combobox_KeyDown(object sender, KeyEventArgs e)
        {
            Enums.PellelorRetailPriceType _agio = (Enums.PellelorRetailPriceType)(sender as ComboBoxEdit).EditValue.getValue<int>();
            if (e.Control && e.KeyCode == Keys.Down)
            {
                for (int i = gridView1.FocusedRowHandle; i < gridView1.RowCount; i++)
                {
                    gridView1.SetRowCellValue(i, gridView1.FocusedColumn, _agio);
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.Up)
            {
                for (int i = gridView1.FocusedRowHandle; i >= 0; i--)
                {
                    gridView1.SetRowCellValue(i, gridView1.FocusedColumn, _agio);
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.Enter)
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    gridView1.SetRowCellValue(i, gridView1.FocusedColumn, _agio);
                }
                e.Handled = true;
            }
        }
        /// <summary>
        /// Shows the enum's description in the drop-down list instead of its raw value.
        /// </summary>
        private void Combobox_CustomItemDisplayText(object sender, CustomItemDisplayTextEventArgs e)
        {
            if (e.Item != null)
                e.DisplayText = ((Enums.PellelorRetailPriceType)e.Item.getValue<int>()).getDescription();
        }
        /// <summary>
        /// Shows the enum's description in the closed cell as well.
        /// </summary>
        private void Combobox_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
                e.DisplayText = ((Enums.PellelorRetailPriceType)e.Value.getValue<int>()).getDescription();
        }

        /// <summary>
        /// Copies quantities and retail values from _List into the rows whose ProductSpecsId
        /// matches. Items without a matching row are ignored.
        /// </summary>
        private void LoadQty()
        {
            if (_List == null ||!_List.Any())
                return;
            var dt = (gridControl1.DataSource as DataTable);
            if (dt != null && dt.Rows.Count > 0)
            {
                _List.ForEach(x =>
                {
                    var data = dt.AsEnumerable().Where(s => s.Field<long>("ProductSpecsId").Equals(x.ProductSpecsId));
                    if (data.ToList().Count > 0)
                    {
                        // Only positive quantities are written, so zero or negative Qty leaves the
                        // cell blank (DBNull).
                        if (x.Qty > 0)
                            data.ToList()[0][x.Model] = x.Qty;
                        // Retail values are overwritten for every matching item, so the last item
                        // in the list for a ProductSpecsId wins.
                        data.ToList()[0]["RetailPriceIndex"] = x.RetailPriceIndex;
                        data.ToList()[0]["RetailAgio"] = x.RetailAgio;
                    }

                });
                // Accepting the changes makes the loaded values the row baseline.
                dt.AcceptChanges();
            }
        }

        /// <summary>
        /// Alt+arrow keys resize the dialog by 50 px and then centre it on the primary screen's
        /// working area.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Alt && e.KeyCode == Keys.Right)
            {
                // Width grows only while it stays within 50 px of the working-area width.
                Width = Width <= Screen.PrimaryScreen.WorkingArea.Width - 50 ? Width + 50 : Width;
                e.Handled = true;
                Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
            }
            else if (e.Alt && e.KeyCode == Keys.Left)
            {
                // Width shrinks only from 800 or more. Example: 820 becomes 770, after which
                // further Alt+Left presses leave it at 770.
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
                // Height shrinks only from 300 or more, so it stops somewhere between 250 and 299.
                Height = Height >= 300 ? Height - 50 : Height;
                e.Handled = true;
                Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
            }
        }



        /// <summary>
        /// Builds the result list, or returns null when no table is bound. Each positive quantity
        /// cell becomes one new item. The list runs column by column (model by model), with rows in
        /// table order within each column.
        /// </summary>
        private List<DeliveryOrderListInfo> GetQty()
        {
            // Commits any open edit into the DataTable before the table is read.
            gridView1.UpdateCurrentRow();
            gridView1.CloseEditor();
            List<DeliveryOrderListInfo> _list = new List<DeliveryOrderListInfo>();

            var dt = (gridControl1.DataSource as DataTable);
            if (dt == null)
            {
                return null;
            }

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // Every column not in this list of four is a model quantity column.
                if (dt.Columns[i].ColumnName != "ProductSpecsId"
                    && dt.Columns[i].ColumnName != "Specs"
                    && dt.Columns[i].ColumnName != "RetailPriceIndex"
                    && dt.Columns[i].ColumnName != "RetailAgio")
                {
                    for (int t = 0; t < dt.Rows.Count; t++)
                    {
                        // Blank cells and values of zero or less produce no item.
                        if (dt.Rows[t][dt.Columns[i].ColumnName] != DBNull.Value && Convert.ToInt32(dt.Rows[t][dt.Columns[i].ColumnName]) > 0)
                        {
                            // A cell with no list item for its Specs and Model is dropped from the
                            // result.
                            var rlist = _List.Find(x => x.Specs == dt.Rows[t]["Specs"].ToString() && x.Model.Equals(dt.Columns[i].ColumnName));
                            if (rlist != null)
                            {
                                // The output is copied from the matched item rlist, then quantity,
                                // retail values, specs and model are overwritten from the grid.
                                var list = rlist;
                                if (list != null)
                                {
                                    DeliveryOrderListInfo datarow = new DeliveryOrderListInfo();
                                    // All other fields come from the matched item, so ids and
                                    // prices carry over unchanged.
                                    list.copyTo(datarow);
                                    datarow.Qty = Convert.ToInt32(dt.Rows[t][dt.Columns[i].ColumnName]);
                                    datarow.RetailAgio = Convert.ToDecimal(dt.Rows[t]["RetailAgio"]);
                                    // The stored price type is read as an int, narrowed to byte
                                    // and then cast to the enum.
                                    datarow.RetailPriceIndex = (Enums.PellelorRetailPriceType)(byte)dt.Rows[t]["RetailPriceIndex"].getValue<int>();
                                    datarow.Specs = dt.Rows[t]["Specs"].ToString();
                                    datarow.Model = dt.Columns[i].ColumnName;
                                    _list.Add(datarow);
                                }
                            }
                        }
                    }
                }
            }
            return _list;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Null (no table) or an empty list shows the prompt. Resetting DialogResult to None
            // stops the dialog from closing.
            if(GetQty() == null || !GetQty().Any())
            {
                ShowMessage("请输入配送数量!",MessageBoxIcon.Information);
                DialogResult = DialogResult.None;
                return;
            }
            // Stores the result in the inherited Value for the code that opened the dialog.
            Value = GetQty();

        }

        /// <summary>
        /// AllowEdit is a column-wide setting, so it is recomputed for the newly focused cell
        /// whenever focus moves, making editability effectively per cell.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            e.FocusedColumn.OptionsColumn.AllowEdit = CellCanEdit(e.FocusedColumn, gridView1.FocusedRowHandle);
            GridView.ShowEditor();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Same per-cell recompute when the row changes under the current column.
            gridView1.FocusedColumn.OptionsColumn.AllowEdit = CellCanEdit(gridView1.FocusedColumn, e.FocusedRowHandle);
            GridView.ShowEditor();
        }

        private int SetQty(GridColumn column, int rowhandle, object qty)
        {
            if (qty != null && column.OptionsColumn.AllowEdit)
            {
                var rowData = column.View.GetDataRow(rowhandle);
                if (rowData != null)
                {
                    var Specs = rowData.Field<string>("Specs");
                    var q = _List.Find(x => x.Specs.Equals(Specs, StringComparison.OrdinalIgnoreCase) && x.Model.Equals(gridView1.FocusedColumn.FieldName, StringComparison.OrdinalIgnoreCase));
                    if (q != null)
                    {
                        if (q.DepotQty <= qty.getValue<int>())
                        {
                            return q.DepotQty;
                        }
                        else
                        {
                            return qty.getValue<int>();
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the depot quantity of the list item matching the row's Specs and the column's
        /// Model, ignoring case. Retail columns, a missing row, or no match give 0.
        /// </summary>
        private int GetDepotQty(GridColumn column, int rowHandle)
        {
            if (!column.FieldName.Contains("Retail"))
            {
                var rowData = column.View.GetDataRow(rowHandle);
                if (rowData != null)
                {
                    var Specs = rowData.Field<string>("Specs");
                    return _List.Find(x => x.Specs.Equals(Specs, StringComparison.OrdinalIgnoreCase) && x.Model.Equals(column.FieldName, StringComparison.OrdinalIgnoreCase))?.DepotQty ?? 0;
                }
                else
                {
                    return 0;
                }
            }
            return 0;
        }
        /// <summary>
        /// A model cell is editable only when its matched depot quantity is above 0. Retail columns
        /// keep whatever AllowEdit they already have, which stays true.
        /// </summary>
        private bool CellCanEdit(GridColumn column, int rowHandle)
        {
            if (!column.FieldName.Contains("Retail"))
            {
                var rowData = column.View.GetDataRow(rowHandle);
                if (rowData != null)
                {
                    var Specs = rowData.Field<string>("Specs");
                    return (_List.Find(x => x.Specs.Equals(Specs, StringComparison.OrdinalIgnoreCase) && x.Model.Equals(column.FieldName, StringComparison.OrdinalIgnoreCase))?.DepotQty ?? 0) > 0;
                }
                else
                {
                    return false;
                }
            }
            return column.OptionsColumn.AllowEdit;
        }

        /// <summary>
        /// Applies only to model columns with a matching item. A typed 0 becomes blank, and
        /// anything above the depot quantity is cut down. Example: with depot 8, typing 10 stores
        /// 8.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (!gridView1.FocusedColumn.FieldName.Equals("RetailAgio") && !gridView1.FocusedColumn.FieldName.Equals("RetailPriceIndex"))
            {
                var rowData = gridView1.FocusedColumn.View.GetDataRow(gridView1.FocusedColumn.View.FocusedRowHandle);
                if (rowData != null)
                {
                    var Specs = rowData.Field<string>("Specs");
                    var q = _List.Find(x => x.Specs.Equals(Specs, StringComparison.OrdinalIgnoreCase) && x.Model.Equals(gridView1.FocusedColumn.FieldName, StringComparison.OrdinalIgnoreCase));
                    if (q != null)
                    {
                        if (e.Value != null && e.Value != DBNull.Value && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                        {
                            var qty = Convert.ToInt32(e.Value);
                            if (qty == 0)
                            {
                                e.Value = DBNull.Value;
                                return;
                            }
                            if (qty > q.DepotQty)
                                e.Value = q.DepotQty;
                        }
                    }
                }
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Greys model cells that cannot be edited, such as cells with no stock or no matching
            // item. Retail columns are never greyed.
            if (!e.Column.FieldName.Contains("Retail") && !CellCanEdit(e.Column, e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            }
        }

        private void gridView1_GotFocus(object sender, EventArgs e)
        {
            // Opens the editor whenever the grid regains focus, so the user can type at once.
            GridView.ShowEditor();
        }
    }
}
