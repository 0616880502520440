// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of a report page holding controls.</summary>
    public class Band : XRControl
    {
        public float HeightF { get; set; }
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    /// <summary>Printed once per data row.</summary>
    public class DetailBand : Band
    {
        /// <summary>The row's field that says how many times the row is printed (Repeat in the report file: a label's copies).</summary>
        internal string RepeatBy { get; set; }
    }

    public class PageFooterBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class BandCollection : IEnumerable
    {
        private readonly List<Band> _items = new List<Band>();

        public void Add(Band band)
        {
            _items.Add(band);
        }

        public void AddRange(Band[] bands)
        {
            _items.AddRange(bands);
        }

        /// <summary>The first band of type T, or null.</summary>
        internal T Find<T>() where T : Band
        {
            foreach (Band b in _items)
                if (b is T t) return t;
            return null;
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }
}
