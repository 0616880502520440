// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipStyle { Default, Windows7, WindowsXP, Windows }

    public class BaseToolTipItem
    {
        public string Text { get; set; } = "";
    }

    public class ToolTipItem : BaseToolTipItem
    {
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text)
        {
            ToolTipItem item = new ToolTipItem { Text = text };
            this.Add(item);
            return item;
        }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>The text the stand-in shows: the items one a line.</summary>
        public override string ToString()
        {
            // Title and plain items alike become bare text lines; DevExpress lays out a
            // SuperToolTip itself, with title items styled apart.
            return string.Join("\n", this.Items.Select(x => x.Text));
        }
    }

    /// <summary>Shows tips through a Windows Forms <see cref="ToolTip"/>.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<Control, SuperToolTip> superTips = new Dictionary<Control, SuperToolTip>();

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        /// <summary>
        /// Never read here, so every tip is plain Windows Forms text; DevExpress uses it to choose
        /// the tip kind.
        /// </summary>
        public ToolTipType ToolTipType { get; set; }
        public ToolTipStyle ToolTipStyle { get; set; }

        public void SetToolTip(Control control, string text)
        {
            this.toolTip.SetToolTip(control, text);
        }

        public void AddClientControl(Control control)
        {
            if (control != null && !this.superTips.ContainsKey(control))
            {
                this.superTips[control] = null;
                control.MouseEnter += (s, e) =>
                {
                    SuperToolTip tip;
                    this.superTips.TryGetValue(control, out tip);
                    if (tip != null) this.toolTip.SetToolTip(control, tip.ToString());
                };
            }
        }

        public void SetSuperTip(Control control, SuperToolTip tip)
        {
            this.AddClientControl(control);
            this.superTips[control] = tip;
            this.toolTip.SetToolTip(control, tip?.ToString());
        }

        public SuperToolTip GetSuperTip(Control control)
        {
            SuperToolTip tip;
            return this.superTips.TryGetValue(control, out tip) ? tip : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) this.toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
