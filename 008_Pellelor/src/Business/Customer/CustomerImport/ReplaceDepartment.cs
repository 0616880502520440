/*
 * Lets the user map each imported customer's original department name to a store department picked
 * from a searchable lookup, writing the chosen Id into CreateDepartmentId. The list constructor
 * builds the columns and lookup, then binds the rows. The fill buttons and Ctrl+U/Ctrl+D copy one
 * selected row's department to all selected rows through SetCellValue. OK commits the pending
 * edit, requires at least one row with a department chosen, and hands the list back through Value.
 */
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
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

namespace Pellelor.Business.Customer.CustomerImport
{
    public partial class ReplaceDepartment : BaseDialog
    {
        public ReplaceDepartment()
        {
            InitializeComponent();

            gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(CustomDrawRowIndicator);
        }

        public ReplaceDepartment(BindingList<ImportCustomerInfo> list) : this()
        {
            CreateColumns();

            // Find returns only the first match, so just one row with an empty Department is
            // renamed; rows whose Department is null do not match.
            if (list.ToList().Find(x => x.Department == "") != null)
            {
                list.ToList().Find(x => x.Department == "").Department = "无";
            }

            // The BindingList wraps the passed list rather than copying it, so edits made in the
            // grid change the caller's ImportCustomerInfo objects.
            gridControl1.DataSource = new BindingList<ImportCustomerInfo>(list);
        }

        private void CreateColumns()
        {
            GridViewColumns columns = new GridViewColumns
            {
                new GridViewColumnStyle("Department", "原部门", true, false, false,  false,220, 100, DevExpress.Data.SummaryItemType.None),
                new GridViewColumnStyle("CreateDepartmentId", "部门", true, true, true, true, 300, 100, DevExpress.Data.SummaryItemType.None),
            };

            PellelorGridViewHelper.CreateColumns(gridView1, columns);

            // On failure the method returns before the lookup editor is built, so the
            // CreateDepartmentId column keeps the editor CreateColumns gave it.
            PellelorResponse response = new DbCommon().QueryDepartmentsAll(PellelorDepartmentType.Store, true);

            if (!response.Succeed)
            {
                response.showMessage(this);

                return;
            }

            List<DepartmentSelectInfo> lookupItem = Pellelor.Db.Utils.PellelorResponseExtensions.deserializeObject<List<DepartmentSelectInfo>>(response.Value);

            RepositoryItemSearchLookUpEdit riSearchLookUpEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemSearchLookUpEdit>(gridView1, PellelorTextDisplay.None);

            // The popup's find box waits 100 ms after typing before it filters.
            riSearchLookUpEdit.Popup += (s, e) =>
            {
                (((IPopupControl)s).PopupWindow.Controls.Find("teFind", true)[0] as TextEdit).Properties.EditValueChangedDelay = 100;
            };

            // The cell stores the lookup entry's Id in CreateDepartmentId but displays its
            // Department text; the empty NullText leaves unchosen cells blank.
            riSearchLookUpEdit.ValueMember = "Id";
            riSearchLookUpEdit.DisplayMember = "Department";
            riSearchLookUpEdit.NullText = "";
            riSearchLookUpEdit.View.Columns.Add(new GridColumn { Caption = "Id", FieldName = "Id", Visible = false });
            riSearchLookUpEdit.View.Columns.Add(new GridColumn { Caption = "拼音码", FieldName = "Pym", Visible = true });
            riSearchLookUpEdit.View.Columns.Add(new GridColumn { Caption = "部门", FieldName = "Department", Visible = true });
            riSearchLookUpEdit.DataSource = lookupItem;

            gridView1.Columns["CreateDepartmentId"].ColumnEdit = riSearchLookUpEdit;
        }

        /// <summary>
        /// Copies CreateDepartmentId from the first (or last) selected row into every selected row. Does
        /// nothing unless more than one row is selected.
        /// </summary>
        private void SetCellValue(bool fromLast = false)
        {
            if (gridView1.GetSelectedRows().Count() > 1)
            {
                // With CellSelect mode a row counts as selected when any of its cells is selected.
                // For example, with rows 2, 3 and 4 selected and fromLast true, row 4's department
                // is written into rows 2, 3 and 4.
                ImportCustomerInfo row = gridView1.GetRow(fromLast ? gridView1.GetSelectedRows().Last() : gridView1.GetSelectedRows().First()) as ImportCustomerInfo;

                if (row != null && gridView1.GetSelectedRows().Count() > 0)
                {
                    foreach (var item in gridView1.GetSelectedRows())
                    {
                        gridView1.SetRowCellValue(item, gridView1.Columns["CreateDepartmentId"], row.CreateDepartmentId);
                    }
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Ctrl+U fills from the last selected row, matching the up button; Ctrl+D fills from
            // the first, matching the down button.
            if (e.Control && e.KeyCode == Keys.U)
            {
                SetCellValue(true);
            }

            if (e.Control && e.KeyCode == Keys.D)
            {
                SetCellValue();
            }
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Both buttons use the same more-than-one-row threshold that SetCellValue requires
            // before it changes anything.
            butDown.Enabled = gridView1.SelectedRowsCount > 1;
            butUp.Enabled = gridView1.SelectedRowsCount > 1;
        }

        private void butDown_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when the focused cell holds a value.
            if (gridView1.GetSelectedRows().Count() >= 1 && gridView1.GetFocusedValue() != null)
            {
                if (!ShowQuestionMessage("所选单元格值将按所选第一行值填充!是否需要填充?"))
                {
                    return;
                }

                SetCellValue();
            }
        }

        private void butUp_Click(object sender, EventArgs e)
        {
            if (gridView1.GetSelectedRows().Count() > 1 && gridView1.GetFocusedValue() != null)
            {
                if (!ShowQuestionMessage("所选单元格值将按所选最后一行值填充!是否需要填充?"))
                {
                    return;
                }
                SetCellValue(true);
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Closing the editor and updating the row pushes a value still being edited into the
            // data source before the check below reads it.
            gridView1.CloseEditor();

            gridView1.UpdateCurrentRow();

            var dataSource = gridControl1.DataSource as BindingList<ImportCustomerInfo>;

            if (dataSource != null && dataSource.Any())
            {
                // Only one row needs a positive CreateDepartmentId; other rows may stay at zero.
                // Setting DialogResult to None keeps the dialog open.
                if (!dataSource.Where(x => x.CreateDepartmentId > 0).Any())
                {
                    ShowMessage("请替换创建部门!", MessageBoxIcon.Information);

                    DialogResult = DialogResult.None;

                    return;
                }

                // When the data source is empty, Value is not set.
                this.Value = dataSource;
            }
        }
    }
}
