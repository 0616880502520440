/*
 * Lets the user pick products, either by focusing a product-class tree or by running an advanced
 * query, and returns the picks through the dialog's Value. Focusing a tree node or confirming a
 * FindForm query builds a condition list. GetData sends that list to ProductManager and binds the
 * result to the grid. The Continue and OK buttons merge checked grid rows into the shared _List,
 * so picks survive when the grid is rebound to another class or query. The SelectionChanged
 * handler and the clear button keep the count label and the clear button's enabled state in step
 * with _List plus the current checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;

namespace Pellelor.Business.Depot.ProductManager
{
    /// <summary>
    /// A product picker dialog; OK succeeds only when at least one product has been collected.
    /// </summary>
    public class AddProduct : BaseDialog
    {
        #region 属性

        /// <summary>
        /// Products gathered so far; it is kept across grid reloads and replaced only by the clear
        /// button, and each product enters once, as judged by Equals.
        /// </summary>
        List<ProductInfomation> _List = new List<ProductInfomation>();

        DevExpress.XtraGrid.GridControl GridControl
        {
            get
            {
                return this.gridControl1;
            }
        }

        DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return this.gridView1;
            }
        }

        DevExpress.XtraTreeList.TreeList TrlList
        {
            get
            {
                return this.trlList;
            }
        }
        #endregion

        #region 自定义方法集

        /// <summary>
        /// Builds the read-only column set for ProductInfomation rows, with the item number fixed
        /// to the left, and hands it to PellelorGridViewHelper.
        /// </summary>
        void CreateColumns()
        {
            GridViewColumns JColumns = new GridViewColumns();
            JColumns.Add(new GridViewColumnStyle("No", "货号", true, false, false, false, 150, 150, DevExpress.XtraGrid.Columns.FixedStyle.Left));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.Band), "品牌", true, false, false, false, 100, 100, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.Commodity), "品名", true, false, false, false, 120, 120, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.Production), "产地", true, false, false, false, 100, 100, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.Measure), "单位", true, false, false, false, 75, 100, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.MeasureRemark), "单位备注", true, false, false, false, 150, 150, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.Grade), "等级", true, false, false, false, 75, 100, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.Materials), "材质", true, false, false, false, 75, 100, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.Year), "年份", true, false, false, false, 150, 150, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.Season), "季节", true, false, false, false, 150, 150, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.CustomClass), "自定义标识", true, false, false, false, 150, 150, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.ProductClass), "商品类别", true, false, false, false, 150, 150, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            JColumns.Add(new GridViewColumnStyle(nameof(ProductInfomation.Remark), "备注", true, false, false, false, 200, 200, DevExpress.Data.SummaryItemType.None, "", DevExpress.XtraGrid.Columns.FixedStyle.None));
            PellelorGridViewHelper.CreateColumns(GridView, JColumns);
            // Forcing initialization creates the checkbox selector column that CheckBoxRowSelect
            // mode adds, so the lookup on the next line can find it and set its tooltip.
            GridControl.ForceInitialize();
            GridView.VisibleColumns.FirstOrDefault(x => x.FieldName == "DX$CheckboxSelectorColumn").ToolTip = "全选";
        }

        /// <summary>
        /// Rebuilds the class tree under a wait form. On a failed query it shows the message and
        /// closes the dialog; otherwise it binds the deserialized ProductClassInfo list, which the
        /// tree nests by its Id and ParentId fields.
        /// </summary>
        private void LoadTreeData()
        {
            using (DevExpress.XtraSplashScreen.SplashScreenManager loading = new DevExpress.XtraSplashScreen.SplashScreenManager((System.Windows.Forms.Form)null, typeof(PellelorWaitForm), true, true))
            {
                loading.ShowWaitForm();
                TrlList.ClearNodes();
                DbCommon Code = new DbCommon();
                TrlList.Columns.Add(new DevExpress.XtraTreeList.Columns.TreeListColumn() { Caption = "类别", FieldName = "Caption", Visible = true });
                var Response = Code.QueryProductClass(false);
                if (!Response.Succeed)
                {
                    Response.showMessage(MessageBoxIcon.Information);
                    this.Close();
                    return;
                }
                // A null Value leaves the tree without data instead of failing.
                TrlList.DataSource = Response.Value?.deserializeObject<List<Db.Model.View.ProductClassInfo>>();
                // Only the top-level nodes are expanded at first.
                TrlList.ExpandToLevel(0);
            }
        }

        /// <summary>
        /// On failure the message is shown and the grid keeps whatever rows it had; on success the
        /// grid is rebound to the new list, and _List is left untouched.
        /// </summary>
        void GetData(DepotCondition condition)
        {
            var Response = new Pellelor.Db.Data.ProductManager().QueryProductInformation(condition, true);
            if (!Response.Succeed)
            {
                Response.showMessage(MessageBoxIcon.Information);
                return;
            }
            List<ProductInfomation> lists = Response.Value.deserializeObject<List<ProductInfomation>>();
            GridControl.DataSource = lists;
        }
        #endregion

        #region 事件集合


        private void TrlList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // A missing node gives null, which Convert.ToInt32 turns into 0, so no focus and any
            // Id of 0 or below both empty the grid instead of querying.
            if (TrlList.FocusedNode != null && Convert.ToInt32(TrlList.FocusedNode.GetValue("Id")) > 0)
            {
                List<PellelorCondition> lstConditions = new List<PellelorCondition>();
                // Filters on products whose ProductClass equals the focused node's Id; for
                // example, node Id 7 queries ProductClass = 7.
                lstConditions.Add(new PellelorCondition() { Actor = PellelorActor.Equal, FieldName = "ProductClass", Operator = PellelorOperator.And, Value = trlList.FocusedNode.GetValue("Id") });
                GetData(new DepotCondition() { Conditions = lstConditions });
            }
            else
                GridControl.DataSource = null;
        }

        private void bitContinue_Click(object sender, EventArgs e)
        {
            // Unlike OK, Continue needs checked rows in the current grid.
            if (GridView.SelectedRowsCount <= 0)
            {
                this.ShowMessage("请选择商品!", MessageBoxIcon.Information);
                return;
            }
            foreach (var item in GridView.GetSelectedRows())
            {
                ProductInfomation info = GridView.GetRow(item) as ProductInfomation;
                // Skips rows already collected, so repeated Continue clicks on the same rows don't
                // duplicate them.
                if (info != null && _List.Find(x => x.Equals(info)) == null)
                    _List.Add(info);
            }
            this.labelControl2.Text = $"已选择 {_List.Count.ToString()} 项";
            // Unchecking lets the user pick the next batch from a fresh grid state while the count
            // label keeps showing what _List holds.
            this.GridView.ClearSelection();
        }

        /// <summary>
        /// Adds any rows still checked, so the last batch need not go through Continue, then hands
        /// _List back through Value.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            if (this.GridView.GetSelectedRows().Count() > 0)
            {
                foreach (var item in this.GridView.GetSelectedRows())
                {
                    ProductInfomation info = this.gridView1.GetRow(item) as ProductInfomation;
                    if (info != null && _List.Find(x => x.Equals(info)) == null)
                        _List.Add(info);
                }
            }
            if (!_List.Any())
            {
                this.ShowMessage("请选择商品行!", MessageBoxIcon.Information);
                // Resetting DialogResult to None stops the OK button from closing the form, so the
                // user can still pick products.
                this.DialogResult = DialogResult.None;
                return;
            }
            this.Value = _List;
        }

        private void butQuery_Click(object sender, EventArgs e)
        {
            // An ObjectDisposedException raised during the search is swallowed silently.
            try
            {
                // FindForm yields the condition list only when closed with OK; any other result,
                // or a Value that is not a condition list, leaves the grid as it is.
                using (FindForm Find = new FindForm(PellelorFormType.ProductManager))
                {
                    if (Find.ShowDialog() == DialogResult.OK)
                    {
                        List<PellelorCondition> lstConditions = Find.Value as List<PellelorCondition>;
                        if (lstConditions != null)
                            GetData(new DepotCondition() { Conditions = lstConditions });
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception EX)
            {
                // Any other error goes to PellelorExceptionHelper and is rethrown only when that
                // helper returns true.
                if (PellelorExceptionHelper.HandleException(EX))
                    throw;
            }

        }

        private void butClearAll_Click(object sender, EventArgs e)
        {
            // A fresh list replaces the old one, so nothing collected before survives.
            this._List = new List<ProductInfomation>();
            this.gridView1.ClearSelection();
            this.labelControl2.Text = "已选择 " + this._List.Count.ToString() + " 项";
            // With both the selection and _List now empty this evaluates to false, disabling the
            // button until something is checked again.
            this.butClearAll.Enabled = this.gridView1.SelectedRowsCount > 0 || (this._List != null && this._List.Any());
        }

        /// <summary>
        /// Shows the count the OK button would return: collected items plus checked rows not yet
        /// collected.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int SelectCount = this.GridView.SelectedRowsCount;
            if (_List.Any() && this.GridView.GetSelectedRows().Count() > 0)
            {
                foreach (var item in this.GridView.GetSelectedRows())
                {
                    ProductInfomation info = this.GridView.GetRow(item) as ProductInfomation;
                    // Example: with 3 collected and 2 checked rows, one of them already collected,
                    // SelectCount drops from 2 to 1 and the label shows 4.
                    if (info != null && _List.Find(x => x.Equals(info)) != null)
                        SelectCount--;
                }
            }
            this.labelControl2.Text = $"已选择 {(_List.Count + SelectCount).ToString()} 项";
            // The clear button is enabled whenever anything is checked or collected.
            this.butClearAll.Enabled = this.gridView1.SelectedRowsCount > 0 || (this._List != null && this._List.Any());
        }
        #endregion

        #region 窗体设计

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton butClearAll;
        private DevExpress.XtraEditors.SimpleButton butQuery;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl oCode;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTreeList.TreeList trlList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.SimpleButton bitContinue;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// Disposes designer components before the base dialog does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. butOk and butCancel are inherited and only repositioned here, and butOk
        /// gets the click handler. oCode filters gridControl1 rows by substring with a 100 ms
        /// delay. The grid is read-only with checkbox multi-select, the tree builds its hierarchy
        /// from Id and ParentId, and the clear button starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.butClearAll = new DevExpress.XtraEditors.SimpleButton();
            this.butQuery = new DevExpress.XtraEditors.SimpleButton();
            this.oCode = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.trlList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bitContinue = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.oCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlList)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(673, 443);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(577, 443);
            this.butOk.Margin = new System.Windows.Forms.Padding(2);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // butClearAll
            // 
            this.butClearAll.Enabled = false;
            this.butClearAll.Location = new System.Drawing.Point(15, 443);
            this.butClearAll.Margin = new System.Windows.Forms.Padding(2);
            this.butClearAll.Name = "butClearAll";
            this.butClearAll.Size = new System.Drawing.Size(90, 30);
            this.butClearAll.TabIndex = 120;
            this.butClearAll.Text = "清空所有";
            this.butClearAll.Click += new System.EventHandler(this.butClearAll_Click);
            // 
            // butQuery
            // 
            this.butQuery.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.butQuery.Location = new System.Drawing.Point(214, 32);
            this.butQuery.Margin = new System.Windows.Forms.Padding(2);
            this.butQuery.Name = "butQuery";
            this.butQuery.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butQuery.Size = new System.Drawing.Size(82, 24);
            this.butQuery.TabIndex = 117;
            this.butQuery.Text = "高级查询";
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // oCode
            // 
            this.oCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oCode.Client = this.gridControl1;
            this.oCode.EnterMoveNextControl = true;
            this.oCode.Location = new System.Drawing.Point(502, 35);
            this.oCode.Margin = new System.Windows.Forms.Padding(2);
            this.oCode.Name = "oCode";
            this.oCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton()});
            this.oCode.Properties.Client = this.gridControl1;
            this.oCode.Properties.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.oCode.Properties.FindDelay = 100;
            this.oCode.Properties.ImmediatePopup = false;
            this.oCode.Properties.NullValuePrompt = "请输入商品货号或条码";
            this.oCode.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.Always;
            this.oCode.Properties.ShowSearchButton = false;
            this.oCode.Size = new System.Drawing.Size(261, 20);
            this.oCode.TabIndex = 116;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(214, 66);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(549, 358);
            this.gridControl1.TabIndex = 114;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(426, 36);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 115;
            this.labelControl1.Text = "快速查找:";
            // 
            // trlList
            // 
            this.trlList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trlList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.trlList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.trlList.Cursor = System.Windows.Forms.Cursors.Default;
            this.trlList.KeyFieldName = "Id";
            this.trlList.Location = new System.Drawing.Point(15, 65);
            this.trlList.Name = "trlList";
            this.trlList.OptionsBehavior.Editable = false;
            this.trlList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.trlList.OptionsView.ShowColumns = false;
            this.trlList.OptionsView.ShowHorzLines = false;
            this.trlList.OptionsView.ShowIndentAsRowStyle = true;
            this.trlList.OptionsView.ShowIndicator = false;
            this.trlList.OptionsView.ShowVertLines = false;
            this.trlList.ParentFieldName = "ParentId";
            this.trlList.RowHeight = 24;
            this.trlList.Size = new System.Drawing.Size(192, 359);
            this.trlList.TabIndex = 113;
            this.trlList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.TrlList_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "Id";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // bitContinue
            // 
            this.bitContinue.Location = new System.Drawing.Point(482, 443);
            this.bitContinue.Margin = new System.Windows.Forms.Padding(2);
            this.bitContinue.Name = "bitContinue";
            this.bitContinue.Size = new System.Drawing.Size(90, 30);
            this.bitContinue.TabIndex = 121;
            this.bitContinue.Text = "继续添加(&C)";
            this.bitContinue.Click += new System.EventHandler(this.bitContinue_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(141, 451);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 14);
            this.labelControl2.TabIndex = 122;
            this.labelControl2.Text = "已选择 0 项";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 38);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 123;
            this.labelControl3.Text = "商品类别:";
            // 
            // AddProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(773, 482);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.bitContinue);
            this.Controls.Add(this.butClearAll);
            this.Controls.Add(this.butQuery);
            this.Controls.Add(this.oCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.trlList);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "AddProduct";
            this.Text = "添加商品";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.trlList, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.oCode, 0);
            this.Controls.SetChildIndex(this.butQuery, 0);
            this.Controls.SetChildIndex(this.butClearAll, 0);
            this.Controls.SetChildIndex(this.bitContinue, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.oCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
