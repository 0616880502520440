// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit
    {
        HundredthsOfAnInch,
        TenthsOfAMillimeter
    }

    /// <summary>
    /// A report: bands of controls bound to DataSource (or, when that is null, to Tag). Sizes,
    /// margins and control bounds are in report units, Dpi units per inch (100, or 254 for
    /// tenths of a millimetre). CreateDocument lays the pages out; printing draws them as images
    /// for the PNG printer stand-in (PrinterStandIn.PngPrinter).
    /// </summary>
    public class XtraReport : Component, ISupportInitialize
    {
        private ReportUnit _reportUnit;
        private PaperKind _paperKind = PaperKind.Letter;

        public string Name { get; set; }
        public object Tag { get; set; }
        public object DataSource { get; set; }
        /// <summary>Path (from DataSource) of the list whose items the detail band prints.</summary>
        public string DataMember { get; set; }
        public string PrinterName { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
        public float Dpi { get; set; } = 100F;
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool RequestParameters { get; set; } = true;
        public string ScriptReferencesString { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public XtraReportScripts Scripts { get; } = new XtraReportScripts();
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        /// <summary>Raised first thing when the document is built, so the report can fetch or reshape its data.</summary>
        public event EventHandler<EventArgs> DataSourceDemanded;

        public ReportUnit ReportUnit
        {
            get { return _reportUnit; }
            set
            {
                _reportUnit = value;
                Dpi = value == ReportUnit.TenthsOfAMillimeter ? 254F : 100F;
            }
        }

        public Size PageSize
        {
            get { return new Size(PageWidth, PageHeight); }
            set
            {
                PageWidth = value.Width;
                PageHeight = value.Height;
            }
        }

        /// <summary>A standard paper sets the page size to it; Custom keeps PageSize.</summary>
        public PaperKind PaperKind
        {
            get { return _paperKind; }
            set
            {
                _paperKind = value;
                if (value == PaperKind.A4) SetPaper(827, 1169);
                else if (value == PaperKind.Letter) SetPaper(850, 1100);
            }
        }

        private void SetPaper(int widthHundredthsInch, int heightHundredthsInch)
        {
            PageWidth = (int)Math.Round(widthHundredthsInch * Dpi / 100F);
            PageHeight = (int)Math.Round(heightHundredthsInch * Dpi / 100F);
        }

        public static XtraReport FromFile(string path, bool loadState)
        {
            return ReportFile.Load(path);
        }

        public XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (Band band in Bands)
            {
                XRControl found = band.FindControl(name, ignoreCase);
                if (found != null) return found;
            }
            return null;
        }

        public void CreateDocument()
        {
            DataSourceDemanded?.Invoke(this, EventArgs.Empty);
            new ReportLayout(this).Build(PrintingSystem.Document.Pages);
        }

        public void CreateDocument(bool buildPagesInBackground)
        {
            CreateDocument();
        }

        /// <summary>Prints on PrinterName (a folder of the PNG printer stand-in).</summary>
        public void Print()
        {
            using (ReportPrintTool tool = new ReportPrintTool(this))
            {
                tool.Print();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class XtraReportScripts : XRControlScripts
    {
        public string OnDataSourceDemanded { get; set; }
    }

    public class ReportPrintOptions
    {
        /// <summary>How many times the detail band prints when there are no data rows.</summary>
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }
}
