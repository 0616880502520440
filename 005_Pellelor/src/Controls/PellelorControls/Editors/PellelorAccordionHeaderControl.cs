/*
 * Builds a header bar in code with two parts. A label fills the bar and shows the Text property,
 * and a rounded OK button is docked on the right; its click is re-raised as OnOkButtonClick with
 * the button as sender. OkButtonEnabled reads and writes the button's Enabled state directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 折叠面板的标题栏：左侧标题，右侧确定按钮；点击按钮引发 OnOkButtonClick。
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorAccordionHeaderControl : UserControl
    {
        public delegate void EventHandler(object sender, EventArgs e);
        public event EventHandler OnOkButtonClick;

        private readonly PellelorButton butOk;
        private readonly Label caption;

        public PellelorAccordionHeaderControl()
        {
            this.caption = new Label { AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("微软雅黑", 12F) };
            this.butOk = new PellelorButton { Dock = DockStyle.Right, Width = 60, Text = "确定", Radius = 10 };
            // A missing "ok" resource leaves the button without an image instead of failing, and
            // the new Bitmap gives the button its own image object.
            var image = Pellelor.Properties.Resources.ResourceManager.GetObject("ok") as Image;
            if (image != null)
            {
                this.butOk.Image = new Bitmap(image);
            }
            this.butOk.Click += (s, e) => this.OnOkButtonClick?.Invoke(s, e);
            // The fill label is added before the right-docked button; docking lays out the
            // later-added control first, so the button takes its 60 pixels on the right and the
            // label fills what is left.
            this.Controls.Add(this.caption);
            this.Controls.Add(this.butOk);
            this.Size = new Size(300, 60);
        }

        /// <summary>
        /// 标题
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return this.caption.Text; }
            set { this.caption.Text = value; }
        }

        /// <summary>
        /// 确定按钮是否可用
        /// </summary>
        public bool OkButtonEnabled
        {
            get { return this.butOk.Enabled; }
            set { this.butOk.Enabled = value; }
        }
    }
}
