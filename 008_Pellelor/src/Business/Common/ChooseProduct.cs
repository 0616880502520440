/*
 * Shows a modal product picker. A read-only grid is bound to a list of T supplied by the caller,
 * and its columns are built once in the constructor. The focused row is returned through the
 * inherited Value. The user can confirm with the OK button, the Enter key or a double-click on a
 * row. The OK path refuses when no row is focused and keeps the dialog open.
 */
using Pellelor.Db.Model.Db;
using Pellelor.FormBase;
using Pellelor.GridView;
using System;
using Pellelor.Helper;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Pellelor.Db.Utils;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base;
using DevExpress.XtraEditors;

namespace Pellelor.Business.Common
{
    public partial class ChooseProduct<T> : BaseDialog
        where T : class
    {
        private System.ComponentModel.IContainer components = null;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public ChooseProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Works like the two-argument constructor with the detail columns switched on.
        /// </summary>
        public ChooseProduct(IList<T> list)
            : this()
        {
            gridControl1.DataSource = list;
            CreateColumns(true);
        }

        public ChooseProduct(IList<T> list, bool isdetail)
            : this()
        {
            gridControl1.DataSource = list;
            CreateColumns(isdetail);
        }

        /// <summary>
        /// Builds the column set in display order and passes it to the grid helper. When isdetail
        /// is false, the Specs and Model columns are left out, so a detailed grid has ten columns
        /// and a plain one has eight.
        /// </summary>
        private void CreateColumns(bool isdetail)
        {
            GridViewColumns columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("Id", "pId", false, true, false, false, 30, 30));
            columns.Add(new GridViewColumnStyle("No", "货号", true, true, false, false, 100, 50));
            columns.Add(new GridViewColumnStyle("Band", "品牌", true, true, false, false, 100, 50));
            columns.Add(new GridViewColumnStyle("Commodity", "品名", true, true, false, false, 100, 50));
            if (isdetail)
            {
                columns.Add(new GridViewColumnStyle("Specs", "规格", true, true, false, false, 60, 50));
                columns.Add(new GridViewColumnStyle("Model", "型号", true, true, false, false, 60, 50));
            }
            columns.Add(new GridViewColumnStyle("Measure", "单位", true, true, false, false, 80, 50));
            columns.Add(new GridViewColumnStyle("MeasureRemark", "单位备注", true, true, false, false, 100, 50));
            columns.Add(new GridViewColumnStyle("Production", "产地", true, true, false, false, 100, 50));
            columns.Add(new GridViewColumnStyle("Grade", "等级", true, false, false, false, 100, 50));

            PellelorGridViewHelper.CreateColumns(gridView1, columns);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Enter goes through the OK button, so a key press gets the same no-row check as a
            // mouse click.
            if (e.KeyCode == Keys.Enter)
            {
                butOk.PerformClick();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Focus moves to the grid once the form is visible, so keyboard input reaches the rows
            // straight away.
            gridControl1.Focus();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // FocusedRowHandle is negative when no data row has focus, for example when the bound
            // list is empty.
            if (gridView1.FocusedRowHandle < 0)
            {
                ShowMessage("请选择商品!");

                // Resetting DialogResult to None cancels the close this click would otherwise
                // cause, so the user can still pick a row.
                DialogResult = DialogResult.None;
                return;
            }

            // The as-cast yields null if the focused row is not a T.
            Value = gridView1.GetFocusedRow() as T;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var args = e as DevExpress.Utils.DXMouseEventArgs;
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Hit testing limits the pick to clicks on a row or a cell, so double-clicking a
            // header or empty space does nothing.
            GridHitInfo info = view.CalcHitInfo(args.Location);
            if (info.InRow || info.InRowCell)
            {
                Value = gridView1.GetFocusedRow() as T;

                if (Value != null)
                {
                    // Setting DialogResult closes a modal dialog directly, without going through
                    // butOk_Click or its no-row check.
                    DialogResult = DialogResult.OK;
                }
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

        private void InitializeComponent()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            SuspendLayout();
            // 
            // butCancel
            // 
            butCancel.Location = new System.Drawing.Point(798, 355);
            // 
            // butOk
            // 
            butOk.Location = new System.Drawing.Point(678, 355);
            butOk.Click += new System.EventHandler(butOk_Click);
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(4);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(923, 345);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.ColumnPanelRowHeight = 24;
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridView1.GridControl = gridControl1;
            gridView1.IndicatorWidth = 52;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 24;
            gridView1.DoubleClick += new System.EventHandler(gridView1_DoubleClick);
            // 
            // ChooseProduct
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(923, 404);
            Controls.Add(gridControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            Name = "ChooseProduct";
            Text = "商品选择";
            Controls.SetChildIndex(butOk, 0);
            Controls.SetChildIndex(butCancel, 0);
            Controls.SetChildIndex(gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ResumeLayout(false);
        }
    }
}
