// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Shows Text as a bar code of its Symbology: Code 128 as bars; other kinds (QR) as a framed
    /// box holding the text, which a person can read and type in instead of scanning.
    /// </summary>
    public class BarCodeControl : Control
    {
        public BarCodeControl()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public bool AutoModule { get; set; }
        public bool ShowText { get; set; } = true;
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();
        /// <summary>
        /// VerticalAlignment and VerticalTextAlignment are only stored here: the bars always start
        /// at the top and the text always sits below them.
        /// </summary>
        public VertAlignment VerticalAlignment { get; set; }
        public VertAlignment VerticalTextAlignment { get; set; }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(this.Padding.Left, this.Padding.Top,
                this.ClientSize.Width - this.Padding.Horizontal, this.ClientSize.Height - this.Padding.Vertical);
            if (r.Width <= 0 || r.Height <= 0 || string.IsNullOrEmpty(this.Text)) return;
            int textHeight = this.ShowText ? this.Font.Height + 2 : 0;
            if (this.Symbology is Code128Generator)
            {
                List<int> widths = Code128Generator.Encode(this.Text);
                int total = 0;
                foreach (int w in widths) total += w;
                // The module is always stretched so the bars fill the padded width, whatever
                // AutoModule holds, whereas in the suite a false AutoModule keeps a fixed module
                // width.
                float module = (float)r.Width / total;
                float x = r.Left;
                for (int i = 0; i < widths.Count; i++)
                {
                    float w = widths[i] * module;
                    if (i % 2 == 0) e.Graphics.FillRectangle(Brushes.Black, x, r.Top, w, r.Height - textHeight);
                    x += w;
                }
                if (this.ShowText)
                {
                    TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle(r.Left, r.Bottom - textHeight, r.Width, textHeight), Color.Black, TextFormatFlags.HorizontalCenter);
                }
                return;
            }
            using (Pen pen = new Pen(Color.Black, 3f)) e.Graphics.DrawRectangle(pen, r);
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, Rectangle.Inflate(r, -6, -6), Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
