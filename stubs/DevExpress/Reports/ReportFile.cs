// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using DevExpress.XtraPrinting;
using System;
using System.Drawing;
using System.Globalization;
using System.Xml.Linq;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Reads a report file: a small XML document.
    /// <code>
    /// &lt;Report Name="..." Unit="HundredthsOfAnInch|TenthsOfAMillimeter" PageWidth="850" PageHeight="1100"
    ///         Margins="left,right,top,bottom" DataMember="SourceList" Font="SimSun,9"&gt;
    ///   &lt;ReportHeader Height="80"&gt;
    ///     &lt;Label Name="Code" Bounds="x,y,width,height" Text="..." Bind="OrderInfo.Code" Format="单号: {0}"
    ///            Font="SimSun,14,Bold" Align="MiddleCenter" Borders="All" WordWrap="false" Padding="l,r,t,b"/&gt;
    ///     &lt;BarCode Bounds="..." Bind="OrderInfo.Code" ShowText="true"/&gt;
    ///   &lt;/ReportHeader&gt;
    ///   &lt;PageHeader/&gt; &lt;Detail/&gt; &lt;ReportFooter/&gt; &lt;PageFooter/&gt; &lt;TopMargin/&gt; &lt;BottomMargin/&gt;
    /// &lt;/Report&gt;
    /// </code>
    /// Numbers are in report units. Bind is a property path: in Detail, of the current item of the
    /// DataMember list (falling back to the data source); elsewhere, of the data source (the
    /// report's DataSource, or its Tag when DataSource is null). "OrderInfo.Code|Code" binds the
    /// first of the paths that the data has. Format is a composite format of the value ("{0:0.00}").
    /// &lt;Detail Repeat="Qty"&gt; prints each row as many times as its field says (a label's copies).
    /// The files the client loads are in 008_Pellelor/rep/.
    /// </summary>
    internal static class ReportFile
    {
        public static XtraReport Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            var report = new XtraReport();
            report.Name = (string)root.Attribute("Name");
            report.DataMember = (string)root.Attribute("DataMember");
            if (root.Attribute("Unit") != null) report.ReportUnit = (ReportUnit)Enum.Parse(typeof(ReportUnit), (string)root.Attribute("Unit"));
            if (root.Attribute("PageWidth") != null) report.PageWidth = (int)root.Attribute("PageWidth");
            if (root.Attribute("PageHeight") != null) report.PageHeight = (int)root.Attribute("PageHeight");
            if (root.Attribute("Margins") != null)
            {
                float[] m = Numbers((string)root.Attribute("Margins"));
                report.Margins = new System.Drawing.Printing.Margins((int)m[0], (int)m[1], (int)m[2], (int)m[3]);
            }
            Font font = ParseFont((string)root.Attribute("Font"));
            foreach (XElement e in root.Elements())
            {
                Band band = NewBand(e.Name.LocalName);
                band.Name = (string)e.Attribute("Name") ?? e.Name.LocalName;
                band.Dpi = report.Dpi;
                band.HeightF = (float?)e.Attribute("Height") ?? 0F;
                if (band is DetailBand detail) detail.RepeatBy = (string)e.Attribute("Repeat");
                foreach (XElement ce in e.Elements()) band.Controls.Add(NewControl(ce, report.Dpi, font));
                report.Bands.Add(band);
            }
            return report;
        }

        private static Band NewBand(string kind)
        {
            switch (kind)
            {
                case "TopMargin": return new TopMarginBand();
                case "BottomMargin": return new BottomMarginBand();
                case "ReportHeader": return new ReportHeaderBand();
                case "PageHeader": return new PageHeaderBand();
                case "Detail": return new DetailBand();
                case "PageFooter": return new PageFooterBand();
                case "ReportFooter": return new ReportFooterBand();
                default: throw new FormatException("Unknown report band: " + kind);
            }
        }

        private static XRControl NewControl(XElement e, float dpi, Font reportFont)
        {
            XRControl c;
            if (e.Name.LocalName == "BarCode") c = new XRBarCode { ShowText = (bool?)e.Attribute("ShowText") ?? true };
            else if (e.Name.LocalName == "Label") c = new XRLabel();
            else throw new FormatException("Unknown report control: " + e.Name.LocalName);
            c.Name = (string)e.Attribute("Name");
            c.Dpi = dpi;
            c.Text = (string)e.Attribute("Text") ?? "";
            float[] b = Numbers((string)e.Attribute("Bounds") ?? "0,0,0,0");
            c.LocationFloat = new DevExpress.Utils.PointFloat(b[0], b[1]);
            c.SizeF = new SizeF(b[2], b[3]);
            c.Font = ParseFont((string)e.Attribute("Font")) ?? reportFont;
            if (e.Attribute("Align") != null) c.TextAlignment = (TextAlignment)Enum.Parse(typeof(TextAlignment), (string)e.Attribute("Align"));
            if (e.Attribute("Borders") != null) c.Borders = (BorderSide)Enum.Parse(typeof(BorderSide), (string)e.Attribute("Borders"));
            if (e.Attribute("WordWrap") != null) c.WordWrap = (bool)e.Attribute("WordWrap");
            if (e.Attribute("Padding") != null)
            {
                float[] p = Numbers((string)e.Attribute("Padding"));
                c.Padding = new PaddingInfo((int)p[0], (int)p[1], (int)p[2], (int)p[3], dpi);
            }
            if (e.Attribute("Bind") != null) c.DataBindings.Add(new XRBinding("Text", null, (string)e.Attribute("Bind"), (string)e.Attribute("Format")));
            return c;
        }

        private static float[] Numbers(string text)
        {
            string[] parts = text.Split(',');
            var values = new float[parts.Length];
            for (int i = 0; i < parts.Length; i++) values[i] = float.Parse(parts[i].Trim(), CultureInfo.InvariantCulture);
            return values;
        }

        /// <summary>"family,size" or "family,size,Bold"; null when not given.</summary>
        private static Font ParseFont(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            string[] parts = text.Split(',');
            FontStyle style = parts.Length > 2 ? (FontStyle)Enum.Parse(typeof(FontStyle), parts[2].Trim()) : FontStyle.Regular;
            return new Font(parts[0].Trim(), float.Parse(parts[1].Trim(), CultureInfo.InvariantCulture), style);
        }
    }
}
