/*
 * Shows a dialog where each imported product row's original supplier name can be mapped to a
 * supplier chosen from a searchable lookup, then hands the edited list back through Value when OK
 * is pressed. The constructor builds the two grid columns, loads the supplier organisations into
 * the lookup editor and binds the passed list to the grid. Multi-row cell selection drives the
 * fill buttons and the Ctrl+U / Ctrl+D keys, which all copy one selected row's UpDealerId onto the
 * other selected rows through SetCellValue. OK commits any open cell edit first and keeps the
 * dialog open until at least one row has a supplier Id above zero.
 */
#region NameSpaces
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace Pellelor.Business.Depot.ProductImport
{
    /// <summary>
    /// 替换供应商Dialog
    /// </summary>
    public partial class ReplaceUpDealer:BaseDialog
    {

        #region Variables
        #endregion

        #region Constructors
        public ReplaceUpDealer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns and the indicator drawing are set up before the data source is assigned.
        /// </summary>
        public ReplaceUpDealer(BindingList<ProductImportListInfo> UpDealerList) : this()
        {
            CreateColumns();
            gridView1.CustomDrawRowIndicator += CustomDrawRowIndicator;
            // Find returns only the first row whose UpDealer is exactly empty, so just that row is
            // relabelled; rows with a null name or later empty rows keep their value.
            if (UpDealerList.ToList().Find(x => x.UpDealer == "") != null)
            {
                UpDealerList.ToList().Find(x => x.UpDealer == "").UpDealer = "无供应商";
            }
            gridControl1.DataSource = new BindingList<ProductImportListInfo>(UpDealerList);
        }
        #endregion

        #region Private Method

        void CreateColumns()
        {

            var columns = new GridViewColumns {
                            new GridViewColumnStyle(nameof(ProductImportListInfo.UpDealer), "原供应商", true, false, false, false, 220, 100, SummaryItemType.None, "", FixedStyle.None),
                            new GridViewColumnStyle(nameof(ProductImportListInfo.UpDealerId), "供应商", true, true, true, true, 300, 100, SummaryItemType.None, "", FixedStyle.None)
                    };
            PellelorGridViewHelper.CreateColumns(gridView1, columns);

            // If the supplier query fails, the message is shown and the method returns before the
            // lookup editor is attached, leaving the UpDealerId column without a supplier list.
            var ret = new DbCommon().QueryOrgan(Enums.PellelorOrganType.UpDealer, false);
            if (!ret.Succeed)
            {
                ret.showMessage(this, MessageBoxIcon.Asterisk);
                return;
            }

            var organs = ret.Value.deserializeObject<List<OrganInfo>>();
            var checkEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemSearchLookUpEdit>(gridView1, Enums.PellelorTextDisplay.None, false);
            // Each time the lookup opens, its "teFind" search box gets a 100 ms
            // EditValueChangedDelay, so filtering waits briefly after typing instead of running on
            // every keystroke.
            checkEdit.Popup += (s, e) =>
            {
                ((s as IPopupControl).PopupWindow.Controls.Find("teFind", true)[0] as TextEdit).Properties.EditValueChangedDelay = 100;
            };
            // The cell stores the organisation Id while showing its short company name; the Id
            // column added below is hidden and exists only to carry that value.
            checkEdit.ValueMember = nameof(OrganInfo.Id);
            checkEdit.DisplayMember = nameof(OrganInfo.CompanyShort);
            checkEdit.NullText = "";

            checkEdit.View.Columns.Add(new GridColumn() { Caption = nameof(OrganInfo.Id), FieldName = nameof(OrganInfo.Id), Visible = false });
            checkEdit.View.Columns.Add(new GridColumn() { Caption = "拼音码", FieldName = nameof(OrganInfo.Pym), Visible = true });
            checkEdit.View.Columns.Add(new GridColumn() { Caption = "供应商", FieldName = nameof(OrganInfo.CompanyShort), Visible = true });
            checkEdit.DataSource = organs;

            gridView1.Columns[nameof(ProductImportListInfo.UpDealerId)].ColumnEdit = checkEdit;

        }
        #endregion

        #region Events


        private void butOk_Click(object sender, EventArgs e)
        {
            // Closing the editor and updating the current row push a still-open lookup edit into
            // the bound object, so the check below sees the latest choice.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            if (gridControl1.DataSource is BindingList<ProductImportListInfo> UpDealerList && UpDealerList.Any())
            {
                // One row with an UpDealerId above zero is enough to pass; rows left at zero or
                // below are still returned in Value.
                if (!UpDealerList.Where(x => x.UpDealerId > 0).Any())
                {
                    this.ShowMessage("请替换供应商!", MessageBoxIcon.Asterisk);
                    // Resetting DialogResult to None stops the OK button from closing the dialog.
                    this.DialogResult = DialogResult.None;
                    return;
                }
                this.Value = UpDealerList;
               
            }
        }

        private void butDown_Click(object sender, EventArgs e)
        {
            // The button is enabled only when more than one row is selected, which SetCellValue
            // also requires before it changes anything.
            if (gridView1.GetSelectedRows().Count() >= 1)
            {
                if (!this.ShowQuestionMessage("所选单元格值将按所选第一行值填充!是否需要填充?"))
                {
                    return;
                }
                SetCellValue();
            }

        }

        private void butUp_Click(object sender, EventArgs e)
        {
            if (gridView1.GetSelectedRows().Count() > 1)
            {
                if (!this.ShowQuestionMessage("所选单元格值将按所选最后一行值填充!是否需要填充?"))
                {
                    return;
                }
                SetCellValue(true);
            }

        }

        /// <summary>
        /// Nothing changes unless more than one row is selected. Every selected row gets the first
        /// (or, fromLast, the last) selected row's UpDealerId, whichever column is selected.
        /// </summary>
        void SetCellValue(bool fromLast = false)
        {
            if (gridView1.GetSelectedRows().Count() > 1)
            {
                // For example, with rows 2, 3 and 5 selected and fromLast true, row 5's UpDealerId
                // is written to rows 2, 3 and 5; a handle that yields no ProductImportListInfo
                // leaves every row unchanged.
                var sourceRow = gridView1.GetRow(fromLast ? gridView1.GetSelectedRows().Last() : gridView1.GetSelectedRows().First()) as ProductImportListInfo;
                if (sourceRow != null)
                {
                    foreach (var rowHandle in gridView1.GetSelectedRows())
                    {
                        gridView1.SetRowCellValue(rowHandle, gridView1.Columns[nameof(ProductImportListInfo.UpDealerId)], sourceRow.UpDealerId);
                    }
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // The shortcuts call SetCellValue directly, so unlike the buttons they fill without
            // asking for confirmation.
            if (e.Control && e.KeyCode == Keys.U)
            {
                SetCellValue(true);
            }

            if (e.Control && e.KeyCode == Keys.D)
            {
                SetCellValue();
            }
        }

        private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // In CellSelect mode a row counts as selected when any of its cells is selected, so
            // both buttons enable once cells span two or more rows.
            butDown.Enabled = gridView1.SelectedRowsCount > 1;
            butUp.Enabled = gridView1.SelectedRowsCount > 1;
        }

        /// <summary>
        /// 替换供应商
        /// </summary>
        private void butReplace_Click(object sender, EventArgs e)
        {
            if (gridControl1.DataSource is BindingList<ProductImportListInfo> UpDealerList && UpDealerList.Any())
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (gridView1.Columns[nameof(ProductImportListInfo.UpDealerId)].ColumnEdit is RepositoryItemSearchLookUpEdit checkEdit)
                    {
                        if (checkEdit.DataSource is List<OrganInfo> organrs && organrs.Any())
                        {
                            // Each row's original supplier text is matched to an organisation's
                            // CompanyShort ignoring case; rows with no match keep their current
                            // UpDealerId.
                            var organ = organrs.Find(x => x.CompanyShort.Equals(gridView1.GetRowCellValue(i, gridView1.Columns[nameof(ProductImportListInfo.UpDealer)]).ToString(), StringComparison.OrdinalIgnoreCase));
                            if (organ != null)
                            {
                                gridView1.SetRowCellValue(i, gridView1.Columns[nameof(ProductImportListInfo.UpDealerId)], organ.Id);
                            }
                        }
                    }
                }
            }

        }
        #endregion
    }
}
