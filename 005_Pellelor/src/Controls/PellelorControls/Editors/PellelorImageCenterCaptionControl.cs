/*
 * Builds a caption bar in code with three 40-pixel rounded image buttons anchored top-right:
 * select, delete and set, from left to right. Each button raises its own event with the clicked
 * button as sender. Images come from the project resources once the buttons exist, and the three
 * Enabled properties pass straight through to the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// Caption bar of the image centre's photo group: set, select-all and delete buttons, each
    /// re-raising its click with the button as sender.
    /// </summary>
    public class PellelorImageCenterCaptionControl : Pellelor.Controls.Base.PellelorPhotoGroupCaptionControlBase
    {
        /// <summary>
        /// Nested like the product caption control's, so the designer code names it in full.
        /// </summary>
        public delegate void EventHandler(object sender, EventArgs e);
        public event EventHandler SetButtonClick;
        public event EventHandler SelectButtonClick;
        public event EventHandler DeleteButtonClick;
        private PellelorButton butSet;
        private PellelorButton butDelete;
        private PellelorButton butSelect;

        public PellelorImageCenterCaptionControl()
        {
            this.InitializeComponent();
            // Images are set after InitializeComponent because the buttons exist only once it has
            // run; an unknown resource name gives a null image.
            this.butDelete.Image = ResourceImage("del");
            this.butSelect.Image = ResourceImage("selectall");
            this.butSet.Image = ResourceImage("ok");
        }

        private static Bitmap ResourceImage(string name)
        {
            var image = Pellelor.Properties.Resources.ResourceManager.GetObject(name) as Image;
            // The resource image is copied into a new Bitmap, so each button holds a separate
            // image object.
            return image == null ? null : new Bitmap(image);
        }

        /// <summary>
        /// 设置按钮是否可用
        /// </summary>
        public bool SetButtonEnabled
        {
            get { return this.butSet.Enabled; }
            set { this.butSet.Enabled = value; }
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
        /// x is the left edge in the 260-pixel-wide initial layout; the top-right anchor keeps each
        /// button's distance from the right edge when the bar is resized.
        /// </summary>
        private PellelorButton CreateButton(string name, string tip, int x, System.EventHandler click)
        {
            var button = new PellelorButton
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                BackColor = Color.Transparent,
                ImageAlignment = Pellelor.Enums.PellelorAlignment.Center,
                Location = new Point(x, 12),
                Name = name,
                Padding = new Padding(3),
                Radius = 10,
                Size = new Size(40, 40),
                Text = tip,
                ShowText = false
            };
            button.Click += click;
            return button;
        }

        /// <summary>
        /// With the bar 260 wide, buttons at 70, 130 and 190 are spaced 60 apart and leave 30
        /// pixels to the right of the set button (190 + 40 = 230).
        /// </summary>
        private void InitializeComponent()
        {
            this.butSet = CreateButton("butSet", "设置", 190, (s, e) => this.SetButtonClick?.Invoke(s, e));
            this.butDelete = CreateButton("butDelete", "删除", 130, (s, e) => this.DeleteButtonClick?.Invoke(s, e));
            this.butSelect = CreateButton("butSelect", "选择", 70, (s, e) => this.SelectButtonClick?.Invoke(s, e));
            this.SuspendLayout();
            this.Controls.Add(this.butSelect);
            this.Controls.Add(this.butDelete);
            this.Controls.Add(this.butSet);
            this.Name = "PellelorImageCenterCaptionControl";
            this.Size = new Size(260, 60);
            this.ResumeLayout(false);
        }
    }
}
