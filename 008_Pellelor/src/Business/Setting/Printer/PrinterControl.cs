/*
 * Builds a settings panel with one labelled drop-down per printer role. Each drop-down lists the
 * printers installed on this machine and is bound to the matching property of a single
 * PellelorPrinter object, so selections flow straight into that object. Save hands the same object
 * back.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pellelor.Interface;
using TorsaZo.Class;

namespace Pellelor.Business.Setting.Printer
{
    /// <summary>
    /// 打印机设置：为每种单据选择打印机
    /// </summary>
    public partial class PrinterControl : UserControl, ISettingControl
    {
        /// <summary>
        /// Shared by every combo's binding; Save returns this same instance.
        /// </summary>
        private readonly PellelorPrinter _Printer;

        /// <summary>
        /// Only builds the designer layout; _Printer stays null and no rows are added.
        /// </summary>
        public PrinterControl()
        {
            InitializeComponent();
        }

        public PrinterControl(PellelorPrinter printer) : this()
        {
            // A null argument gets a fresh object, so every binding has a source.
            _Printer = printer ?? new PellelorPrinter();
            // y is the top of the next row. Each AddPrinter call moves it down by 40, so the five
            // rows sit at 20, 60, 100, 140 and 180.
            var y = 20;
            AddPrinter("小票打印机:", nameof(PellelorPrinter.RetailTicketPrinter), ref y);
            AddPrinter("单据打印机:", nameof(PellelorPrinter.DocumentPrinter), ref y);
            AddPrinter("报表打印机:", nameof(PellelorPrinter.ReportPrinter), ref y);
            AddPrinter("服务单打印机:", nameof(PellelorPrinter.ServicePrinter), ref y);
            AddPrinter("标码打印机:", nameof(PellelorPrinter.ProductCodePrinter), ref y);
        }

        /// <summary>
        /// 一行：标题和列出本机打印机的下拉框，绑定到 PellelorPrinter 的属性
        /// </summary>
        private void AddPrinter(string caption, string property, ref int y)
        {
            var label = new LabelControl { Text = caption, Location = new Point(20, y + 3), Width = 100 };
            var combo = new ComboBoxEdit { Location = new Point(130, y), Width = 300, Name = property };
            // The list is read once, when the row is built.
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                combo.Properties.Items.Add(name);
            }
            // OnPropertyChanged writes each new selection into _Printer at once, with formatting
            // off.
            combo.DataBindings.Add("EditValue", _Printer, property, false, DataSourceUpdateMode.OnPropertyChanged);
            groupControl1.Controls.Add(label);
            groupControl1.Controls.Add(combo);
            y += 40;
        }

        /// <summary>
        /// 返回编辑后的打印机设置
        /// </summary>
        public object Save()
        {
            return _Printer;
        }
    }
}
