/*
 * Caption bar for a photo group that adds select, delete and update image buttons on its right
 * side, with each button's image loaded from the resource manager in the constructor. Each button
 * click goes through a protected virtual On…ButtonClick method, which raises this control's
 * matching event with the button as sender. The Enabled state of each button is exposed as a
 * property. ProductId is reset to 0 whenever the base reports a null DataSource.
 */
using DevExpress.XtraEditors;
using Pellelor.Class;
using Pellelor.Enums;
using System;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
	public class PellelorProductImageGroupCaptionControl : Pellelor.Controls.Base.PellelorPhotoGroupCaptionControlBase
	{
		private System.ComponentModel.IContainer components;
		protected LabelControl separatorLabel;
		/// <summary>
		/// This nested delegate hides System.EventHandler inside the class, so the three events use
		/// it, while the designer wiring below names System.EventHandler explicitly for the button
		/// Click handlers.
		/// </summary>
		public delegate void EventHandler(object sender, EventArgs e);
		public event EventHandler UpdateButtonClick;
		public event EventHandler SelectButtonClick;
		public event EventHandler DeleteButtonClick;
		private PellelorButton butUpdate;
		private PellelorButton butDelete;
		private PellelorButton butSelect;
		private DevExpress.Utils.ToolTipController toolTipController1;

		/// <summary>
		/// Starts at 0, and the class only writes it when DataSource becomes null, which sets it
		/// back to 0; other values come from callers.
		/// </summary>
		private long productId;

		/// <summary>
		/// 商品Id
		/// </summary>
		public long ProductId
		{
			get { return productId; }
			set { productId = value; }
		}

		public PellelorProductImageGroupCaptionControl()
		{
			// InitializeComponent must run first because it creates the three buttons whose Image
			// the next lines replace; the designer leaves each Image null.
			this.InitializeComponent();
			// new Bitmap(Image) builds a separate bitmap from the resource object for each button.
			this.butDelete.Image =
				new System.Drawing.Bitmap((System.Drawing.Image)(Pellelor.Properties.Resources.ResourceManager.GetObject("del")));
			this.butSelect.Image =
				 new System.Drawing.Bitmap((System.Drawing.Image)(Pellelor.Properties.Resources.ResourceManager.GetObject("selectall")));
			this.butUpdate.Image =
				new System.Drawing.Bitmap((System.Drawing.Image)(Pellelor.Properties.Resources.ResourceManager.GetObject("ok")));
		}

		//==================================================================
		protected virtual void OnDeleteButtonClick(object sender, EventArgs e)
		{
			// Without a subscriber the click is ignored; the sender passed on is the clicked
			// button, not this caption control.
			if (this.DeleteButtonClick != null)
				this.DeleteButtonClick(sender, e);
		}

		//==================================================================
		protected virtual void OnSelectButtonClick(object sender, EventArgs e)
		{
			if (this.SelectButtonClick != null)
				this.SelectButtonClick(sender, e);
		}

		//==================================================================
		protected override void OnDataSourceChanged()
		{
			// The base handling runs first; ProductId is cleared only for a null data source, and
			// a new non-null source leaves the previous ProductId in place.
			base.OnDataSourceChanged();
			if (this.DataSource == null)
			{
				this.ProductId = 0;
			}
		}

		//==================================================================
		protected virtual void OnUpdateButtonClick(object sender, EventArgs e)
		{
			if (this.UpdateButtonClick != null)
				this.UpdateButtonClick(sender, e);
		}

		/// <summary>
		/// 删除按钮是否可用
		/// </summary>
		public bool DeleteButtonEnabled
		{
			get { return this.butDelete.Enabled; }
			set { this.butDelete.Enabled = value; }
		}

		/// <summary>
		/// 选择全部按钮是否可用
		/// </summary>
		public bool SelectAllButtonEnabled
		{
			get { return this.butSelect.Enabled; }
			set { this.butSelect.Enabled = value; }
		}

		/// <summary>
		/// 修改按钮是否可用
		/// </summary>
		public bool UpdateButtonEnabled
		{
			get { return this.butUpdate.Enabled; }
			set { this.butUpdate.Enabled = value; }
		}

		//==================================================================
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PellelorProductImageGroupCaptionControl));
			Pellelor.Class.Appearance appearance2 = new Pellelor.Class.Appearance();
			Pellelor.Class.Appearance appearance1 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance3 = new Pellelor.Class.Appearance();
            this.separatorLabel = new DevExpress.XtraEditors.LabelControl();
            this.butUpdate = new PellelorButton();
            this.butDelete = new PellelorButton();
            this.butSelect = new PellelorButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.SuspendLayout();
            // 
            // dateLabel
            // 
            this.dateLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dateLabel.Appearance.Options.UseFont = true;
            // 
            // nameLabel
            // 
            this.nameLabel.Appearance.Font = new System.Drawing.Font("微软雅黑", 13.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nameLabel.Appearance.Options.UseFont = true;
            // 
            // groupIcon
            // 
            this.groupIcon.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupIcon.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupIcon.Appearance.Image")));
            this.groupIcon.Appearance.Options.UseFont = true;
            this.groupIcon.Appearance.Options.UseImage = true;
            this.groupIcon.Location = new System.Drawing.Point(13, 14);
            // 
            // separatorLabel
            // 
            this.separatorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.separatorLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.separatorLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.separatorLabel.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.separatorLabel.LineVisible = true;
            this.separatorLabel.Location = new System.Drawing.Point(171, 22);
            this.separatorLabel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.separatorLabel.Name = "separatorLabel";
            this.separatorLabel.Size = new System.Drawing.Size(4, 18);
            this.separatorLabel.TabIndex = 15;
            // 
            // butUpdate
            // 
            this.butUpdate.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.butUpdate.Appearance = appearance2;
            this.butUpdate.BackColor = System.Drawing.Color.Transparent;
            this.butUpdate.HotRectSplitWidth = 10;
            this.butUpdate.Image = null;
            this.butUpdate.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.butUpdate.Location = new System.Drawing.Point(190, 12);
            this.butUpdate.MaxAlpha = 255;
            this.butUpdate.Name = "butUpdate";
            this.butUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.butUpdate.Radius = 10;
            this.butUpdate.Size = new System.Drawing.Size(40, 40);
            this.butUpdate.TabIndex = 16;
            this.toolTipController1.SetToolTip(this.butUpdate, "修改");
            this.butUpdate.Click += new System.EventHandler(this.OnUpdateButtonClick);
            // 
            // butDelete
            // 
            this.butDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butDelete.Appearance = appearance1;
            this.butDelete.BackColor = System.Drawing.Color.Transparent;
            this.butDelete.HotRectSplitWidth = 10;
            this.butDelete.Image = null;
            this.butDelete.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.butDelete.Location = new System.Drawing.Point(117, 12);
            this.butDelete.MaxAlpha = 255;
            this.butDelete.Name = "butDelete";
            this.butDelete.Padding = new System.Windows.Forms.Padding(3);
            this.butDelete.Radius = 10;
            this.butDelete.Size = new System.Drawing.Size(40, 40);
            this.butDelete.TabIndex = 17;
            this.toolTipController1.SetToolTip(this.butDelete, "删除");
            this.butDelete.Click += new System.EventHandler(this.OnDeleteButtonClick);
            // 
            // butSelect
            // 
            this.butSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSelect.Appearance = appearance3;
            this.butSelect.BackColor = System.Drawing.Color.Transparent;
            this.butSelect.HotRectSplitWidth = 10;
            this.butSelect.Image = null;
            this.butSelect.ImageAlignment = Pellelor.Enums.PellelorAlignment.Center;
            this.butSelect.Location = new System.Drawing.Point(57, 12);
            this.butSelect.MaxAlpha = 255;
            this.butSelect.Name = "butSelect";
            this.butSelect.Padding = new System.Windows.Forms.Padding(3);
            this.butSelect.Radius = 15;
            this.butSelect.Size = new System.Drawing.Size(40, 40);
            this.butSelect.TabIndex = 18;
            this.toolTipController1.SetToolTip(this.butSelect, "选择");
            this.butSelect.Click += new System.EventHandler(this.OnSelectButtonClick);
            // 
            // PellelorProductImageGroupCaptionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.butSelect);
            this.Controls.Add(this.butDelete);
            this.Controls.Add(this.butUpdate);
            this.Controls.Add(this.separatorLabel);
            this.Name = "PellelorProductImageGroupCaptionControl";
            this.Size = new System.Drawing.Size(260, 60);
            this.Controls.SetChildIndex(this.nameLabel, 0);
            this.Controls.SetChildIndex(this.dateLabel, 0);
            this.Controls.SetChildIndex(this.groupIcon, 0);
            this.Controls.SetChildIndex(this.separatorLabel, 0);
            this.Controls.SetChildIndex(this.butUpdate, 0);
            this.Controls.SetChildIndex(this.butDelete, 0);
            this.Controls.SetChildIndex(this.butSelect, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
