/*
 * Shows imported customer rows in a grid so the user can replace each row's creator, listing the
 * original creator name beside an editable creator Id picked from a searchable lookup of store
 * personnel. The list-taking constructor builds the columns, fills the lookup from a user query,
 * and binds the caller's BindingList to the grid. Selecting several rows enables the two fill
 * buttons; those buttons and the Ctrl+U/Ctrl+D keys copy one selected row's creator Id into every
 * selected row. On OK, pending edits are committed and the list is assigned to Value only when at
 * least one row has a positive creator Id.
 */
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Customer.CustomerImport
{
    /// <summary>
    /// 客户导入替换创建人
    /// </summary>
    public class ReplaceCreateUser : FormBase.BaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton butUp;
        private DevExpress.XtraEditors.SimpleButton butDown;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public ReplaceCreateUser()
        {
            InitializeComponent();
            //自定义加自动行号
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.CustomDrawRowIndicator);
        }

        public ReplaceCreateUser(BindingList<ImportCustomerInfo> list) : this()
        {
            CreateColumns();
            // Find returns only the first item whose CreatePersonnel is empty, so only that one
            // item is relabelled. The copy made by ToList holds the same objects, so the change
            // reaches the bound list.
            if (list.ToList().Find(x => x.CreatePersonnel == "") != null)
            {
                list.ToList().Find(x => x.CreatePersonnel == "").CreatePersonnel = "无";
            }
            // The caller's list instance is bound directly, so grid edits change its items, and
            // butOk_Click reads the same list back by casting DataSource.
            gridControl1.DataSource = list;
        }

        /// <summary>
        /// 创建列
        /// </summary>
        private void CreateColumns()
        {
            GridViewColumns columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle(nameof(ImportCustomerInfo.CreatePersonnel), "原创建人",
                                            true, false, false, false, 220, 100));
            columns.Add(new GridViewColumnStyle(nameof(ImportCustomerInfo.CreatePersonnelId), "创建人",
                                            true, true, true, true, 300, 100));
            this.gridView1.CreateColumns(columns);

            // If the personnel query fails, a message is shown and the method returns early, so
            // the creator Id column is left without the lookup editor.
            var personResponse = (new DbCommon()).QueryLimitUsers(PellelorDepartmentType.Store, true);
            if (!personResponse.Succeed)
            {
                personResponse.showMessage(this, MessageBoxIcon.Information);
                return;
            }
            List<PersonnelSelectInfo> person = personResponse.Value.deserializeObject<List<PersonnelSelectInfo>>();
            var reslukupPerson = this.gridView1.CreateRepositoryItem<RepositoryItemSearchLookUpEdit>(PellelorTextDisplay.Text50, false);
            reslukupPerson.Popup += (s, e) =>
            {
                // The popup's search box is found by its control name, and its edit delay is set
                // to 100 ms, so the list filters after a 100 ms pause in typing.
                var findEdit = ((IPopupControl)s).PopupWindow.Controls.Find("teFind", true)[0] as DevExpress.XtraEditors.TextEdit;
                findEdit.Properties.EditValueChangedDelay = 100;
            };
            // The picked person's Id is written into CreatePersonnelId, while Name is what the
            // cell shows; NullText keeps unset cells blank.
            reslukupPerson.ValueMember = "Id";
            reslukupPerson.DisplayMember = "Name";
            reslukupPerson.NullText = "";
            reslukupPerson.View.Columns.Add(new GridColumn() { Caption = "Id", FieldName = "Id", Visible = false });
            reslukupPerson.View.Columns.Add(new GridColumn() { Caption = "工号", FieldName = "WorkId", Visible = true });
            reslukupPerson.View.Columns.Add(new GridColumn() { Caption = "姓名", FieldName = "Name", Visible = true });
            reslukupPerson.DataSource = person;
            this.gridView1.Columns[nameof(ImportCustomerInfo.CreatePersonnelId)].ColumnEdit = reslukupPerson;
        }

        /// <summary>
        /// Copies the creator Id of the first (or last) row returned by GetSelectedRows into every selected
        /// row, and only when more than one row is selected.
        /// </summary>
        private void SetCellValue(bool fromLast = false)
        {
            if (this.gridView1.GetSelectedRows().Count() > 1)
            {
                // The rows come from GetSelectedRows as row handles. For example, with rows 2, 3
                // and 5 selected, fromLast=false copies row 2's Id into rows 2, 3 and 5, and
                // fromLast=true copies row 5's Id instead.
                ImportCustomerInfo model = this.gridView1.GetRow(fromLast ? this.gridView1.GetSelectedRows().Last() : this.gridView1.GetSelectedRows().First()) as ImportCustomerInfo;
                if (model != null && this.gridView1.GetSelectedRows().Count() > 0)
                {
                    foreach (var item in this.gridView1.GetSelectedRows())
                    {
                        this.gridView1.SetRowCellValue(item, this.gridView1.Columns[nameof(ImportCustomerInfo.CreatePersonnelId)], model.CreatePersonnelId);
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+U fills from the last selected row and Ctrl+D from the first, like the up and down
        /// buttons but with no confirmation prompt.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Control)
            {
                if (e.KeyCode == Keys.U)
                {
                    SetCellValue(true);
                }
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.D)
                {
                    SetCellValue();
                }
            }
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Both buttons are enabled only when more than one row is selected, the same count
            // SetCellValue needs before it changes anything.
            butDown.Enabled = gridView1.SelectedRowsCount > 1;
            butUp.Enabled = gridView1.SelectedRowsCount > 1;
        }

        private void butDown_Click(object sender, EventArgs e)
        {
            if (this.gridView1.GetSelectedRows().Count() >= 1 && this.gridView1.GetFocusedValue() != null)
            {
                // The user must confirm first; answering no returns with no cells changed.
                if (!this.ShowQuestionMessage("所选单元格值将按所选第一行值填充!是否需要填充?"))
                {
                    return;
                }
                SetCellValue();
            }
        }

        private void butUp_Click(object sender, EventArgs e)
        {
            if (this.gridView1.GetSelectedRows().Count() > 1 && this.gridView1.GetFocusedValue() != null)
            {
                if (!this.ShowQuestionMessage("所选单元格值将按所选最后一行值填充!是否需要填充?"))
                {
                    return;
                }
                SetCellValue(true);
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Closing the editor and updating the current row push a value still being edited into
            // the bound item, so the check below sees it.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            BindingList<ImportCustomerInfo> list = this.gridControl1.DataSource as BindingList<ImportCustomerInfo>;
            if (list != null && list.Any())
            {
                // The check passes when any one row has a positive creator Id, not only when every
                // row has one; otherwise DialogResult is reset to None so the dialog stays open.
                if (!list.Where(x => x.CreatePersonnelId > 0).Any())
                {
                    this.ShowMessage("请替换创建人!", MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.None;
                    return;
                }
                Value = list;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// butOk and butCancel are not created here, so they come from the base dialog and only get
        /// placed here. Multi-select in CellSelect mode is what lets several rows be selected for
        /// the fill actions.
        /// </summary>
        private void InitializeComponent()
        {
            this.butUp = new DevExpress.XtraEditors.SimpleButton();
            this.butDown = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(649, 457);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(529, 457);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // butUp
            // 
            this.butUp.Enabled = false;
            this.butUp.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.butUp.Location = new System.Drawing.Point(132, 8);
            this.butUp.Name = "butUp";
            this.butUp.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butUp.Size = new System.Drawing.Size(112, 38);
            this.butUp.TabIndex = 120;
            this.butUp.Text = "向上填充";
            this.butUp.Click += new System.EventHandler(this.butUp_Click);
            // 
            // butDown
            // 
            this.butDown.Enabled = false;
            this.butDown.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.butDown.Location = new System.Drawing.Point(12, 8);
            this.butDown.Name = "butDown";
            this.butDown.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butDown.Size = new System.Drawing.Size(112, 38);
            this.butDown.TabIndex = 119;
            this.butDown.Text = "向下填充";
            this.butDown.Click += new System.EventHandler(this.butDown_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 56);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(749, 392);
            this.gridControl1.TabIndex = 118;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            // 
            // ReplaceCreateUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(774, 506);
            this.Controls.Add(this.butUp);
            this.Controls.Add(this.butDown);
            this.Controls.Add(this.gridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "ReplaceCreateUser";
            this.Text = "替换创建人";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.butDown, 0);
            this.Controls.SetChildIndex(this.butUp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
