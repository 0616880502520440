using Pellelor.Controls.PellelorControls.Editors;
using System.Windows.Forms;

namespace Pellelor.Business.Customer.Category
{
    partial class CategoryAutoCondition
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.Level = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Code = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.DowngradeActor3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DowngradeActor2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DowngradeActor1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DowngradeCondition3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DowngradeCondition2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DowngradeCondition1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DowngradeValue3 = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.DowngradeValue2 = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.DowngradeValue1 = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.DowngradeAndOr2 = new DevExpress.XtraEditors.RadioGroup();
            this.DowngradeAndOr1 = new DevExpress.XtraEditors.RadioGroup();
            this.DowngradeCategoryId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DowngradeCaption = new DevExpress.XtraEditors.MemoEdit();
            this.DowngradeOpen = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.UpgradeCategoryId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.pellelorSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.UpgradeActor3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.UpgradeActor2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.UpgradeActor1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.UpgradeCondition3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.UpgradeCondition2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.UpgradeCondition1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.UpgradeValue3 = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.UpgradeValue2 = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.UpgradeValue1 = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.UpgradeAndOr2 = new DevExpress.XtraEditors.RadioGroup();
            this.UpgradeAndOr1 = new DevExpress.XtraEditors.RadioGroup();
            this.UpgradeCaption = new DevExpress.XtraEditors.MemoEdit();
            this.UpgradeOpen = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Level.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeActor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeActor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeActor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeCondition3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeCondition2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeCondition1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeValue3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeAndOr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeAndOr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeCategoryId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeCategoryId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeActor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeActor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeActor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeCondition3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeCondition2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeCondition1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeValue3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeAndOr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeAndOr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeOpen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(981, 554);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(861, 554);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.Level);
            this.panelControl3.Controls.Add(this.Code);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Location = new System.Drawing.Point(16, 14);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1075, 70);
            this.panelControl3.TabIndex = 0;
            // 
            // Level
            // 
            this.Level.EditValue = "";
            this.Level.EnterMoveNextControl = true;
            this.Level.Id = 0;
            this.Level.Location = new System.Drawing.Point(470, 25);
            this.Level.Name = "Level";
            this.Level.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Level.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Level.Properties.Mask.ShowPlaceHolders = false;
            this.Level.Properties.MaxLength = 20;
            this.Level.Properties.ReadOnly = true;
            this.Level.Size = new System.Drawing.Size(270, 24);
            this.Level.TabIndex = 4;
            this.Level.Value = null;
            // 
            // Code
            // 
            this.Code.EditValue = "";
            this.Code.EnterMoveNextControl = true;
            this.Code.Id = 0;
            this.Code.Location = new System.Drawing.Point(95, 25);
            this.Code.Name = "Code";
            this.Code.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Code.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Code.Properties.Mask.EditMask = "[0-9a-zA-Z\\#_-]{0,20}";
            this.Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Code.Properties.Mask.ShowPlaceHolders = false;
            this.Code.Properties.MaxLength = 20;
            this.Code.Properties.ReadOnly = true;
            this.Code.Size = new System.Drawing.Size(270, 24);
            this.Code.TabIndex = 2;
            this.Code.Value = null;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 18);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "编号(&D):";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(400, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 18);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "等级(&L):";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Controls.Add(this.DowngradeCategoryId);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.DowngradeCaption);
            this.groupControl2.Controls.Add(this.DowngradeOpen);
            this.groupControl2.Location = new System.Drawing.Point(561, 99);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(530, 435);
            this.groupControl2.TabIndex = 20;
            this.groupControl2.TabStop = true;
            this.groupControl2.Text = "降级条件";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.DowngradeActor3);
            this.panelControl1.Controls.Add(this.DowngradeActor2);
            this.panelControl1.Controls.Add(this.DowngradeActor1);
            this.panelControl1.Controls.Add(this.DowngradeCondition3);
            this.panelControl1.Controls.Add(this.DowngradeCondition2);
            this.panelControl1.Controls.Add(this.DowngradeCondition1);
            this.panelControl1.Controls.Add(this.DowngradeValue3);
            this.panelControl1.Controls.Add(this.DowngradeValue2);
            this.panelControl1.Controls.Add(this.DowngradeValue1);
            this.panelControl1.Controls.Add(this.DowngradeAndOr2);
            this.panelControl1.Controls.Add(this.DowngradeAndOr1);
            this.panelControl1.Location = new System.Drawing.Point(30, 170);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(470, 190);
            this.panelControl1.TabIndex = 23;
            this.panelControl1.TabStop = true;
            // 
            // DowngradeActor3
            // 
            this.DowngradeActor3.Location = new System.Drawing.Point(230, 140);
            this.DowngradeActor3.Name = "DowngradeActor3";
            this.DowngradeActor3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DowngradeActor3.Properties.Items.AddRange(new object[] {
            "",
            "大于",
            "大于等于",
            "等于",
            "小于",
            "小于等于"});
            this.DowngradeActor3.Properties.MaxLength = 20;
            this.DowngradeActor3.Size = new System.Drawing.Size(100, 24);
            this.DowngradeActor3.TabIndex = 33;
            // 
            // DowngradeActor2
            // 
            this.DowngradeActor2.Location = new System.Drawing.Point(230, 80);
            this.DowngradeActor2.Name = "DowngradeActor2";
            this.DowngradeActor2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DowngradeActor2.Properties.Items.AddRange(new object[] {
            "",
            "大于",
            "大于等于",
            "等于",
            "小于",
            "小于等于"});
            this.DowngradeActor2.Properties.MaxLength = 20;
            this.DowngradeActor2.Size = new System.Drawing.Size(100, 24);
            this.DowngradeActor2.TabIndex = 29;
            // 
            // DowngradeActor1
            // 
            this.DowngradeActor1.Location = new System.Drawing.Point(230, 20);
            this.DowngradeActor1.Name = "DowngradeActor1";
            this.DowngradeActor1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DowngradeActor1.Properties.Items.AddRange(new object[] {
            "",
            "大于",
            "大于等于",
            "等于",
            "小于",
            "小于等于"});
            this.DowngradeActor1.Properties.MaxLength = 20;
            this.DowngradeActor1.Size = new System.Drawing.Size(100, 24);
            this.DowngradeActor1.TabIndex = 25;
            // 
            // DowngradeCondition3
            // 
            this.DowngradeCondition3.Location = new System.Drawing.Point(20, 140);
            this.DowngradeCondition3.Name = "DowngradeCondition3";
            this.DowngradeCondition3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DowngradeCondition3.Properties.Items.AddRange(new object[] {
            "",
            "年度消费总金额",
            "年度消费总数量",
            "年度消费总积分"});
            this.DowngradeCondition3.Properties.MaxLength = 20;
            this.DowngradeCondition3.Size = new System.Drawing.Size(200, 24);
            this.DowngradeCondition3.TabIndex = 32;
            // 
            // DowngradeCondition2
            // 
            this.DowngradeCondition2.Location = new System.Drawing.Point(20, 80);
            this.DowngradeCondition2.Name = "DowngradeCondition2";
            this.DowngradeCondition2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DowngradeCondition2.Properties.Items.AddRange(new object[] {
            "",
            "年度消费总金额",
            "年度消费总数量",
            "年度消费总积分"});
            this.DowngradeCondition2.Properties.MaxLength = 20;
            this.DowngradeCondition2.Size = new System.Drawing.Size(200, 24);
            this.DowngradeCondition2.TabIndex = 28;
            // 
            // DowngradeCondition1
            // 
            this.DowngradeCondition1.Location = new System.Drawing.Point(20, 20);
            this.DowngradeCondition1.Name = "DowngradeCondition1";
            this.DowngradeCondition1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DowngradeCondition1.Properties.Items.AddRange(new object[] {
            "",
            "年度消费总金额",
            "年度消费总数量",
            "年度消费总积分"});
            this.DowngradeCondition1.Properties.MaxLength = 20;
            this.DowngradeCondition1.Size = new System.Drawing.Size(200, 24);
            this.DowngradeCondition1.TabIndex = 24;
            // 
            // DowngradeValue3
            // 
            this.DowngradeValue3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DowngradeValue3.EnterMoveNextControl = true;
            this.DowngradeValue3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DowngradeValue3.Location = new System.Drawing.Point(340, 140);
            this.DowngradeValue3.Name = "DowngradeValue3";
            this.DowngradeValue3.Properties.Mask.EditMask = "f";
            this.DowngradeValue3.Properties.MaxLength = 12;
            this.DowngradeValue3.Size = new System.Drawing.Size(105, 24);
            this.DowngradeValue3.TabIndex = 34;
            // 
            // DowngradeValue2
            // 
            this.DowngradeValue2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DowngradeValue2.EnterMoveNextControl = true;
            this.DowngradeValue2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DowngradeValue2.Location = new System.Drawing.Point(340, 80);
            this.DowngradeValue2.Name = "DowngradeValue2";
            this.DowngradeValue2.Properties.Mask.EditMask = "f";
            this.DowngradeValue2.Properties.MaxLength = 12;
            this.DowngradeValue2.Size = new System.Drawing.Size(105, 24);
            this.DowngradeValue2.TabIndex = 30;
            // 
            // DowngradeValue1
            // 
            this.DowngradeValue1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DowngradeValue1.EnterMoveNextControl = true;
            this.DowngradeValue1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DowngradeValue1.Location = new System.Drawing.Point(340, 20);
            this.DowngradeValue1.Name = "DowngradeValue1";
            this.DowngradeValue1.Properties.Mask.EditMask = "f";
            this.DowngradeValue1.Properties.MaxLength = 12;
            this.DowngradeValue1.Size = new System.Drawing.Size(105, 24);
            this.DowngradeValue1.TabIndex = 26;
            // 
            // DowngradeAndOr2
            // 
            this.DowngradeAndOr2.EnterMoveNextControl = true;
            this.DowngradeAndOr2.Location = new System.Drawing.Point(20, 106);
            this.DowngradeAndOr2.Name = "DowngradeAndOr2";
            this.DowngradeAndOr2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.DowngradeAndOr2.Properties.Appearance.Options.UseBackColor = true;
            this.DowngradeAndOr2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DowngradeAndOr2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "并且"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "或者")});
            this.DowngradeAndOr2.Size = new System.Drawing.Size(160, 25);
            this.DowngradeAndOr2.TabIndex = 31;
            // 
            // DowngradeAndOr1
            // 
            this.DowngradeAndOr1.EnterMoveNextControl = true;
            this.DowngradeAndOr1.Location = new System.Drawing.Point(20, 50);
            this.DowngradeAndOr1.Name = "DowngradeAndOr1";
            this.DowngradeAndOr1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.DowngradeAndOr1.Properties.Appearance.Options.UseBackColor = true;
            this.DowngradeAndOr1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DowngradeAndOr1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "并且"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "或者")});
            this.DowngradeAndOr1.Size = new System.Drawing.Size(160, 25);
            this.DowngradeAndOr1.TabIndex = 27;
            // 
            // DowngradeCategoryId
            // 
            this.DowngradeCategoryId.EditValue = 0;
            this.DowngradeCategoryId.Location = new System.Drawing.Point(160, 378);
            this.DowngradeCategoryId.Name = "DowngradeCategoryId";
            this.DowngradeCategoryId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DowngradeCategoryId.Properties.NullText = "";
            this.DowngradeCategoryId.Properties.ShowFooter = false;
            this.DowngradeCategoryId.Properties.View = this.gridView1;
            this.DowngradeCategoryId.Size = new System.Drawing.Size(340, 24);
            this.DowngradeCategoryId.TabIndex = 36;
            this.DowngradeCategoryId.Tag = "客户类型";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 381);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(117, 18);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "降级目标等级(&D):";
            // 
            // DowngradeCaption
            // 
            this.DowngradeCaption.EnterMoveNextControl = true;
            this.DowngradeCaption.Location = new System.Drawing.Point(30, 75);
            this.DowngradeCaption.Name = "DowngradeCaption";
            this.DowngradeCaption.Properties.MaxLength = 50;
            this.DowngradeCaption.Size = new System.Drawing.Size(470, 80);
            this.DowngradeCaption.TabIndex = 22;
            // 
            // DowngradeOpen
            // 
            this.DowngradeOpen.EnterMoveNextControl = true;
            this.DowngradeOpen.Location = new System.Drawing.Point(30, 40);
            this.DowngradeOpen.Name = "DowngradeOpen";
            this.DowngradeOpen.Properties.Caption = "启用";
            this.DowngradeOpen.Size = new System.Drawing.Size(65, 22);
            this.DowngradeOpen.TabIndex = 21;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.UpgradeCategoryId);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.panelControl2);
            this.groupControl1.Controls.Add(this.UpgradeCaption);
            this.groupControl1.Controls.Add(this.UpgradeOpen);
            this.groupControl1.Location = new System.Drawing.Point(16, 99);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(530, 435);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.TabStop = true;
            this.groupControl1.Text = "升级条件";
            // 
            // UpgradeCategoryId
            // 
            this.UpgradeCategoryId.EditValue = 0;
            this.UpgradeCategoryId.Location = new System.Drawing.Point(160, 378);
            this.UpgradeCategoryId.Name = "UpgradeCategoryId";
            this.UpgradeCategoryId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpgradeCategoryId.Properties.NullText = "";
            this.UpgradeCategoryId.Properties.ShowFooter = false;
            this.UpgradeCategoryId.Properties.View = this.pellelorSearchLookUpEdit1View;
            this.UpgradeCategoryId.Size = new System.Drawing.Size(340, 24);
            this.UpgradeCategoryId.TabIndex = 21;
            this.UpgradeCategoryId.Tag = "客户类型";
            // 
            // pellelorSearchLookUpEdit1View
            // 
            this.pellelorSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.pellelorSearchLookUpEdit1View.IndicatorWidth = 40;
            this.pellelorSearchLookUpEdit1View.Name = "pellelorSearchLookUpEdit1View";
            this.pellelorSearchLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.pellelorSearchLookUpEdit1View.OptionsMenu.EnableFooterMenu = false;
            this.pellelorSearchLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
            this.pellelorSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pellelorSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 381);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(117, 18);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "升级目标等级(&D):";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.UpgradeActor3);
            this.panelControl2.Controls.Add(this.UpgradeActor2);
            this.panelControl2.Controls.Add(this.UpgradeActor1);
            this.panelControl2.Controls.Add(this.UpgradeCondition3);
            this.panelControl2.Controls.Add(this.UpgradeCondition2);
            this.panelControl2.Controls.Add(this.UpgradeCondition1);
            this.panelControl2.Controls.Add(this.UpgradeValue3);
            this.panelControl2.Controls.Add(this.UpgradeValue2);
            this.panelControl2.Controls.Add(this.UpgradeValue1);
            this.panelControl2.Controls.Add(this.UpgradeAndOr2);
            this.panelControl2.Controls.Add(this.UpgradeAndOr1);
            this.panelControl2.Location = new System.Drawing.Point(30, 170);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(470, 190);
            this.panelControl2.TabIndex = 8;
            this.panelControl2.TabStop = true;
            // 
            // UpgradeActor3
            // 
            this.UpgradeActor3.Location = new System.Drawing.Point(230, 140);
            this.UpgradeActor3.Name = "UpgradeActor3";
            this.UpgradeActor3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpgradeActor3.Properties.Items.AddRange(new object[] {
            "",
            "大于",
            "大于等于",
            "等于",
            "小于",
            "小于等于"});
            this.UpgradeActor3.Properties.MaxLength = 20;
            this.UpgradeActor3.Size = new System.Drawing.Size(100, 24);
            this.UpgradeActor3.TabIndex = 18;
            // 
            // UpgradeActor2
            // 
            this.UpgradeActor2.Location = new System.Drawing.Point(230, 80);
            this.UpgradeActor2.Name = "UpgradeActor2";
            this.UpgradeActor2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpgradeActor2.Properties.Items.AddRange(new object[] {
            "",
            "大于",
            "大于等于",
            "等于",
            "小于",
            "小于等于"});
            this.UpgradeActor2.Properties.MaxLength = 20;
            this.UpgradeActor2.Size = new System.Drawing.Size(100, 24);
            this.UpgradeActor2.TabIndex = 14;
            // 
            // UpgradeActor1
            // 
            this.UpgradeActor1.Location = new System.Drawing.Point(230, 20);
            this.UpgradeActor1.Name = "UpgradeActor1";
            this.UpgradeActor1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpgradeActor1.Properties.Items.AddRange(new object[] {
            "",
            "大于",
            "大于等于",
            "等于",
            "小于",
            "小于等于"});
            this.UpgradeActor1.Properties.MaxLength = 20;
            this.UpgradeActor1.Size = new System.Drawing.Size(100, 24);
            this.UpgradeActor1.TabIndex = 10;
            // 
            // UpgradeCondition3
            // 
            this.UpgradeCondition3.Location = new System.Drawing.Point(20, 140);
            this.UpgradeCondition3.Name = "UpgradeCondition3";
            this.UpgradeCondition3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpgradeCondition3.Properties.Items.AddRange(new object[] {
            "",
            "年度消费总金额",
            "年度消费总数量",
            "年度消费总积分"});
            this.UpgradeCondition3.Properties.MaxLength = 20;
            this.UpgradeCondition3.Size = new System.Drawing.Size(200, 24);
            this.UpgradeCondition3.TabIndex = 17;
            // 
            // UpgradeCondition2
            // 
            this.UpgradeCondition2.Location = new System.Drawing.Point(20, 80);
            this.UpgradeCondition2.Name = "UpgradeCondition2";
            this.UpgradeCondition2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpgradeCondition2.Properties.Items.AddRange(new object[] {
            "",
            "年度消费总金额",
            "年度消费总数量",
            "年度消费总积分"});
            this.UpgradeCondition2.Properties.MaxLength = 20;
            this.UpgradeCondition2.Size = new System.Drawing.Size(200, 24);
            this.UpgradeCondition2.TabIndex = 13;
            // 
            // UpgradeCondition1
            // 
            this.UpgradeCondition1.Location = new System.Drawing.Point(20, 20);
            this.UpgradeCondition1.Name = "UpgradeCondition1";
            this.UpgradeCondition1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpgradeCondition1.Properties.Items.AddRange(new object[] {
            "",
            "年度消费总金额",
            "年度消费总数量",
            "年度消费总积分"});
            this.UpgradeCondition1.Properties.MaxLength = 20;
            this.UpgradeCondition1.Size = new System.Drawing.Size(200, 24);
            this.UpgradeCondition1.TabIndex = 9;
            // 
            // UpgradeValue3
            // 
            this.UpgradeValue3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UpgradeValue3.EnterMoveNextControl = true;
            this.UpgradeValue3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.UpgradeValue3.Location = new System.Drawing.Point(340, 140);
            this.UpgradeValue3.Name = "UpgradeValue3";
            this.UpgradeValue3.Properties.Mask.EditMask = "f";
            this.UpgradeValue3.Properties.MaxLength = 12;
            this.UpgradeValue3.Size = new System.Drawing.Size(105, 24);
            this.UpgradeValue3.TabIndex = 19;
            // 
            // UpgradeValue2
            // 
            this.UpgradeValue2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UpgradeValue2.EnterMoveNextControl = true;
            this.UpgradeValue2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.UpgradeValue2.Location = new System.Drawing.Point(340, 80);
            this.UpgradeValue2.Name = "UpgradeValue2";
            this.UpgradeValue2.Properties.Mask.EditMask = "f";
            this.UpgradeValue2.Properties.MaxLength = 12;
            this.UpgradeValue2.Size = new System.Drawing.Size(105, 24);
            this.UpgradeValue2.TabIndex = 15;
            // 
            // UpgradeValue1
            // 
            this.UpgradeValue1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UpgradeValue1.EnterMoveNextControl = true;
            this.UpgradeValue1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.UpgradeValue1.Location = new System.Drawing.Point(340, 20);
            this.UpgradeValue1.Name = "UpgradeValue1";
            this.UpgradeValue1.Properties.Mask.EditMask = "f";
            this.UpgradeValue1.Properties.MaxLength = 12;
            this.UpgradeValue1.Size = new System.Drawing.Size(105, 24);
            this.UpgradeValue1.TabIndex = 11;
            // 
            // UpgradeAndOr2
            // 
            this.UpgradeAndOr2.EnterMoveNextControl = true;
            this.UpgradeAndOr2.Location = new System.Drawing.Point(20, 106);
            this.UpgradeAndOr2.Name = "UpgradeAndOr2";
            this.UpgradeAndOr2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.UpgradeAndOr2.Properties.Appearance.Options.UseBackColor = true;
            this.UpgradeAndOr2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.UpgradeAndOr2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "并且"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "或者")});
            this.UpgradeAndOr2.Size = new System.Drawing.Size(160, 25);
            this.UpgradeAndOr2.TabIndex = 16;
            // 
            // UpgradeAndOr1
            // 
            this.UpgradeAndOr1.EnterMoveNextControl = true;
            this.UpgradeAndOr1.Location = new System.Drawing.Point(20, 50);
            this.UpgradeAndOr1.Name = "UpgradeAndOr1";
            this.UpgradeAndOr1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.UpgradeAndOr1.Properties.Appearance.Options.UseBackColor = true;
            this.UpgradeAndOr1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.UpgradeAndOr1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "并且"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "或者")});
            this.UpgradeAndOr1.Size = new System.Drawing.Size(160, 25);
            this.UpgradeAndOr1.TabIndex = 12;
            // 
            // UpgradeCaption
            // 
            this.UpgradeCaption.EnterMoveNextControl = true;
            this.UpgradeCaption.Location = new System.Drawing.Point(30, 75);
            this.UpgradeCaption.Name = "UpgradeCaption";
            this.UpgradeCaption.Properties.MaxLength = 50;
            this.UpgradeCaption.Size = new System.Drawing.Size(470, 80);
            this.UpgradeCaption.TabIndex = 7;
            // 
            // UpgradeOpen
            // 
            this.UpgradeOpen.EnterMoveNextControl = true;
            this.UpgradeOpen.Location = new System.Drawing.Point(30, 40);
            this.UpgradeOpen.Name = "UpgradeOpen";
            this.UpgradeOpen.Properties.Caption = "启用";
            this.UpgradeOpen.Size = new System.Drawing.Size(65, 22);
            this.UpgradeOpen.TabIndex = 6;
            // 
            // CategoryAutoCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1106, 603);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "CategoryAutoCondition";
            this.Text = "客户等级升级设置";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.panelControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Level.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeActor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeActor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeActor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeCondition3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeCondition2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeCondition1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeValue3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeAndOr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeAndOr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeCategoryId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowngradeOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeCategoryId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeActor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeActor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeActor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeCondition3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeCondition2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeCondition1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeValue3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeAndOr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeAndOr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeCaption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeOpen.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit DowngradeCaption;
        private DevExpress.XtraEditors.CheckEdit DowngradeOpen;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.RadioGroup UpgradeAndOr2;
        private DevExpress.XtraEditors.RadioGroup UpgradeAndOr1;
        private DevExpress.XtraEditors.MemoEdit UpgradeCaption;
        private DevExpress.XtraEditors.CheckEdit UpgradeOpen;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit DowngradeCategoryId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit UpgradeCategoryId;
        private DevExpress.XtraGrid.Views.Grid.GridView pellelorSearchLookUpEdit1View;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Level;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Code;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit UpgradeValue3;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit UpgradeValue2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit UpgradeValue1;
        private DevExpress.XtraEditors.ComboBoxEdit UpgradeCondition1;
        private DevExpress.XtraEditors.ComboBoxEdit UpgradeActor3;
        private DevExpress.XtraEditors.ComboBoxEdit UpgradeActor2;
        private DevExpress.XtraEditors.ComboBoxEdit UpgradeActor1;
        private DevExpress.XtraEditors.ComboBoxEdit UpgradeCondition3;
        private DevExpress.XtraEditors.ComboBoxEdit UpgradeCondition2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit DowngradeActor3;
        private DevExpress.XtraEditors.ComboBoxEdit DowngradeActor2;
        private DevExpress.XtraEditors.ComboBoxEdit DowngradeActor1;
        private DevExpress.XtraEditors.ComboBoxEdit DowngradeCondition3;
        private DevExpress.XtraEditors.ComboBoxEdit DowngradeCondition2;
        private DevExpress.XtraEditors.ComboBoxEdit DowngradeCondition1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit DowngradeValue3;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit DowngradeValue2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit DowngradeValue1;
        private DevExpress.XtraEditors.RadioGroup DowngradeAndOr2;
        private DevExpress.XtraEditors.RadioGroup DowngradeAndOr1;
    }
}
