namespace Pellelor.Business.Supplier.StockOrder
{
    partial class BatchSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchSet));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.menInsertPurchasePrice = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menInsertReturn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menCut = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menCopy = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menPaste = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menInsertBand = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menInsertUpDealer = new DevExpress.XtraBars.BarLargeButtonItem();
            this.rchCode = new DevExpress.XtraRichEdit.RichEditControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.butEdited = new DevExpress.XtraEditors.SimpleButton();
            this.txtArrears = new DevExpress.XtraEditors.SpinEdit();
            this.chkRound = new DevExpress.XtraEditors.CheckEdit();
            this.chkCustomArrears = new DevExpress.XtraEditors.CheckEdit();
            this.radProject = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArrears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomArrears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(743, 493);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(623, 493);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menInsertPurchasePrice,
            this.menInsertReturn,
            this.menCut,
            this.menCopy,
            this.menPaste,
            this.menInsertBand,
            this.menInsertUpDealer});
            this.barManager1.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(868, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 542);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(868, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 542);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(868, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 542);
            // 
            // menInsertPurchasePrice
            // 
            this.menInsertPurchasePrice.Caption = "插入[进价]";
            this.menInsertPurchasePrice.Id = 0;
            this.menInsertPurchasePrice.Name = "menInsertPurchasePrice";
            this.menInsertPurchasePrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menInsertPurchasePrice_ItemClick);
            // 
            // menInsertReturn
            // 
            this.menInsertReturn.Caption = "插入[计算结果]";
            this.menInsertReturn.Id = 2;
            this.menInsertReturn.Name = "menInsertReturn";
            this.menInsertReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menInsertReturn_ItemClick);
            // 
            // menCut
            // 
            this.menCut.Caption = "剪切";
            this.menCut.Glyph = ((System.Drawing.Image)(resources.GetObject("menCut.Glyph")));
            this.menCut.Id = 3;
            this.menCut.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menCut.LargeGlyph")));
            this.menCut.Name = "menCut";
            this.menCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menCut_ItemClick);
            // 
            // menCopy
            // 
            this.menCopy.Caption = "复制";
            this.menCopy.Glyph = ((System.Drawing.Image)(resources.GetObject("menCopy.Glyph")));
            this.menCopy.Id = 4;
            this.menCopy.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menCopy.LargeGlyph")));
            this.menCopy.Name = "menCopy";
            this.menCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menCopy_ItemClick);
            // 
            // menPaste
            // 
            this.menPaste.Caption = "粘贴";
            this.menPaste.Glyph = ((System.Drawing.Image)(resources.GetObject("menPaste.Glyph")));
            this.menPaste.Id = 5;
            this.menPaste.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menPaste.LargeGlyph")));
            this.menPaste.Name = "menPaste";
            this.menPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menPaste_ItemClick);
            // 
            // menInsertBand
            // 
            this.menInsertBand.Caption = "插入[品牌]";
            this.menInsertBand.Id = 6;
            this.menInsertBand.Name = "menInsertBand";
            this.menInsertBand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menInsertBand_ItemClick);
            // 
            // menInsertUpDealer
            // 
            this.menInsertUpDealer.Caption = "插入[供应商]";
            this.menInsertUpDealer.Id = 7;
            this.menInsertUpDealer.Name = "menInsertUpDealer";
            this.menInsertUpDealer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menInsertUpDealer_ItemClick);
            // 
            // rchCode
            // 
            this.rchCode.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rchCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rchCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.rchCode.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Document;
            this.rchCode.Location = new System.Drawing.Point(290, 70);
            this.rchCode.Margin = new System.Windows.Forms.Padding(4);
            this.rchCode.MenuManager = this.barManager1;
            this.rchCode.Name = "rchCode";
            this.barManager1.SetPopupContextMenu(this.rchCode, this.popupMenu1);
            this.rchCode.Size = new System.Drawing.Size(550, 326);
            this.rchCode.TabIndex = 5;
            this.rchCode.ReadOnlyChanged += new System.EventHandler(this.rchCode_ReadOnlyChanged);
            this.rchCode.InitializeDocument += new System.EventHandler(this.rchCode_InitializeDocument);
            this.rchCode.BeforePagePaint += new DevExpress.XtraRichEdit.BeforePagePaintEventHandler(this.rchCode_BeforePagePaint);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menInsertUpDealer),
            new DevExpress.XtraBars.LinkPersistInfo(this.menInsertBand),
            new DevExpress.XtraBars.LinkPersistInfo(this.menInsertPurchasePrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.menInsertReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.menCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.menPaste)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // butEdited
            // 
            this.butEdited.Location = new System.Drawing.Point(727, 15);
            this.butEdited.Margin = new System.Windows.Forms.Padding(2);
            this.butEdited.Name = "butEdited";
            this.butEdited.Size = new System.Drawing.Size(112, 38);
            this.butEdited.TabIndex = 3;
            this.butEdited.Text = "编辑(&E)";
            this.butEdited.Click += new System.EventHandler(this.butEdited_Click);
            // 
            // txtArrears
            // 
            this.txtArrears.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtArrears.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtArrears.Enabled = false;
            this.txtArrears.EnterMoveNextControl = true;
            this.txtArrears.Location = new System.Drawing.Point(442, 426);
            this.txtArrears.Margin = new System.Windows.Forms.Padding(4);
            this.txtArrears.Name = "txtArrears";
            this.txtArrears.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtArrears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtArrears.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtArrears.Properties.Mask.EditMask = "\\d{1,1}";
            this.txtArrears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtArrears.Properties.Mask.ShowPlaceHolders = false;
            this.txtArrears.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.txtArrears.Size = new System.Drawing.Size(85, 24);
            this.txtArrears.TabIndex = 7;
            this.txtArrears.Tag = "折扣率";
            // 
            // chkRound
            // 
            this.chkRound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRound.EditValue = true;
            this.chkRound.Location = new System.Drawing.Point(562, 427);
            this.chkRound.Margin = new System.Windows.Forms.Padding(2);
            this.chkRound.Name = "chkRound";
            this.chkRound.Properties.Caption = "结果取整(&R)";
            this.chkRound.Size = new System.Drawing.Size(110, 22);
            this.chkRound.TabIndex = 8;
            // 
            // chkCustomArrears
            // 
            this.chkCustomArrears.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCustomArrears.Location = new System.Drawing.Point(287, 427);
            this.chkCustomArrears.Margin = new System.Windows.Forms.Padding(2);
            this.chkCustomArrears.Name = "chkCustomArrears";
            this.chkCustomArrears.Properties.Caption = "自定义结果尾数(&A)";
            this.chkCustomArrears.Size = new System.Drawing.Size(150, 22);
            this.chkCustomArrears.TabIndex = 6;
            this.chkCustomArrears.CheckedChanged += new System.EventHandler(this.chkCustomArrears_CheckedChanged);
            // 
            // radProject
            // 
            this.radProject.EnterMoveNextControl = true;
            this.radProject.Location = new System.Drawing.Point(295, 20);
            this.radProject.Margin = new System.Windows.Forms.Padding(2);
            this.radProject.Name = "radProject";
            this.radProject.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radProject.Properties.Appearance.Options.UseBackColor = true;
            this.radProject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radProject.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "零售价1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "零售价2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "零售价3")});
            this.radProject.Size = new System.Drawing.Size(335, 32);
            this.radProject.TabIndex = 2;
            this.radProject.SelectedIndexChanged += new System.EventHandler(this.radProject_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(210, 70);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 18);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "公式(&D):";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(210, 28);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 18);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "项目(&P):";
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.accordionControl1.ExpandGroupOnHeaderClick = false;
            this.accordionControl1.Location = new System.Drawing.Point(5, 10);
            this.accordionControl1.Margin = new System.Windows.Forms.Padding(2);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(175, 462);
            this.accordionControl1.TabIndex = 0;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // BatchSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(868, 542);
            this.Controls.Add(this.accordionControl1);
            this.Controls.Add(this.rchCode);
            this.Controls.Add(this.butEdited);
            this.Controls.Add(this.txtArrears);
            this.Controls.Add(this.chkRound);
            this.Controls.Add(this.chkCustomArrears);
            this.Controls.Add(this.radProject);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BatchSet";
            this.Text = "批量设置";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.radProject, 0);
            this.Controls.SetChildIndex(this.chkCustomArrears, 0);
            this.Controls.SetChildIndex(this.chkRound, 0);
            this.Controls.SetChildIndex(this.txtArrears, 0);
            this.Controls.SetChildIndex(this.butEdited, 0);
            this.Controls.SetChildIndex(this.rchCode, 0);
            this.Controls.SetChildIndex(this.accordionControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArrears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomArrears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem menInsertPurchasePrice;
        private DevExpress.XtraBars.BarLargeButtonItem menInsertReturn;
        private DevExpress.XtraBars.BarLargeButtonItem menCut;
        private DevExpress.XtraBars.BarLargeButtonItem menCopy;
        private DevExpress.XtraBars.BarLargeButtonItem menPaste;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraRichEdit.RichEditControl rchCode;
        private DevExpress.XtraEditors.SimpleButton butEdited;
        internal DevExpress.XtraEditors.SpinEdit txtArrears;
        private DevExpress.XtraEditors.CheckEdit chkRound;
        private DevExpress.XtraEditors.CheckEdit chkCustomArrears;
        private DevExpress.XtraEditors.RadioGroup radProject;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.BarLargeButtonItem menInsertBand;
        private DevExpress.XtraBars.BarLargeButtonItem menInsertUpDealer;
    }
}
