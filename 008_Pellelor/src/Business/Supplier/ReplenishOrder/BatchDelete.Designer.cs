namespace Pellelor.Business.Supplier.ReplenishOrder
{
    using System.ComponentModel;

    using Pellelor.Controls.PellelorControls.Editors;

    public partial class BatchDelete
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.customSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.SumTradeQty = new PellelorTextEdit();
            this.SumRetailQty = new PellelorTextEdit();
            this.ProductClass = new PellelorSearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dealer = new PellelorSearchLookUpEdit();
            this.pellelorSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.customSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SumTradeQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumRetailQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(297, 198);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(201, 198);
            this.butOk.Margin = new System.Windows.Forms.Padding(2);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // customSearchLookUpEdit1View
            // 
            this.customSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customSearchLookUpEdit1View.IndicatorWidth = 40;
            this.customSearchLookUpEdit1View.Name = "customSearchLookUpEdit1View";
            this.customSearchLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.customSearchLookUpEdit1View.OptionsMenu.EnableFooterMenu = false;
            this.customSearchLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
            this.customSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.SumTradeQty);
            this.groupControl1.Controls.Add(this.SumRetailQty);
            this.groupControl1.Controls.Add(this.ProductClass);
            this.groupControl1.Controls.Add(this.Dealer);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Location = new System.Drawing.Point(10, 10);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(377, 175);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "批量删除";
            // 
            // SumTradeQty
            // 
            this.SumTradeQty.EditValue = "";
            this.SumTradeQty.Id = ((object)(0));
            this.SumTradeQty.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SumTradeQty.Location = new System.Drawing.Point(145, 135);
            this.SumTradeQty.Margin = new System.Windows.Forms.Padding(2);
            this.SumTradeQty.Name = "SumTradeQty";
            this.SumTradeQty.Size = new System.Drawing.Size(206, 20);
            this.SumTradeQty.TabIndex = 6;
            this.SumTradeQty.Value = null;
            // 
            // SumRetailQty
            // 
            this.SumRetailQty.EditValue = "";
            this.SumRetailQty.Id = ((object)(0));
            this.SumRetailQty.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SumRetailQty.Location = new System.Drawing.Point(145, 102);
            this.SumRetailQty.Margin = new System.Windows.Forms.Padding(2);
            this.SumRetailQty.Name = "SumRetailQty";
            this.SumRetailQty.Size = new System.Drawing.Size(206, 20);
            this.SumRetailQty.TabIndex = 5;
            this.SumRetailQty.Value = null;
            // 
            // ProductClass
            // 
            this.ProductClass.EditValue = 0;
            this.ProductClass.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ProductClass.Location = new System.Drawing.Point(145, 70);
            this.ProductClass.Margin = new System.Windows.Forms.Padding(2);
            this.ProductClass.Name = "ProductClass";
            this.ProductClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductClass.Properties.DisplayMember = "ProductClass";
            this.ProductClass.Properties.NullText = "";
            this.ProductClass.Properties.PopupView = this.gridView3;
            this.ProductClass.Properties.ShowFooter = false;
            this.ProductClass.Size = new System.Drawing.Size(206, 20);
            this.ProductClass.TabIndex = 3;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView3.IndicatorWidth = 40;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsMenu.EnableColumnMenu = false;
            this.gridView3.OptionsMenu.EnableFooterMenu = false;
            this.gridView3.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // Dealer
            // 
            this.Dealer.EditValue = 0;
            this.Dealer.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Dealer.Location = new System.Drawing.Point(145, 38);
            this.Dealer.Margin = new System.Windows.Forms.Padding(2);
            this.Dealer.Name = "Dealer";
            this.Dealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Dealer.Properties.DisplayMember = "UpDealer";
            this.Dealer.Properties.NullText = "";
            this.Dealer.Properties.PopupView = this.pellelorSearchLookUpEdit1View;
            this.Dealer.Properties.ShowFooter = false;
            this.Dealer.Properties.ValueMember = "UpDealerId";
            this.Dealer.Size = new System.Drawing.Size(206, 20);
            this.Dealer.TabIndex = 2;
            // 
            // pellelorSearchLookUpEdit1View
            // 
            this.pellelorSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.pellelorSearchLookUpEdit1View.IndicatorWidth = 40;
            this.pellelorSearchLookUpEdit1View.Name = "pellelorSearchLookUpEdit1View";
            this.pellelorSearchLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.pellelorSearchLookUpEdit1View.OptionsMenu.EnableFooterMenu = false;
            this.pellelorSearchLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
            this.pellelorSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pellelorSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // radioGroup1
            // 
            this.radioGroup1.AllowDrop = true;
            this.radioGroup1.EditValue = ((byte)(0));
            this.radioGroup1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.radioGroup1.Location = new System.Drawing.Point(25, 27);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "供应商"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "品类"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(3)), "总零售量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(4)), "总批发量")});
            this.radioGroup1.Size = new System.Drawing.Size(109, 140);
            this.radioGroup1.TabIndex = 1;
            // 
            // BatchDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(397, 237);
            this.Controls.Add(this.groupControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "BatchDelete";
            this.Text = "批量删除";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.customSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SumTradeQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumRetailQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows 窗体设计器生成的代码

        #region [字段]

        private DevExpress.XtraGrid.Views.Grid.GridView customSearchLookUpEdit1View;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private PellelorTextEdit SumTradeQty;
        private PellelorTextEdit SumRetailQty;
        private PellelorSearchLookUpEdit ProductClass;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private PellelorSearchLookUpEdit Dealer;
        private DevExpress.XtraGrid.Views.Grid.GridView pellelorSearchLookUpEdit1View;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;

        #endregion [字段]
    }
}
