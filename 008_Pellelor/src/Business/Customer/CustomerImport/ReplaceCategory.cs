/*
 * Dialog over a caller's list of imported customers that lets the user pick each row's category
 * from a searchable lookup of customer categories. Selected rows can be filled from the first or
 * last selected row, by button (after confirmation) or by Ctrl+D / Ctrl+U (without confirmation).
 * On OK the chosen category ids are parsed into CategoryId. The same list is then returned through
 * Value.
 */
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Pellelor.Helper;
using Pellelor.GridView;
using Pellelor.Db.Model.Input;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.Utils.Win;

namespace Pellelor.Business.Customer.CustomerImport
{
    public partial class ReplaceCategory : BaseDialog
    {
        public ReplaceCategory()
        {
            InitializeComponent();
            // Hooks the row-indicator drawing for the 52-pixel-wide indicator column set in the
            // designer.
            gridView1.CustomDrawRowIndicator += CustomDrawRowIndicator;
        }

        public ReplaceCategory(BindingList<ImportCustomerInfo> list) : this()
        {
            // Binds the caller's own list, so grid edits change those objects directly.
            gridControl1.DataSource = list;
            CreateColumns();
        }

        private void CreateColumns()
        {
            var gridViewColumns = new GridViewColumns()
            {
                new GridViewColumnStyle("Agio","折扣",true,false,false,false,220,100,DevExpress.Data.SummaryItemType.None,"",DevExpress.XtraGrid.Columns.FixedStyle.None),
new GridViewColumnStyle("Category","类别",true,true,true,true,300,100,DevExpress.Data.SummaryItemType.None,"",DevExpress.XtraGrid.Columns.FixedStyle.None),
            };

            PellelorGridViewHelper.CreateColumns(gridView1, gridViewColumns);
            // If the category query fails, a message is shown and the Category column keeps no
            // lookup editor.
            var response = new Db.Data.CustomerRelation().QueryCustomerCategoryList(PellelorOrganType.Customer, true); if (!response.Succeed) { response.showMessage(this, MessageBoxIcon.Asterisk); return; }
            var dataList = response.Value.deserializeObject<List<Db.Model.Db.CustomerCategory>>();
            var levelEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemSearchLookUpEdit>(gridView1, PellelorTextDisplay.Text50, false);
            // Each time the popup opens, it finds its search box and delays filtering by 100 ms of
            // typing pause.
            levelEdit.Popup += (s, e) => { (((IPopupControl)s).PopupWindow.Controls.Find("teFind", true)[0] as TextEdit).Properties.EditValueChangedDelay = 100; };
            // The cell stores the category Id while showing its Level, so Category holds an id
            // that butOk_Click later parses.
            levelEdit.ValueMember = "Id";
            levelEdit.DisplayMember = "Level";
            levelEdit.NullText = "";
            levelEdit.View.Columns.Add(new GridColumn() { Caption = "Id", FieldName = "Id", Visible = false, });
            levelEdit.View.Columns.Add(new GridColumn() { Caption = "编号", FieldName = "Code", Visible = true, });
            levelEdit.View.Columns.Add(new GridColumn() { Caption = "等级", FieldName = "Level", Visible = true, });
            levelEdit.View.Columns.Add(new GridColumn() { Caption = "折扣", FieldName = "Agio", Visible = true, });
            levelEdit.DataSource = dataList;
            gridView1.Columns["Category"].ColumnEdit = levelEdit;
        }
        /// <summary>
        /// 设置单元格值
        /// </summary>
        private void SetCellValue(bool fromLast = false)
        {
            // Only acts when at least two rows are selected. The source row is the first or last
            // entry of GetSelectedRows, and its Category is written to every selected row,
            // including itself.
            if (gridView1.GetSelectedRows().Count() > 1)
            {
                var ele = gridView1.GetRow(fromLast ? gridView1.GetSelectedRows().Last() : gridView1.GetSelectedRows().First()) as ImportCustomerInfo;
                if (ele != null && gridView1.GetSelectedRows().Count() > 0)
                {

                    foreach (var item in gridView1.GetSelectedRows())
                    {
                        gridView1.SetRowCellValue(item, gridView1.Columns["Category"], ele.Category);
                    }
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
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
            // Fill buttons are usable only while two or more rows are selected, matching the guard
            // in SetCellValue.
            butDown.Enabled = gridView1.SelectedRowsCount > 1;
            butUp.Enabled = gridView1.SelectedRowsCount > 1;
        }

        private void butDown_Click(object sender, EventArgs e)
        {
            // Also needs a non-null focused cell value. Filling is still skipped by SetCellValue
            // unless two or more rows are selected.
            if (gridView1.GetSelectedRows().Count() >= 1 && gridView1.GetFocusedValue() != null)
            {
                if (!ShowQuestionMessage("所选单元格值将按所选第一行值填充!是否需要填充?"))
                    return;

                SetCellValue();
            }
        }

        private void butUp_Click(object sender, EventArgs e)
        {
            if (gridView1.GetSelectedRows().Count() > 1 && gridView1.GetFocusedValue() != null)
            {
                if (!ShowQuestionMessage("所选单元格值将按所选最后一行值填充!是否需要填充?"))
                    return;
                SetCellValue(true);
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Commits any open cell edit into the bound row first, so the checks below see the
            // last edit.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var dataList = gridControl1.DataSource as BindingList<ImportCustomerInfo>;
            if (dataList != null && dataList.Any())
            {
                // At least one row must have a non-blank category; otherwise the dialog stays
                // open.
                if (!dataList.Where(x => !string.IsNullOrWhiteSpace(x.Category)).Any())
                {
                    ShowMessage("请替换等级!", MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.None;
                    return;
                }
                if (dataList.Where(x => x.Category != "").Any())
                {
                    // Example: Category "12" sets CategoryId to 12.
                    dataList.Where(x => x.Category != "").ToList().ForEach(x => { x.CategoryId = x.Category.getValue<int>(); });
                }
                // Value is set only when the list is non-empty; it is the same list instance that
                // was passed in.
                Value = dataList;
            }
        }
    }
}
