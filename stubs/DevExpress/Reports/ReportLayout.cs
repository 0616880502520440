// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using DevExpress.XtraPrinting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Lays a report out into pages: top margin band, report header, page header, one detail band
    /// per data row, report footer, page footer and bottom margin band, starting a new page when a
    /// band does not fit. Each control's text is taken (bindings applied, BeforePrint raised) as
    /// its band is placed, so the pages keep what was printed.
    /// </summary>
    internal class ReportLayout
    {
        private readonly XtraReport _report;
        private readonly object _data;
        private readonly float _scale;
        private List<List<PageItem>> _pages;
        private List<PageItem> _page;
        private float _y;

        public ReportLayout(XtraReport report)
        {
            _report = report;
            _data = report.DataSource ?? report.Tag;
            _scale = 100F / report.Dpi;
        }

        /// <summary>
        /// Lays out only the margin, report header and footer, page header and footer and detail
        /// bands; group bands and detail report bands are never printed here, unlike the library.
        /// </summary>
        public void Build(List<List<PageItem>> pages)
        {
            _pages = pages;
            _pages.Clear();
            NewPage(_report.Bands.Find<ReportHeaderBand>());
            DetailBand detail = _report.Bands.Find<DetailBand>();
            if (detail != null)
            {
                foreach (object row in Rows())
                {
                    int copies = detail.RepeatBy == null || row == null ? 1 : Convert.ToInt32(Resolve(row, detail.RepeatBy, out _) ?? 1);
                    for (int i = 0; i < copies; i++) Place(detail, row);
                }
            }
            Place(_report.Bands.Find<ReportFooterBand>(), _data);
            EndPage();
        }

        private List<object> Rows()
        {
            var rows = new List<object>();
            object list = string.IsNullOrEmpty(_report.DataMember) ? _data : Resolve(_data, _report.DataMember, out _);
            if (list is IListSource source) list = source.GetList();
            if (list is IEnumerable items && !(list is string))
            {
                foreach (object item in items) rows.Add(item);
            }
            else if (list != null)
            {
                rows.Add(list);
            }
            if (rows.Count == 0)
            {
                for (int i = 0; i < _report.ReportPrintOptions.DetailCountOnEmptyDataSource; i++) rows.Add(null);
            }
            return rows;
        }

        private float FooterHeight
        {
            get
            {
                PageFooterBand footer = _report.Bands.Find<PageFooterBand>();
                return footer == null ? 0F : footer.HeightF;
            }
        }

        /// <summary>Starts a page; the first page's report header goes above its page header.</summary>
        private void NewPage(ReportHeaderBand reportHeader = null)
        {
            _page = new List<PageItem>();
            _pages.Add(_page);
            PlaceAt(_report.Bands.Find<TopMarginBand>(), _data, 0F);
            _y = _report.Margins.Top;
            if (reportHeader != null)
            {
                PlaceAt(reportHeader, _data, _y);
                _y += reportHeader.HeightF;
            }
            PageHeaderBand header = _report.Bands.Find<PageHeaderBand>();
            if (header != null)
            {
                PlaceAt(header, _data, _y);
                _y += header.HeightF;
            }
        }

        private void EndPage()
        {
            float bottom = _report.PageHeight - _report.Margins.Bottom;
            PlaceAt(_report.Bands.Find<PageFooterBand>(), _data, bottom - FooterHeight);
            PlaceAt(_report.Bands.Find<BottomMarginBand>(), _data, bottom);
        }

        private void Place(Band band, object row)
        {
            if (band == null) return;
            float limit = _report.PageHeight - _report.Margins.Bottom - FooterHeight;
            if (_y + band.HeightF > limit && _page.Count > 0 && _y > _report.Margins.Top)
            {
                EndPage();
                NewPage();
            }
            PlaceAt(band, row, _y);
            _y += band.HeightF;
        }

        private void PlaceAt(Band band, object row, float top)
        {
            if (band == null) return;
            band.RaiseBeforePrint();
            foreach (XRControl c in band.Controls)
            {
                ApplyBindings(c, row);
                c.RaiseBeforePrint();
                var bounds = new RectangleF((_report.Margins.Left + c.LocationFloat.X) * _scale, (top + c.LocationFloat.Y) * _scale,
                    c.SizeF.Width * _scale, c.SizeF.Height * _scale);
                _page.Add(new PageItem(c, bounds, c.Text));
            }
        }

        /// <summary>A "Text" binding without its own data object reads the row, then the report's data.</summary>
        private void ApplyBindings(XRControl c, object row)
        {
            // Only the Text binding is applied; the library also applies bindings of other
            // properties.
            XRBinding binding = c.DataBindings["Text"];
            if (binding == null || binding.DataSource != null) return;
            bool found;
            string text = binding.TextFrom(row, out found);
            if (!found) text = binding.TextFrom(_data, out found);
            c.Text = text;
        }

        /// <summary>Follows a dotted property path ("OrderInfo.Code"); an empty path is the object itself.</summary>
        internal static object Resolve(object source, string path, out bool found)
        {
            found = source != null;
            if (string.IsNullOrEmpty(path) || source == null) return source;
            object value = source;
            foreach (string part in path.Split('.'))
            {
                PropertyDescriptor p = value == null ? null : TypeDescriptor.GetProperties(value)[part];
                if (p == null)
                {
                    found = false;
                    return null;
                }
                value = p.GetValue(value);
            }
            return value;
        }
    }

    /// <summary>One control as printed on a page: its bounds in hundredths of an inch and its text.</summary>
    internal class PageItem
    {
        private static readonly Font DefaultFont = new Font("SimSun", 9F);

        public PageItem(XRControl control, RectangleF bounds, string text)
        {
            Control = control;
            Bounds = bounds;
            Text = text ?? "";
        }

        public XRControl Control { get; }
        public RectangleF Bounds { get; }
        public string Text { get; }

        public void Draw(Graphics g)
        {
            XRControl c = Control;
            PaddingInfo pad = c.Padding;
            float p = pad.Dpi > 0 ? 100F / pad.Dpi : 1F;
            var inner = new RectangleF(Bounds.X + pad.Left * p, Bounds.Y + pad.Top * p,
                Math.Max(0F, Bounds.Width - (pad.Left + pad.Right) * p), Math.Max(0F, Bounds.Height - (pad.Top + pad.Bottom) * p));
            Font font = c.Font ?? DefaultFont;
            if (c is XRBarCode barCode)
            {
                barCode.Draw(g, inner, Text, font);
            }
            else if (Text.Length > 0)
            {
                using (StringFormat format = Format(c))
                {
                    // Text is always black here, whereas the library uses the control's ForeColor.
                    g.DrawString(Text, font, Brushes.Black, inner, format);
                }
            }
            DrawBorders(g, c);
        }

        private void DrawBorders(Graphics g, XRControl c)
        {
            if (c.Borders == BorderSide.None) return;
            // Borders are always black here; the library uses BorderColor.
            using (var pen = new Pen(Color.Black, Math.Max(1F, c.BorderWidth)))
            {
                RectangleF r = Bounds;
                if ((c.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((c.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((c.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                if ((c.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }

        private static StringFormat Format(XRControl c)
        {
            var format = new StringFormat();
            int a = (int)c.TextAlignment;
            format.Alignment = (StringAlignment)(a % 3);
            format.LineAlignment = (StringAlignment)(a / 3);
            if (!c.WordWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            if (c.AutoWidth) format.FormatFlags |= StringFormatFlags.NoClip;
            return format;
        }
    }
}
