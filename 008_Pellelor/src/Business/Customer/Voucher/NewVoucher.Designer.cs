namespace Pellelor.Business.Customer.Voucher
{
    partial class NewVoucher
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.CanPickCount = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.EndDateTime = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.BeginDateTime = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.NumAt = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.AmountAt = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.Circulation = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.Donation = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.Type = new DevExpress.XtraEditors.RadioGroup();
            this.OriginalPrice = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkAllProductClass = new DevExpress.XtraEditors.CheckEdit();
            this.schClass = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl();
            this.trlProductClass = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.trlDepot = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.schDepot = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.chklCustomerCategory = new Pellelor.Controls.PellelorControls.Editors.PellelorCheckedListBox();
            this.UsedMemberShip = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CanPickCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumAt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountAt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Circulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Donation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllProductClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlProductClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlDepot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schDepot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chklCustomerCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsedMemberShip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(897, 422);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(801, 422);
            this.butOk.Margin = new System.Windows.Forms.Padding(2);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.CanPickCount);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.EndDateTime);
            this.panelControl1.Controls.Add(this.BeginDateTime);
            this.panelControl1.Controls.Add(this.NumAt);
            this.panelControl1.Controls.Add(this.AmountAt);
            this.panelControl1.Controls.Add(this.Circulation);
            this.panelControl1.Controls.Add(this.Donation);
            this.panelControl1.Controls.Add(this.Type);
            this.panelControl1.Controls.Add(this.OriginalPrice);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(18, 10);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(344, 400);
            this.panelControl1.TabIndex = 49;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(10, 337);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl13.Size = new System.Drawing.Size(310, 18);
            this.labelControl13.TabIndex = 46;
            this.labelControl13.Text = " 注：满足满额条件和满量条件中任一条件，都可使用";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(16, 337);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(0, 14);
            this.labelControl12.TabIndex = 45;
            // 
            // CanPickCount
            // 
            this.CanPickCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CanPickCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.CanPickCount.Location = new System.Drawing.Point(120, 152);
            this.CanPickCount.Name = "CanPickCount";
            this.CanPickCount.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CanPickCount.Properties.Mask.EditMask = "\\d{1,3}";
            this.CanPickCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.CanPickCount.Properties.Mask.ShowPlaceHolders = false;
            this.CanPickCount.Properties.MaxLength = 3;
            this.CanPickCount.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.CanPickCount.Size = new System.Drawing.Size(200, 20);
            this.CanPickCount.TabIndex = 7;
            this.CanPickCount.Tag = "单人限领量";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 153);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(88, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "单人限领量*(&C):";
            // 
            // EndDateTime
            // 
            this.EndDateTime.EditValue = null;
            this.EndDateTime.EnterMoveNextControl = true;
            this.EndDateTime.Location = new System.Drawing.Point(120, 216);
            this.EndDateTime.Margin = new System.Windows.Forms.Padding(2);
            this.EndDateTime.Name = "EndDateTime";
            this.EndDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.EndDateTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.EndDateTime.Size = new System.Drawing.Size(200, 20);
            this.EndDateTime.TabIndex = 11;
            this.EndDateTime.Tag = "有效结束日期";
            // 
            // BeginDateTime
            // 
            this.BeginDateTime.EditValue = null;
            this.BeginDateTime.EnterMoveNextControl = true;
            this.BeginDateTime.Location = new System.Drawing.Point(120, 184);
            this.BeginDateTime.Name = "BeginDateTime";
            this.BeginDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginDateTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.BeginDateTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.BeginDateTime.Size = new System.Drawing.Size(200, 20);
            this.BeginDateTime.TabIndex = 9;
            this.BeginDateTime.Tag = "有效起始日期";
            // 
            // NumAt
            // 
            this.NumAt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumAt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NumAt.Location = new System.Drawing.Point(200, 312);
            this.NumAt.Name = "NumAt";
            this.NumAt.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumAt.Properties.Mask.EditMask = "\\d{1,6}";
            this.NumAt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.NumAt.Properties.Mask.ShowPlaceHolders = false;
            this.NumAt.Properties.MaxLength = 6;
            this.NumAt.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.NumAt.Size = new System.Drawing.Size(120, 20);
            this.NumAt.TabIndex = 17;
            this.NumAt.Tag = "满量条件";
            // 
            // AmountAt
            // 
            this.AmountAt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountAt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.AmountAt.Location = new System.Drawing.Point(200, 280);
            this.AmountAt.Name = "AmountAt";
            this.AmountAt.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountAt.Properties.Mask.EditMask = "f";
            this.AmountAt.Properties.MaxLength = 11;
            this.AmountAt.Properties.MaxValue = new decimal(new int[] {
            1215752092,
            23,
            0,
            131072});
            this.AmountAt.Size = new System.Drawing.Size(120, 20);
            this.AmountAt.TabIndex = 14;
            this.AmountAt.Tag = "满额条件";
            // 
            // Circulation
            // 
            this.Circulation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Circulation.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Circulation.Location = new System.Drawing.Point(120, 120);
            this.Circulation.Name = "Circulation";
            this.Circulation.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Circulation.Properties.Mask.EditMask = "\\d+{1,6}";
            this.Circulation.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Circulation.Properties.Mask.ShowPlaceHolders = false;
            this.Circulation.Properties.MaxLength = 6;
            this.Circulation.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.Circulation.Size = new System.Drawing.Size(200, 20);
            this.Circulation.TabIndex = 5;
            this.Circulation.Tag = "发行量";
            // 
            // Donation
            // 
            this.Donation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Donation.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Donation.Location = new System.Drawing.Point(120, 88);
            this.Donation.Name = "Donation";
            this.Donation.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Donation.Properties.Mask.EditMask = "f";
            this.Donation.Properties.MaxLength = 11;
            this.Donation.Size = new System.Drawing.Size(200, 20);
            this.Donation.TabIndex = 3;
            this.Donation.Tag = "赠送参数";
            this.Donation.EditValueChanged += new System.EventHandler(this.Donation_EditValueChanged);
            // 
            // Type
            // 
            this.Type.EditValue = ((byte)(1));
            this.Type.EnterMoveNextControl = true;
            this.Type.Location = new System.Drawing.Point(120, 28);
            this.Type.Margin = new System.Windows.Forms.Padding(2);
            this.Type.Name = "Type";
            this.Type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Type.Properties.Appearance.Options.UseBackColor = true;
            this.Type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "积分券"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "代金券"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(4)), "折扣券"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(8)), "充值券")});
            this.Type.Size = new System.Drawing.Size(200, 52);
            this.Type.TabIndex = 1;
            this.Type.SelectedIndexChanged += new System.EventHandler(this.Type_SelectedIndexChanged);
            // 
            // OriginalPrice
            // 
            this.OriginalPrice.EnterMoveNextControl = true;
            this.OriginalPrice.Location = new System.Drawing.Point(97, 364);
            this.OriginalPrice.Margin = new System.Windows.Forms.Padding(2);
            this.OriginalPrice.Name = "OriginalPrice";
            this.OriginalPrice.Properties.Caption = "仅限原价商品";
            this.OriginalPrice.Size = new System.Drawing.Size(132, 19);
            this.OriginalPrice.TabIndex = 19;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 89);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(77, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "赠送参数*(&D):";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 364);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(69, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "价格条件(&P):";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 314);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(71, 14);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "满量条件(&M):";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(96, 314);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(96, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "消费总数量需大于";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(96, 282);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(96, 14);
            this.labelControl8.TabIndex = 43;
            this.labelControl8.Text = "消费总金额需大于";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 282);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "满额条件(&A):";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 121);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "发行量*(&I):";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 185);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 14);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "有效起始日期*(&B):";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 217);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "有效结束日期*(&E):";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "优惠券类别*(&T):";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkAllProductClass);
            this.groupControl1.Controls.Add(this.schClass);
            this.groupControl1.Controls.Add(this.trlProductClass);
            this.groupControl1.Location = new System.Drawing.Point(370, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(326, 400);
            this.groupControl1.TabIndex = 48;
            this.groupControl1.Text = "适用商品品类";
            // 
            // chkAllProductClass
            // 
            this.chkAllProductClass.EnterMoveNextControl = true;
            this.chkAllProductClass.Location = new System.Drawing.Point(254, 31);
            this.chkAllProductClass.Margin = new System.Windows.Forms.Padding(2);
            this.chkAllProductClass.Name = "chkAllProductClass";
            this.chkAllProductClass.Properties.Caption = "全品类";
            this.chkAllProductClass.Size = new System.Drawing.Size(66, 19);
            this.chkAllProductClass.TabIndex = 22;
            this.chkAllProductClass.CheckStateChanged += new System.EventHandler(this.chkAllProductClass_CheckStateChanged);
            // 
            // schClass
            // 
            this.schClass.Client = this.trlProductClass;
            this.schClass.EnterMoveNextControl = true;
            this.schClass.Location = new System.Drawing.Point(8, 30);
            this.schClass.Margin = new System.Windows.Forms.Padding(2);
            this.schClass.Name = "schClass";
            this.schClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.schClass.Properties.Client = this.trlProductClass;
            this.schClass.Properties.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.schClass.Properties.FindDelay = 100;
            this.schClass.Properties.ImmediatePopup = false;
            this.schClass.Properties.NullValuePrompt = "请输入分类拼音码或分类值";
            this.schClass.Properties.ShowClearButton = false;
            this.schClass.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.AutoChangeSearchToClear;
            this.schClass.Size = new System.Drawing.Size(227, 20);
            this.schClass.TabIndex = 20;
            // 
            // trlProductClass
            // 
            this.trlProductClass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trlProductClass.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.trlProductClass.Cursor = System.Windows.Forms.Cursors.Default;
            this.trlProductClass.KeyFieldName = "Id";
            this.trlProductClass.Location = new System.Drawing.Point(8, 56);
            this.trlProductClass.MinWidth = 16;
            this.trlProductClass.Name = "trlProductClass";
            this.trlProductClass.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.trlProductClass.OptionsBehavior.Editable = false;
            this.trlProductClass.OptionsCustomization.AllowColumnMoving = false;
            this.trlProductClass.OptionsCustomization.AllowQuickHideColumns = false;
            this.trlProductClass.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            this.trlProductClass.OptionsFind.AllowIncrementalSearch = true;
            this.trlProductClass.OptionsMenu.EnableColumnMenu = false;
            this.trlProductClass.OptionsMenu.EnableFooterMenu = false;
            this.trlProductClass.OptionsMenu.ShowAutoFilterRowItem = false;
            this.trlProductClass.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlProductClass.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.trlProductClass.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.trlProductClass.OptionsView.ShowHorzLines = false;
            this.trlProductClass.OptionsView.ShowIndentAsRowStyle = true;
            this.trlProductClass.OptionsView.ShowIndicator = false;
            this.trlProductClass.OptionsView.ShowVertLines = false;
            this.trlProductClass.ParentFieldName = "ParentId";
            this.trlProductClass.RowHeight = 19;
            this.trlProductClass.Size = new System.Drawing.Size(312, 336);
            this.trlProductClass.TabIndex = 21;
            this.trlProductClass.TreeLevelWidth = 14;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn1.Caption = "类别";
            this.treeListColumn1.FieldName = "Caption";
            this.treeListColumn1.MinWidth = 27;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsFilter.AllowFilter = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 198;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn2.Caption = "拼音码";
            this.treeListColumn2.FieldName = "Pym";
            this.treeListColumn2.MinWidth = 16;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsFilter.AllowFilter = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 112;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.trlDepot);
            this.groupControl2.Controls.Add(this.schDepot);
            this.groupControl2.Location = new System.Drawing.Point(705, 214);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(280, 196);
            this.groupControl2.TabIndex = 50;
            this.groupControl2.Text = "适用仓库";
            // 
            // trlDepot
            // 
            this.trlDepot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trlDepot.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn5,
            this.treeListColumn3,
            this.treeListColumn4});
            this.trlDepot.Cursor = System.Windows.Forms.Cursors.Default;
            this.trlDepot.Location = new System.Drawing.Point(8, 55);
            this.trlDepot.MinWidth = 16;
            this.trlDepot.Name = "trlDepot";
            this.trlDepot.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.trlDepot.OptionsBehavior.Editable = false;
            this.trlDepot.OptionsCustomization.AllowColumnMoving = false;
            this.trlDepot.OptionsCustomization.AllowQuickHideColumns = false;
            this.trlDepot.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            this.trlDepot.OptionsFind.AllowIncrementalSearch = true;
            this.trlDepot.OptionsMenu.EnableColumnMenu = false;
            this.trlDepot.OptionsMenu.EnableFooterMenu = false;
            this.trlDepot.OptionsMenu.ShowAutoFilterRowItem = false;
            this.trlDepot.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlDepot.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.trlDepot.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.trlDepot.OptionsView.ShowHorzLines = false;
            this.trlDepot.OptionsView.ShowIndentAsRowStyle = true;
            this.trlDepot.OptionsView.ShowIndicator = false;
            this.trlDepot.OptionsView.ShowVertLines = false;
            this.trlDepot.RowHeight = 19;
            this.trlDepot.Size = new System.Drawing.Size(265, 133);
            this.trlDepot.TabIndex = 26;
            this.trlDepot.TreeLevelWidth = 14;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Id";
            this.treeListColumn5.FieldName = "Id";
            this.treeListColumn5.MinWidth = 16;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Width = 69;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn3.Caption = "部门";
            this.treeListColumn3.FieldName = "Department";
            this.treeListColumn3.MinWidth = 27;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsFilter.AllowFilter = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            this.treeListColumn3.Width = 198;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn4.Caption = "拼音码";
            this.treeListColumn4.FieldName = "Pym";
            this.treeListColumn4.MinWidth = 16;
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsFilter.AllowFilter = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 1;
            this.treeListColumn4.Width = 112;
            // 
            // schDepot
            // 
            this.schDepot.Client = this.trlDepot;
            this.schDepot.EnterMoveNextControl = true;
            this.schDepot.Location = new System.Drawing.Point(8, 30);
            this.schDepot.Name = "schDepot";
            this.schDepot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.schDepot.Properties.Client = this.trlDepot;
            this.schDepot.Properties.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.schDepot.Properties.FindDelay = 100;
            this.schDepot.Properties.ImmediatePopup = false;
            this.schDepot.Properties.NullValuePrompt = "请输入分类拼音码或编码";
            this.schDepot.Properties.ShowClearButton = false;
            this.schDepot.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.AutoChangeSearchToClear;
            this.schDepot.Properties.ShowPopupShadow = false;
            this.schDepot.Size = new System.Drawing.Size(265, 20);
            this.schDepot.TabIndex = 25;
            this.schDepot.EditValueChanged += new System.EventHandler(this.schDepot_EditValueChanged);
            // 
            // groupControl7
            // 
            this.groupControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl7.Controls.Add(this.chklCustomerCategory);
            this.groupControl7.Controls.Add(this.UsedMemberShip);
            this.groupControl7.Location = new System.Drawing.Point(705, 10);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(280, 196);
            this.groupControl7.TabIndex = 51;
            this.groupControl7.Text = "适用客户类别";
            // 
            // chklCustomerCategory
            // 
            this.chklCustomerCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chklCustomerCategory.CheckedValues = null;
            this.chklCustomerCategory.CheckOnClick = true;
            this.chklCustomerCategory.Cursor = System.Windows.Forms.Cursors.Default;
            this.chklCustomerCategory.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            this.chklCustomerCategory.Location = new System.Drawing.Point(8, 52);
            this.chklCustomerCategory.Margin = new System.Windows.Forms.Padding(2);
            this.chklCustomerCategory.Name = "chklCustomerCategory";
            this.chklCustomerCategory.ShowFocusRect = false;
            this.chklCustomerCategory.Size = new System.Drawing.Size(265, 134);
            this.chklCustomerCategory.TabIndex = 24;
            // 
            // UsedMemberShip
            // 
            this.UsedMemberShip.EnterMoveNextControl = true;
            this.UsedMemberShip.Location = new System.Drawing.Point(8, 24);
            this.UsedMemberShip.Margin = new System.Windows.Forms.Padding(2);
            this.UsedMemberShip.Name = "UsedMemberShip";
            this.UsedMemberShip.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.UsedMemberShip.Properties.Appearance.Options.UseBackColor = true;
            this.UsedMemberShip.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.UsedMemberShip.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "所有客户"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "会员客户")});
            this.UsedMemberShip.Size = new System.Drawing.Size(216, 20);
            this.UsedMemberShip.TabIndex = 23;
            this.UsedMemberShip.SelectedIndexChanged += new System.EventHandler(this.UsedMemberShip_SelectedIndexChanged);
            // 
            // NewVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(997, 461);
            this.Controls.Add(this.groupControl7);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "NewVoucher";
            this.Text = "优惠券";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.groupControl7, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CanPickCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumAt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountAt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Circulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Donation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllProductClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlProductClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlDepot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schDepot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chklCustomerCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsedMemberShip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.RadioGroup Type;
        private DevExpress.XtraEditors.CheckEdit OriginalPrice;
        internal DevExpress.XtraEditors.LabelControl labelControl7;
        internal DevExpress.XtraEditors.LabelControl labelControl10;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.LabelControl labelControl9;
        internal DevExpress.XtraEditors.LabelControl labelControl8;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        internal DevExpress.XtraTreeList.TreeList trlProductClass;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl schClass;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl schDepot;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.RadioGroup UsedMemberShip;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit Donation;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit NumAt;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit AmountAt;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit Circulation;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit EndDateTime;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit BeginDateTime;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCheckedListBox chklCustomerCategory;
        internal DevExpress.XtraTreeList.TreeList trlDepot;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit CanPickCount;
        internal DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraEditors.CheckEdit chkAllProductClass;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
    }
}
