namespace Pellelor.Business.Depot.InventoryOrder
{
    partial class InventorySet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.TestCode = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.InsertCode = new DevExpress.XtraBars.BarLargeButtonItem();
            this.InsertQty = new DevExpress.XtraBars.BarLargeButtonItem();
            this.InsertPlace = new DevExpress.XtraBars.BarLargeButtonItem();
            this.InsertSeparator = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menClear = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menCut = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menCopy = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menPaste = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Code = new DevExpress.XtraEditors.MemoEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Delimiter = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.butTest = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Delimiter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(674, 446);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(554, 446);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.accordionControl1.ExpandGroupOnHeaderClick = false;
            this.accordionControl1.Location = new System.Drawing.Point(5, 10);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(175, 435);
            this.accordionControl1.TabIndex = 0;
            this.accordionControl1.Text = "accordionControl1";
            this.accordionControl1.SelectedElementChanged += new DevExpress.XtraBars.Navigation.SelectedElementChangedEventHandler(this.accordionControl1_SelectedElementChanged);
            // 
            // TestCode
            // 
            this.TestCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TestCode.Location = new System.Drawing.Point(205, 290);
            this.TestCode.Margin = new System.Windows.Forms.Padding(4);
            this.TestCode.MenuManager = this.barManager1;
            this.TestCode.Name = "TestCode";
            this.TestCode.Properties.MaxLength = 100;
            this.TestCode.Size = new System.Drawing.Size(571, 143);
            this.TestCode.TabIndex = 6;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.InsertCode,
            this.InsertQty,
            this.InsertPlace,
            this.InsertSeparator,
            this.menClear,
            this.menCut,
            this.menCopy,
            this.menPaste});
            this.barManager1.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 495);
            this.barDockControlBottom.Size = new System.Drawing.Size(799, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 495);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(799, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 495);
            // 
            // InsertCode
            // 
            this.InsertCode.Caption = "插入条码";
            this.InsertCode.Id = 0;
            this.InsertCode.Name = "InsertCode";
            this.InsertCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InsertCode_ItemClick);
            // 
            // InsertQty
            // 
            this.InsertQty.Caption = "插入数量";
            this.InsertQty.Id = 1;
            this.InsertQty.Name = "InsertQty";
            this.InsertQty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InsertQty_ItemClick);
            // 
            // InsertPlace
            // 
            this.InsertPlace.Caption = "插入占位符";
            this.InsertPlace.Id = 2;
            this.InsertPlace.Name = "InsertPlace";
            this.InsertPlace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InsertPlace_ItemClick);
            // 
            // InsertSeparator
            // 
            this.InsertSeparator.Caption = "插入分隔符";
            this.InsertSeparator.Id = 3;
            this.InsertSeparator.Name = "InsertSeparator";
            this.InsertSeparator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InsertSeparator_ItemClick);
            // 
            // menClear
            // 
            this.menClear.Caption = "清除";
            this.menClear.Id = 4;
            this.menClear.Name = "menClear";
            this.menClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menClear_ItemClick);
            // 
            // menCut
            // 
            this.menCut.Caption = "剪切";
            this.menCut.Id = 5;
            this.menCut.Name = "menCut";
            this.menCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menCut_ItemClick);
            // 
            // menCopy
            // 
            this.menCopy.Caption = "复制";
            this.menCopy.Id = 6;
            this.menCopy.Name = "menCopy";
            this.menCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menCopy_ItemClick);
            // 
            // menPaste
            // 
            this.menPaste.Caption = "粘贴";
            this.menPaste.Id = 7;
            this.menPaste.Name = "menPaste";
            this.menPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menPaste_ItemClick);
            // 
            // Code
            // 
            this.Code.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Code.Location = new System.Drawing.Point(205, 37);
            this.Code.Margin = new System.Windows.Forms.Padding(4);
            this.Code.Name = "Code";
            this.Code.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Code.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Code.Properties.MaxLength = 100;
            this.barManager1.SetPopupContextMenu(this.Code, this.popupMenu1);
            this.Code.Size = new System.Drawing.Size(571, 143);
            this.Code.TabIndex = 2;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.InsertCode, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.InsertQty),
            new DevExpress.XtraBars.LinkPersistInfo(this.InsertPlace),
            new DevExpress.XtraBars.LinkPersistInfo(this.InsertSeparator, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menCut),
            new DevExpress.XtraBars.LinkPersistInfo(this.menPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.menClear, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(207, 266);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(85, 18);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "测试数据(&E):";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(205, 194);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 18);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "分隔符(&D):";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(205, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "数据格式(&Q):";
            // 
            // Delimiter
            // 
            this.Delimiter.EditValue = "";
            this.Delimiter.Id = 0;
            this.Delimiter.Location = new System.Drawing.Point(289, 190);
            this.Delimiter.Name = "Delimiter";
            this.Delimiter.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.Delimiter.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Delimiter.Size = new System.Drawing.Size(487, 24);
            this.Delimiter.TabIndex = 4;
            this.Delimiter.Value = null;
            this.Delimiter.EditValueChanged += new System.EventHandler(this.Delimiter_EditValueChanged);
            // 
            // butTest
            // 
            this.butTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butTest.Location = new System.Drawing.Point(435, 446);
            this.butTest.Name = "butTest";
            this.butTest.Size = new System.Drawing.Size(112, 38);
            this.butTest.TabIndex = 63;
            this.butTest.Text = "测试(&T)";
            this.butTest.Click += new System.EventHandler(this.butTest_Click);
            // 
            // InventorySet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(799, 495);
            this.Controls.Add(this.butTest);
            this.Controls.Add(this.Delimiter);
            this.Controls.Add(this.TestCode);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.accordionControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InventorySet";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.accordionControl1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.Code, 0);
            this.Controls.SetChildIndex(this.TestCode, 0);
            this.Controls.SetChildIndex(this.Delimiter, 0);
            this.Controls.SetChildIndex(this.butTest, 0);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Delimiter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraEditors.MemoEdit TestCode;
        private DevExpress.XtraEditors.MemoEdit Code;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Controls.PellelorControls.Editors.PellelorTextEdit Delimiter;
        private DevExpress.XtraEditors.SimpleButton butTest;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem InsertCode;
        private DevExpress.XtraBars.BarLargeButtonItem InsertQty;
        private DevExpress.XtraBars.BarLargeButtonItem InsertPlace;
        private DevExpress.XtraBars.BarLargeButtonItem InsertSeparator;
        private DevExpress.XtraBars.BarLargeButtonItem menClear;
        private DevExpress.XtraBars.BarLargeButtonItem menCut;
        private DevExpress.XtraBars.BarLargeButtonItem menCopy;
        private DevExpress.XtraBars.BarLargeButtonItem menPaste;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
    }
}
