/*
 * Draws a header for a group of photos: a UserControl with an icon label, a name label and a count
 * label inside a one-pixel border. Setting DataSource copies the group's Name and ImageCount into
 * the labels and repaints. The setter ignores the object it already holds, so Reload repeats the
 * copy after that object has changed in place. The labels and the border color field are protected
 * and the change hook is virtual, so a subclass can restyle or extend them.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

using Pellelor.Class;

namespace Pellelor.Controls.Base
{
    public class PellelorPhotoGroupCaptionControlBase : UserControl
    {
        PellelorGroupData dataSource;

        protected Color borderLineColor = Color.FromArgb(227, 227, 227);

        /// <summary>
        /// 用户图形控件所需的设计器变量。
        /// </summary>
        IContainer components = null;

        /// <summary>
        /// 日期标签。
        /// </summary>
        protected LabelControl dateLabel;

        /// <summary>
        ///  名字标签。
        /// </summary>
        protected LabelControl nameLabel;

        /// <summary>
        /// 标签图标。
        /// </summary>
        protected LabelControl groupIcon;


        // Constructors (1) 

        /// <summary>
        /// 初始化<see cref="PellelorPhotoGroupCaptionControlBase"/>类的新实例。
        /// </summary>
        public PellelorPhotoGroupCaptionControlBase()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer paint the border
            // off-screen in one pass, which avoids flicker. ResizeRedraw repaints the whole
            // control on resize, so the border follows the new edges.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }


        /// <summary>
        /// Returns the first direct child LabelControl whose Name matches ignoring case; for
        /// example, "NAMELABEL" finds nameLabel. Labels nested deeper are not searched, and null is
        /// returned when nothing matches.
        /// </summary>
        public virtual LabelControl FindButton(string name)
        {
            var buttons = Controls.OfType<LabelControl>().AsEnumerable();
            if (!buttons.Any())
                return null;
            foreach (var button in buttons)
            {
                if (button.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                    return button;
            }
            return null;
        }

        /// <summary>
        /// 边框线条颜色。
        /// </summary>
        public Color BorderLineColor
        {
            get { return borderLineColor; }
            set
            {
                borderLineColor = value;
                // Invalidate queues a repaint, so OnPaint draws the border in the new color.
                Invalidate();
            }
        }

        /// <summary>
        /// 数据源名称。
        /// </summary>
        public virtual string SourceName
        {
            get
            {
                return (DataSource == null)
                            ? ""
                            : DataSource.Name;
            }
        }

        /// <summary>
        /// 数据源。
        /// </summary>
        public PellelorGroupData DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                // Assigning the object already held returns early without refreshing the labels;
                // Reload refreshes them in that case.
                if (DataSource == value)
                    return;
                dataSource = value;
                OnDataSourceChanged();
            }
        }

        protected virtual void OnDataSourceChanged()
        {
            nameLabel.Text = (DataSource == null)
                             ? ""
                             : DataSource.Name;
            // A group whose ImageCount is 12 shows "共 12 张图片"; with no data source the text shows
            // a count of 0, the same as the designer's initial text.
            dateLabel.Text = String.Format("共 {0} 张图片", DataSource==null? 0: DataSource.ImageCount);
            Invalidate();
        }

        /// <summary>
        /// 重新加载数据。
        /// </summary>
        public virtual void Reload()
        {
            OnDataSourceChanged();
        }

        /// <summary>
        /// 设置是否启用组标题。
        /// </summary>
        /// <param name="value"></param>
        public virtual void SetEnabled(bool value)
        {
        }

        // Protected Methods (2) 

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.High;
            e.Graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;

            using (var pen = new Pen(BorderLineColor))
            {
                // Width - 1 puts the right edge on the last visible pixel column, because
                // DrawRectangle covers one pixel beyond the width it is given.
                e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, Width - 1, Height - 0));
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        void InitializeComponent()
        {
			this.dateLabel = new DevExpress.XtraEditors.LabelControl();
			this.nameLabel = new DevExpress.XtraEditors.LabelControl();
			this.groupIcon = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			// 
			// dateLabel
			// 
			this.dateLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.dateLabel.Appearance.Options.UseFont = true;
			this.dateLabel.Location = new System.Drawing.Point(80, 34);
			this.dateLabel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.dateLabel.Name = "dateLabel";
			this.dateLabel.Size = new System.Drawing.Size(72, 20);
			this.dateLabel.TabIndex = 4;
			this.dateLabel.Text = "共 0 张图片";
			// 
			// nameLabel
			// 
			this.nameLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 13.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.nameLabel.Appearance.Options.UseFont = true;
			this.nameLabel.Location = new System.Drawing.Point(80, 6);
			this.nameLabel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(10, 30);
			this.nameLabel.TabIndex = 3;
			this.nameLabel.Text = "-";
			// 
			// groupIcon
			// 
			this.groupIcon.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.groupIcon.Appearance.Options.UseFont = true;
			this.groupIcon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.groupIcon.Location = new System.Drawing.Point(13, 5);
			this.groupIcon.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.groupIcon.Name = "groupIcon";
			this.groupIcon.Size = new System.Drawing.Size(43, 37);
			this.groupIcon.TabIndex = 5;
			// 
			// PellelorPhotoGroupCaptionControlBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.groupIcon);
			this.Controls.Add(this.dateLabel);
			this.Controls.Add(this.nameLabel);
			this.Name = "PellelorPhotoGroupCaptionControlBase";
			this.Size = new System.Drawing.Size(400, 60);
			this.ResumeLayout(false);
			this.PerformLayout();
        }

        #endregion 组件设计器生成的代码
    }
}
