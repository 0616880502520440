// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using DevExpress.XtraPrinting.BarCode;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting.BarCode
{
    /// <summary>The kind of bar code a control draws; only Code 128 is drawn as bars.</summary>
    public abstract class BarCodeGeneratorBase
    {
    }

    public enum Code128Charset
    {
        CharsetAuto
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
        /// <summary>Code 128 symbol widths (bar, space, ...) for values 0..106; 106 is the stop.</summary>
        private static readonly string[] Patterns = (
            "212222 222122 222221 121223 121322 131222 122213 122312 132212 221213 221312 231212 112232 122132 " +
            "122231 113222 123122 123221 223211 221132 221231 213212 223112 312131 311222 321122 321221 312212 " +
            "322112 322211 212123 212321 232121 111323 131123 131321 112313 132113 132311 211313 231113 231311 " +
            "112133 112331 132131 113123 113321 133121 313121 211331 231131 213113 213311 213131 311123 311321 " +
            "331121 312113 312311 332111 314111 221411 431111 111224 111422 121124 121421 141122 141221 112214 " +
            "112412 122114 122411 142112 142211 241211 221114 413111 241112 134111 111242 121142 121241 114212 " +
            "124112 124211 411212 421112 421211 212141 214121 412121 111143 111341 131141 114113 114311 411113 " +
            "411311 113141 114131 311141 411131 211412 211214 211232 2331112").Split(' ');

        public Code128Charset CharacterSet { get; set; } = Code128Charset.CharsetAuto;

        /// <summary>Module widths of the whole symbol (set B: start, data, check, stop), bars first.</summary>
        internal static List<int> Encode(string text)
        {
            var values = new List<int> { 104 };
            foreach (char ch in text)
            {
                if (ch >= 32 && ch < 127) values.Add(ch - 32);
            }
            int check = 104;
            for (int i = 1; i < values.Count; i++) check += values[i] * i;
            values.Add(check % 103);
            values.Add(106);
            var widths = new List<int>();
            foreach (int v in values)
            {
                foreach (char w in Patterns[v]) widths.Add(w - '0');
            }
            return widths;
        }
    }

    public class QRCodeGenerator : BarCodeGeneratorBase
    {
        public QRCodeCompactionMode CompactionMode { get; set; }
        public QRCodeErrorCorrectionLevel ErrorCorrectionLevel { get; set; }
        public QRCodeVersion Version { get; set; }
    }

    public enum QRCodeCompactionMode
    {
        Byte
    }

    public enum QRCodeErrorCorrectionLevel
    {
        Q
    }

    public enum QRCodeVersion
    {
        Version3
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>A bar code in a report: Code 128 bars with the text under them.</summary>
    public class XRBarCode : XRControl
    {
        public bool AutoModule { get; set; }
        public float Module { get; set; } = 2F;
        public bool ShowText { get; set; } = true;
        public BarCodeGeneratorBase Symbology { get; set; } = new Code128Generator();

        internal void Draw(Graphics g, RectangleF r, string text, Font font)
        {
            float textHeight = ShowText ? font.GetHeight(g) : 0F;
            // Only Code 128 draws bars; a QRCodeGenerator shows just the text, unlike the library,
            // which draws the QR symbol.
            if (Symbology is Code128Generator && text.Length > 0)
            {
                List<int> widths = Code128Generator.Encode(text);
                int modules = 0;
                foreach (int w in widths) modules += w;
                // Module and AutoModule are ignored; bars always fill the width, whereas the
                // library uses Module unless AutoModule is set.
                float module = r.Width / modules;
                float x = r.X;
                float barHeight = Math.Max(1F, r.Height - textHeight);
                for (int i = 0; i < widths.Count; i++)
                {
                    if (i % 2 == 0) g.FillRectangle(Brushes.Black, x, r.Y, widths[i] * module, barHeight);
                    x += widths[i] * module;
                }
            }
            if (ShowText)
            {
                using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
                {
                    g.DrawString(text, font, Brushes.Black, r, format);
                }
            }
        }
    }
}
