// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Colours, font and text options of an element; the painting of the stand-in reads only some of them.</summary>
    public class AppearanceObject
    {
        public static Font DefaultFont { get; set; } = System.Windows.Forms.Control.DefaultFont;
        private Font font;
        public AppearanceObject() { }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font
        {
            get { return this.font ?? DefaultFont; }
            set { this.font = value; }
        }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }

        /// <summary>
        /// Assign here copies the colours, the font field and the image, but not Options,
        /// TextOptions or GradientMode, unlike the suite's Assign, which copies those settings too.
        /// </summary>
        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            this.BackColor = source.BackColor;
            this.BackColor2 = source.BackColor2;
            this.ForeColor = source.ForeColor;
            this.BorderColor = source.BorderColor;
            this.font = source.font;
            this.Image = source.Image;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        /// <summary>
        /// FormatType is ignored here: any non-empty FormatString formats an IFormattable value,
        /// and a string containing "{" is used as a composite format. The suite applies
        /// FormatString only when FormatType is not None.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null) return "";
            if (!string.IsNullOrEmpty(this.FormatString) && value is IFormattable f)
            {
                string fs = this.FormatString;
                if (fs.Contains("{")) return string.Format(fs, value);
                return f.ToString(fs, null);
            }
            return value.ToString();
        }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { this.X = x; this.Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(System.Windows.Forms.Keys key) { this.Key = key; }
        public System.Windows.Forms.Keys Key { get; }
    }
}
