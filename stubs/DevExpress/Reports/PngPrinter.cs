// Stand-in for a printer. These machines have none, and Mono's PrintDocument.Print (and even setting
// PrinterSettings.PrinterName) fails without one, so printing draws each page into a PNG file under
// the folder that the program's .config names (appSettings "PrinterOutput", relative to the
// program's folder; default "printed" beside the program), in a subfolder named after the printer.
// A report job also writes "<job>.txt" beside its pages: the texts it drew, page by page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace PrinterStandIn
{
    public static class PngPrinter
    {
        /// <summary>Pixels per inch of the written pages.</summary>
        public const int Resolution = 200;

        /// <summary>The folder the pages go to (each printer gets a subfolder in it).</summary>
        public static string OutputFolder
        {
            get
            {
                string value = null;
                string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                if (File.Exists(config))
                {
                    XElement add = XDocument.Load(config).Descendants("appSettings").Elements("add")
                        .FirstOrDefault(e => (string)e.Attribute("key") == "PrinterOutput");
                    value = (string)add?.Attribute("value");
                }
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.IsNullOrWhiteSpace(value) ? "printed" : value);
            }
        }

        /// <summary>A blank page of pageSize (hundredths of an inch) drawn by draw in hundredths of an inch.</summary>
        public static Bitmap RenderPage(Size pageSize, Action<Graphics> draw)
        {
            float scale = Resolution / 100F;
            var bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(pageSize.Width * scale)), Math.Max(1, (int)Math.Ceiling(pageSize.Height * scale)));
            // Drawn at 100 dots per inch scaled up, so that units are hundredths of an inch and
            // fonts keep their size; the file says its real resolution.
            bitmap.SetResolution(100F, 100F);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                g.ScaleTransform(scale, scale);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                draw(g);
            }
            bitmap.SetResolution(Resolution, Resolution);
            return bitmap;
        }

        /// <summary>
        /// Prints a PrintDocument on printerName through its own BeginPrint, PrintPage and EndPrint
        /// handlers, on an A4 page with margins of one inch. Returns the files written.
        /// </summary>
        public static List<string> Print(PrintDocument document, string printerName)
        {
            var pageSize = new Size(827, 1169);
            var pageBounds = new Rectangle(Point.Empty, pageSize);
            var marginBounds = new Rectangle(100, 100, pageSize.Width - 200, pageSize.Height - 200);
            Type type = typeof(PrintDocument);
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var printArgs = new PrintEventArgs();
            type.GetMethod("OnBeginPrint", flags).Invoke(document, new object[] { printArgs });
            var files = new List<string>();
            if (printArgs.Cancel) return files;
            string job = NewJob(printerName, document.DocumentName);
            bool more = true;
            for (int page = 1; more; page++)
            {
                PrintPageEventArgs pageArgs = null;
                using (Bitmap bitmap = RenderPage(pageSize, g =>
                {
                    pageArgs = new PrintPageEventArgs(g, marginBounds, pageBounds, document.DefaultPageSettings);
                    type.GetMethod("OnPrintPage", flags).Invoke(document, new object[] { pageArgs });
                }))
                {
                    if (pageArgs.Cancel) break;
                    files.Add(Save(bitmap, job, page));
                }
                more = pageArgs.HasMorePages;
            }
            type.GetMethod("OnEndPrint", flags).Invoke(document, new object[] { printArgs });
            return files;
        }

        /// <summary>Writes pages already drawn (see RenderPage) and their texts as one job.</summary>
        internal static List<string> Print(string printerName, string documentName, IList<Bitmap> pages, IList<IEnumerable<string>> texts)
        {
            string job = NewJob(printerName, documentName);
            var files = new List<string>();
            for (int i = 0; i < pages.Count; i++) files.Add(Save(pages[i], job, i + 1));
            var lines = new List<string>();
            for (int i = 0; i < texts.Count; i++)
            {
                lines.Add("--- " + (i + 1));
                lines.AddRange(texts[i]);
            }
            File.WriteAllLines(job + ".txt", lines);
            files.Add(job + ".txt");
            return files;
        }

        /// <summary>The path (without ending) that a new job's files start with; its folder exists.</summary>
        private static string NewJob(string printerName, string documentName)
        {
            string folder = Path.Combine(OutputFolder, SafeName(string.IsNullOrWhiteSpace(printerName) ? "默认打印机" : printerName));
            Directory.CreateDirectory(folder);
            string job = Path.Combine(folder, SafeName(string.IsNullOrWhiteSpace(documentName) ? "document" : documentName) + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
            string unique = job;
            for (int n = 2; File.Exists(unique + "-1.png") || File.Exists(unique + ".txt"); n++) unique = job + "-" + n;
            return unique;
        }

        private static string Save(Bitmap page, string job, int number)
        {
            string file = job + "-" + number + ".png";
            page.Save(file, ImageFormat.Png);
            return file;
        }

        /// <summary>A name fit for one path segment (Windows printer names may hold \ and :).</summary>
        private static string SafeName(string name)
        {
            char[] bad = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(name.Trim().Select(c => bad.Contains(c) ? '_' : c).ToArray());
        }
    }
}
