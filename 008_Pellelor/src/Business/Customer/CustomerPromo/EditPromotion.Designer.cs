using Pellelor.Controls.PellelorControls.Editors;

namespace Pellelor.Business.Customer.CustomerPromo
{
    partial class EditPromotion
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PellelorTextEdit PromotionTitle;
        private DevExpress.XtraEditors.RadioGroup PromotionType;
        private PellelorDateEdit BeginDateTime;
        private PellelorDateEdit EndDateTime;
        private PellelorTextEdit Circulation;
        private PellelorTextEdit Ratio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.PromotionTitle = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.PromotionType = new DevExpress.XtraEditors.RadioGroup();
            this.BeginDateTime = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.EndDateTime = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.Circulation = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Ratio = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(329, 250);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(209, 250);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "活动名称*(&T):";
            // 
            // PromotionTitle
            // 
            this.PromotionTitle.EnterMoveNextControl = true;
            this.PromotionTitle.Location = new System.Drawing.Point(147, 23);
            this.PromotionTitle.Name = "PromotionTitle";
            this.PromotionTitle.Size = new System.Drawing.Size(281, 24);
            this.PromotionTitle.TabIndex = 1;
            this.PromotionTitle.Tag = "活动名称";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "推广类型(&Y):";
            // 
            // PromotionType
            // 
            this.PromotionType.Location = new System.Drawing.Point(147, 56);
            this.PromotionType.Name = "PromotionType";
            this.PromotionType.Size = new System.Drawing.Size(281, 30);
            this.PromotionType.TabIndex = 2;
            this.PromotionType.Tag = "推广类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 101);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "开始日期*(&B):";
            // 
            // BeginDateTime
            // 
            this.BeginDateTime.EnterMoveNextControl = true;
            this.BeginDateTime.Location = new System.Drawing.Point(147, 98);
            this.BeginDateTime.Name = "BeginDateTime";
            this.BeginDateTime.Size = new System.Drawing.Size(281, 24);
            this.BeginDateTime.TabIndex = 3;
            this.BeginDateTime.Tag = "开始日期";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 137);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "结束日期*(&E):";
            // 
            // EndDateTime
            // 
            this.EndDateTime.EnterMoveNextControl = true;
            this.EndDateTime.Location = new System.Drawing.Point(147, 134);
            this.EndDateTime.Name = "EndDateTime";
            this.EndDateTime.Size = new System.Drawing.Size(281, 24);
            this.EndDateTime.TabIndex = 4;
            this.EndDateTime.Tag = "结束日期";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 173);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "发行量(&C):";
            // 
            // Circulation
            // 
            this.Circulation.EnterMoveNextControl = true;
            this.Circulation.Location = new System.Drawing.Point(147, 170);
            this.Circulation.Name = "Circulation";
            this.Circulation.Size = new System.Drawing.Size(281, 24);
            this.Circulation.TabIndex = 5;
            this.Circulation.Tag = "发行量";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 209);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "返利比例*(&R):";
            // 
            // Ratio
            // 
            this.Ratio.EnterMoveNextControl = true;
            this.Ratio.Location = new System.Drawing.Point(147, 206);
            this.Ratio.Name = "Ratio";
            this.Ratio.Size = new System.Drawing.Size(281, 24);
            this.Ratio.TabIndex = 6;
            this.Ratio.Tag = "返利比例";
            // 
            // EditPromotion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 300);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.PromotionTitle);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.PromotionType);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BeginDateTime);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.EndDateTime);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.Circulation);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.Ratio);
            this.Name = "EditPromotion";
            this.Text = "会员推广";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
