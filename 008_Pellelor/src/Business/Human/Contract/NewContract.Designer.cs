namespace Pellelor.Business.Human.Contract
{
    partial class NewContract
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewContract));
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Remark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.butPrintAndOk = new DevExpress.XtraEditors.SimpleButton();
            this.Icon16 = new DevExpress.Utils.ImageCollection(this.components);
            this.WorkId = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.UserName = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.No = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.TrialWages = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Wages = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.WorkAddress = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.SigningDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.BeginDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.EndDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.TrialEndDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.pellelorSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Department = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.Duty = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrialWages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Wages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigningDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigningDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrialEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrialEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Department.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Duty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(578, 400);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(482, 400);
            this.butOk.Margin = new System.Windows.Forms.Padding(2);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(226, 81);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(4, 14);
            this.labelControl13.TabIndex = 61;
            this.labelControl13.Text = "-";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(26, 48);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(77, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "合同编号*(&D):";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(341, 18);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 14);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "姓名(&N):";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(131, 196);
            this.Remark.Name = "Remark";
            this.Remark.Properties.MaxLength = 100;
            this.Remark.Size = new System.Drawing.Size(510, 181);
            this.Remark.TabIndex = 24;
            this.Remark.Tag = "备注";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(26, 194);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 14);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "备注(&R):";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(341, 78);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(101, 14);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "试用结束日期*(&T):";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(341, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(76, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "签订日期*(&S):";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(341, 138);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(101, 14);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "合同工作岗位*(&U):";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(341, 108);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(81, 14);
            this.labelControl12.TabIndex = 15;
            this.labelControl12.Text = "正式期工资(&E):";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(26, 78);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(102, 14);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Tag = "";
            this.labelControl7.Text = "合同起止日期*(&Q):";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(26, 166);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(82, 14);
            this.labelControl9.TabIndex = 21;
            this.labelControl9.Text = "合同工作地(&A):";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(26, 107);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(82, 14);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "试用期工资(&G):";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 138);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(94, 14);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "合同工作部门(&H):";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(26, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "员工编号(&W):";
            // 
            // butPrintAndOk
            // 
            this.butPrintAndOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butPrintAndOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butPrintAndOk.ImageOptions.ImageIndex = 0;
            this.butPrintAndOk.ImageOptions.ImageList = this.Icon16;
            this.butPrintAndOk.Location = new System.Drawing.Point(26, 398);
            this.butPrintAndOk.Name = "butPrintAndOk";
            this.butPrintAndOk.Size = new System.Drawing.Size(115, 30);
            this.butPrintAndOk.TabIndex = 62;
            this.butPrintAndOk.Text = "打印并确定(&P)";
            this.butPrintAndOk.Click += new System.EventHandler(this.butPrintAndOk_Click);
            // 
            // Icon16
            // 
            this.Icon16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Icon16.ImageStream")));
            this.Icon16.Images.SetKeyName(0, "Menu16-05.png");
            // 
            // WorkId
            // 
            this.WorkId.EditValue = "";
            this.WorkId.Id = ((object)(0));
            this.WorkId.Location = new System.Drawing.Point(131, 17);
            this.WorkId.Name = "WorkId";
            this.WorkId.Properties.ReadOnly = true;
            this.WorkId.Size = new System.Drawing.Size(195, 20);
            this.WorkId.TabIndex = 1;
            this.WorkId.Tag = "员工编号";
            this.WorkId.Value = null;
            // 
            // UserName
            // 
            this.UserName.EditValue = "";
            this.UserName.Id = ((object)(0));
            this.UserName.Location = new System.Drawing.Point(446, 17);
            this.UserName.Name = "UserName";
            this.UserName.Properties.ReadOnly = true;
            this.UserName.Size = new System.Drawing.Size(195, 20);
            this.UserName.TabIndex = 3;
            this.UserName.Tag = "姓名";
            this.UserName.Value = null;
            // 
            // No
            // 
            this.No.EditValue = "";
            this.No.Id = ((object)(0));
            this.No.Location = new System.Drawing.Point(131, 46);
            this.No.Name = "No";
            this.No.Properties.Mask.EditMask = "[0-9a-zA-Z\\#_-]{0,20}";
            this.No.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.No.Properties.Mask.ShowPlaceHolders = false;
            this.No.Properties.MaxLength = 20;
            this.No.Size = new System.Drawing.Size(195, 20);
            this.No.TabIndex = 5;
            this.No.Tag = "合同编号";
            this.No.Value = null;
            // 
            // TrialWages
            // 
            this.TrialWages.EditValue = "";
            this.TrialWages.EnterMoveNextControl = true;
            this.TrialWages.Id = ((object)(0));
            this.TrialWages.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TrialWages.Location = new System.Drawing.Point(131, 106);
            this.TrialWages.Name = "TrialWages";
            this.TrialWages.Properties.Mask.EditMask = "f2";
            this.TrialWages.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TrialWages.Properties.MaxLength = 20;
            this.TrialWages.Size = new System.Drawing.Size(195, 20);
            this.TrialWages.TabIndex = 14;
            this.TrialWages.Tag = "试用期工资";
            this.TrialWages.Value = null;
            // 
            // Wages
            // 
            this.Wages.EditValue = "";
            this.Wages.EnterMoveNextControl = true;
            this.Wages.Id = ((object)(0));
            this.Wages.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Wages.Location = new System.Drawing.Point(446, 107);
            this.Wages.Name = "Wages";
            this.Wages.Properties.Mask.EditMask = "f2";
            this.Wages.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Wages.Properties.MaxLength = 20;
            this.Wages.Size = new System.Drawing.Size(195, 20);
            this.Wages.TabIndex = 16;
            this.Wages.Tag = "正式期工资";
            this.Wages.Value = null;
            // 
            // WorkAddress
            // 
            this.WorkAddress.EditValue = "";
            this.WorkAddress.EnterMoveNextControl = true;
            this.WorkAddress.Id = ((object)(0));
            this.WorkAddress.Location = new System.Drawing.Point(131, 166);
            this.WorkAddress.Name = "WorkAddress";
            this.WorkAddress.Properties.Mask.EditMask = "[0-9a-zA-Z\\u4e00-\\u9fa5\\-\\(\\)\\#]{2,50}";
            this.WorkAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.WorkAddress.Properties.Mask.ShowPlaceHolders = false;
            this.WorkAddress.Properties.MaxLength = 50;
            this.WorkAddress.Size = new System.Drawing.Size(510, 20);
            this.WorkAddress.TabIndex = 22;
            this.WorkAddress.Tag = "合同工作地";
            this.WorkAddress.Value = null;
            // 
            // SigningDate
            // 
            this.SigningDate.EditValue = null;
            this.SigningDate.EnterMoveNextControl = true;
            this.SigningDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.SigningDate.Location = new System.Drawing.Point(445, 47);
            this.SigningDate.Name = "SigningDate";
            this.SigningDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SigningDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SigningDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.SigningDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.SigningDate.Size = new System.Drawing.Size(195, 20);
            this.SigningDate.TabIndex = 7;
            this.SigningDate.Tag = "签订日期";
            // 
            // BeginDate
            // 
            this.BeginDate.EditValue = null;
            this.BeginDate.EnterMoveNextControl = true;
            this.BeginDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.BeginDate.Location = new System.Drawing.Point(131, 78);
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.BeginDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.BeginDate.Size = new System.Drawing.Size(90, 20);
            this.BeginDate.TabIndex = 9;
            this.BeginDate.Tag = "合同起止日期";
            // 
            // EndDate
            // 
            this.EndDate.EditValue = null;
            this.EndDate.EnterMoveNextControl = true;
            this.EndDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EndDate.Location = new System.Drawing.Point(236, 78);
            this.EndDate.Name = "EndDate";
            this.EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.EndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.EndDate.Size = new System.Drawing.Size(90, 20);
            this.EndDate.TabIndex = 10;
            this.EndDate.Tag = "合同起止日期";
            // 
            // TrialEndDate
            // 
            this.TrialEndDate.EditValue = null;
            this.TrialEndDate.EnterMoveNextControl = true;
            this.TrialEndDate.Location = new System.Drawing.Point(446, 77);
            this.TrialEndDate.Name = "TrialEndDate";
            this.TrialEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrialEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrialEndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.TrialEndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.TrialEndDate.Size = new System.Drawing.Size(195, 20);
            this.TrialEndDate.TabIndex = 12;
            this.TrialEndDate.Tag = "试用结束日期";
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
            // Department
            // 
            this.Department.EditValue = ((object)(0));
            this.Department.Location = new System.Drawing.Point(131, 137);
            this.Department.Margin = new System.Windows.Forms.Padding(2);
            this.Department.Name = "Department";
            this.Department.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Department.Properties.NullText = "";
            this.Department.Properties.PopupView = this.pellelorSearchLookUpEdit1View;
            this.Department.Properties.ShowFooter = false;
            this.Department.Size = new System.Drawing.Size(194, 20);
            this.Department.TabIndex = 18;
            this.Department.Tag = "合同工作部门";
            // 
            // Duty
            // 
            this.Duty.EditValue = ((object)(0));
            this.Duty.Location = new System.Drawing.Point(447, 137);
            this.Duty.Margin = new System.Windows.Forms.Padding(2);
            this.Duty.Name = "Duty";
            this.Duty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Duty.Properties.NullText = "";
            this.Duty.Properties.PopupView = this.gridView1;
            this.Duty.Properties.ShowFooter = false;
            this.Duty.Size = new System.Drawing.Size(194, 20);
            this.Duty.TabIndex = 20;
            this.Duty.Tag = "合同工作岗位";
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
            // NewContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(678, 439);
            this.Controls.Add(this.Duty);
            this.Controls.Add(this.Department);
            this.Controls.Add(this.TrialEndDate);
            this.Controls.Add(this.EndDate);
            this.Controls.Add(this.BeginDate);
            this.Controls.Add(this.SigningDate);
            this.Controls.Add(this.WorkAddress);
            this.Controls.Add(this.Wages);
            this.Controls.Add(this.TrialWages);
            this.Controls.Add(this.No);
            this.Controls.Add(this.UserName);
            this.Controls.Add(this.WorkId);
            this.Controls.Add(this.butPrintAndOk);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.Remark);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "NewContract";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "合同";
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.Remark, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.butPrintAndOk, 0);
            this.Controls.SetChildIndex(this.WorkId, 0);
            this.Controls.SetChildIndex(this.UserName, 0);
            this.Controls.SetChildIndex(this.No, 0);
            this.Controls.SetChildIndex(this.TrialWages, 0);
            this.Controls.SetChildIndex(this.Wages, 0);
            this.Controls.SetChildIndex(this.WorkAddress, 0);
            this.Controls.SetChildIndex(this.SigningDate, 0);
            this.Controls.SetChildIndex(this.BeginDate, 0);
            this.Controls.SetChildIndex(this.EndDate, 0);
            this.Controls.SetChildIndex(this.TrialEndDate, 0);
            this.Controls.SetChildIndex(this.Department, 0);
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.Duty, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Icon16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrialWages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Wages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigningDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigningDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrialEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrialEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Department.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Duty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit Remark;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton butPrintAndOk;
        internal DevExpress.Utils.ImageCollection Icon16;
        private Controls.PellelorControls.Editors.PellelorTextEdit WorkId;
        private Controls.PellelorControls.Editors.PellelorTextEdit UserName;
        private Controls.PellelorControls.Editors.PellelorTextEdit No;
        private Controls.PellelorControls.Editors.PellelorTextEdit TrialWages;
        private Controls.PellelorControls.Editors.PellelorTextEdit Wages;
        private Controls.PellelorControls.Editors.PellelorTextEdit WorkAddress;
        internal Controls.PellelorControls.Editors.PellelorDateEdit SigningDate;
        internal Controls.PellelorControls.Editors.PellelorDateEdit BeginDate;
        internal Controls.PellelorControls.Editors.PellelorDateEdit EndDate;
        internal Controls.PellelorControls.Editors.PellelorDateEdit TrialEndDate;
        private DevExpress.XtraGrid.Views.Grid.GridView pellelorSearchLookUpEdit1View;
        private Controls.PellelorControls.Editors.PellelorSearchLookUpEdit Department;
        private Controls.PellelorControls.Editors.PellelorSearchLookUpEdit Duty;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
