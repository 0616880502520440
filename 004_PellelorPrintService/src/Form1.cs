/*
 * Hosts a network print service in a Windows Forms window. On load it opens firewall ports and
 * starts two listeners: a UDP listener that answers discovery broadcasts, and a TCP listener that
 * takes print requests. A broadcast naming a merchant known to the local path helper gets a JSON
 * reply with this machine's IP address, Windows version and host name. A TCP print request is
 * checked step by step, and the first failed check sends a failure dialogue back on the same
 * client and stops. A request that passes is turned into printer, report file, page size, margins
 * and copies, then printed by DevExpress on a background task while a success dialogue is sent.
 */
using System;
using System.Linq;
using DevExpress.XtraReports.UI;
using Pellelor.PrintService.Extensions;

namespace Pellelor.PrintService
{
    /// <summary>
    /// The form serves only as a lifetime for the listeners: it has no controls, and its load and
    /// close overrides start and stop the network services.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starting values only; OnStart stops this instance and replaces it with a new helper
        /// before listening.
        /// </summary>
        private Helper.PellelorTcpHelper tcpHelper = new Helper.PellelorTcpHelper { ListenPort = 31608 };
        /// <summary>
        /// Like the TCP field, this is replaced in OnStart, so only the instance created there
        /// receives broadcasts.
        /// </summary>
        private Helper.PellelorUdpHelper udpHelper = new Helper.PellelorUdpHelper { ListenPort = 5566, BroadPort = 5577 };
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the services after the base load logic, so they begin once the window has been
        /// created.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            OnStart();
        }

        /// <summary>
        /// Opens the firewall ports first, then rebuilds both listeners. Each old helper is stopped
        /// and its handlers detached before the new one is created, so a repeated call never leaves
        /// two subscriptions on the same handler.
        /// </summary>
        protected void OnStart()
        {
            Helper.PellelorFireWallHelper fwHelper = new Helper.PellelorFireWallHelper();

            fwHelper.NetFwAddPorts("示例打印服务", 5566, "upd");
            fwHelper.NetFwAddPorts("示例打印服务", 5577, "upd");
            fwHelper.NetFwAddPorts("示例打印服务", 31608, "tcp");

            if (udpHelper != null)
            {
                udpHelper.StopListen();
                udpHelper.OnReceived -= UdpHelper_OnReceived;
            }

            udpHelper = new Helper.PellelorUdpHelper();
            udpHelper.OnReceived += UdpHelper_OnReceived;
            udpHelper.StartListen();

            if (tcpHelper != null)
            {
                tcpHelper.Stop();
                tcpHelper.OnReceivedMessage -= TcpHelper_OnReceivedMessage;
                tcpHelper.OnEndSendMessage -= TcpHelper_OnEndSendMessage;
            }
            tcpHelper = new Helper.PellelorTcpHelper();
            tcpHelper.OnReceivedMessage += TcpHelper_OnReceivedMessage;
            tcpHelper.OnEndSendMessage += TcpHelper_OnEndSendMessage;
            tcpHelper.Start();
        }

        /// <summary>
        /// Answers discovery broadcasts. Only a Broad message whose body parses as MerchantInfo for
        /// a merchant present on this machine gets a reply. The reply goes through the sending UDP
        /// helper, and any exception drops the broadcast silently.
        /// </summary>
        private void UdpHelper_OnReceived(object sender, Helper.PellelorUdpEventArgs e)
        {
            Helper.PellelorUdpHelper helper = (Helper.PellelorUdpHelper)sender;
            try
            {
                Model.PellelorMessage message = e.Value.jsonDeserialize<Model.PellelorMessage>();
                if (message == null)
                {
                    return;
                }
                if (message.MessageType != Enums.PellelorMessageType.Broad)
                {
                    return;
                }
                Model.MerchantInfo merchantInfo = message.Message.jsonDeserialize<Model.MerchantInfo>();
                if (merchantInfo == null)
                {
                    return;
                }
                Reports.Helper.PellelorPathHelper pathHelper = new Reports.Helper.PellelorPathHelper();
                if (!pathHelper.HasMerchant(merchantInfo.MerchantId))
                {
                    return;
                }
                // With no local IP address there is nothing useful to advertise, so the broadcast
                // is ignored.
                if (string.IsNullOrWhiteSpace(tcpHelper.GetIpAddress()))
                {
                    return;
                }

                Helper.WindowsVersion windowsVersion = new Helper.PellelorWindowsHelper().GetWindowsVersion();
                // Replies with an anonymous object serialized to JSON; a null host name becomes an
                // empty string so the field is always present.
                helper.SendMessage(new { merchantId = merchantInfo.MerchantId, ip = tcpHelper.GetIpAddress(), version = windowsVersion, name = tcpHelper.GetHostName() ?? "" }.jsonSerialize());
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// When the end-of-send event reports OverConnection, the client socket is closed here.
        /// Every dialogue this form sends sets OverConnected to true and passes true to
        /// SendMessage.
        /// </summary>
        private void TcpHelper_OnEndSendMessage(object sender, Helper.PellelorTcpEndEventArgs e)
        {
            Helper.PellelorTcpHelper helper = (Helper.PellelorTcpHelper)sender;
            if (e.OverConnection)
            {
                e.Client.Close();
            }
        }

        /// <summary>
        /// Accepts only an Action message whose action is PrintReport. Malformed or other messages
        /// are dropped without a reply. Once the action is known, each failed check below replies
        /// with a FailedMessage dialogue carrying the action's merchant id and returns. Only a
        /// request that passes every check reaches PrintReport.
        /// </summary>
        private void TcpHelper_OnReceivedMessage(object sender, Helper.PellelorTcpClientEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(e.Message))
            {
                return;
            }
            Helper.PellelorTcpHelper helper = (Helper.PellelorTcpHelper)sender;
            Model.PellelorMessage message = e.Message.jsonDeserialize<Model.PellelorMessage>();
            if (message == null)
            {
                return;
            }
            if (message.MessageType != Enums.PellelorMessageType.Action)
            {
                return;
            }
            Model.PellelorActionMessage action = message.Message.jsonDeserialize<Model.PellelorActionMessage>();
            if (action == null)
            {
                return;
            }
            if (action.ActionType != Enums.PellelorActionType.PrintReport)
            {
                return;
            }

            Reports.Helper.PellelorPathHelper pathHelper = new Reports.Helper.PellelorPathHelper();
            // A merchant unknown to this machine is refused before its print payload is even
            // parsed.
            if (!pathHelper.HasMerchant(action.MerchantId))
            {
                helper.SendMessage(e.Client,
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = action.MerchantId, OverConnected = true, Message = "非法用户，目标服务器拒绝执行打印服务!" } }.jsonSerialize(), true);
                return;
            }

            Model.PrintInfo printInfo = action.Message.jsonDeserialize<Model.PrintInfo>();
            if (printInfo == null)
            {
                helper.SendMessage(e.Client,
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = action.MerchantId, OverConnected = true, Message = "打印格式错误，请纠正后重试!" } }.jsonSerialize(), true);
                return;
            }
            if (printInfo.Data == null)
            {
                helper.SendMessage(e.Client,
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = action.MerchantId, OverConnected = true, Message = "打印格式错误，请纠正后重试!" } }.jsonSerialize(), true);
                return;
            }
            // Data must render as non-blank text, not merely be non-null; for example, an empty
            // string payload fails this check.
            if (string.IsNullOrWhiteSpace(printInfo.Data.ToString()))
            {
                helper.SendMessage(e.Client,
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = action.MerchantId, OverConnected = true, Message = "打印格式错误，请纠正后重试!" } }.jsonSerialize(), true);
                return;
            }
            // A missing settings cache is reported here; PrintReport checks the cache contents
            // again when it loads it.
            if (!pathHelper.HasCache(action.MerchantId))
            {
                helper.SendMessage(e.Client,
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = action.MerchantId, OverConnected = true, Message = "目标服务器未配置报表打印设置，无法执行打印服务!\n请正确配置后重试！\n设置方法（PC端）：[系统设置]->[打印机]及[报表文件]" } }.jsonSerialize(), true);
                return;
            }

            // The action is passed as the IMerchant, so PrintReport reads the merchant id from it.
            PrintReport(action, printInfo, e.Client);
        }
        /// <summary>
        /// Resolves the request into print parameters and prints it. It loads the merchant's cache,
        /// uses the PellelorReportTypeAttribute on the info.Type enum member to find which printer
        /// property, which report path property and which data source type apply, and deserializes
        /// the data into that type. It then validates the printer and file, injects a company logo
        /// if one exists, and prints on a background task.
        /// </summary>
        private void PrintReport(Reports.Interface.IMerchant merchant, Model.PrintInfo info, Helper.PellelorSocket client)
        {
            Reports.Class.PellelorCache cache = new Reports.Helper.PellelorPathHelper().GetCache(merchant.MerchantId);
            if (cache == null
                || cache.Setting == null
                || cache.Setting.Printer == null
                || cache.Setting.ReportPath == null)
            {
                client.SendMessage(
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "目标服务器未配置报表打印设置，无法执行打印服务!\n请正确配置后重试！\n设置方法（PC端）：[系统设置]->[打印机]及[报表文件]" } }.jsonSerialize(), true);
                return;
            }

            string printerName = "";
            string reportPath = "";
            // -1 marks a size that no matching path item has set; the file check below rejects any
            // negative width or height.
            int reportHeight = -1;
            int reportWidth = -1;
            int printCopies = 1;
            // The rectangle only holds four margins. X is left, Y is right, Width is top and
            // Height is bottom, matching the order of the Margins constructor used later; with no
            // path item the margins default to 30 each.
            System.Drawing.Rectangle margs = new System.Drawing.Rectangle(30, 30, 30, 30);
            object printDataSource = null;

            // An undefined numeric type, for example one sent by a client with newer report types,
            // is refused before any reflection on the enum.
            if (!Enum.IsDefined(typeof(Enums.PellelorReportType), info.Type))
            {
                client.SendMessage(
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "打印数据格式解析错误，无法执行打印任务！\n请将客户端升级为最新版本后重试！" } }.jsonSerialize(), true);
                return;
            }
            // Reads the attribute from the enum member whose name matches info.Type; a member
            // without the attribute yields an empty array and fails the next check.
            var attribute = typeof(Enums.PellelorReportType).GetMember(info.Type.ToString()).FirstOrDefault()?.GetCustomAttributes(typeof(Reports.Attributes.PellelorReportTypeAttribute), false);
            if (attribute?.Any() != true)
            {
                client.SendMessage(
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "打印数据格式解析错误，无法执行打印任务！\n请将客户端升级为最新版本后重试！" } }.jsonSerialize(), true);
                return;
            }
            Reports.Attributes.PellelorReportTypeAttribute reportType = attribute.FirstOrDefault() as Reports.Attributes.PellelorReportTypeAttribute;
            if (reportType == null)
            {
                client.SendMessage(
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "打印数据格式解析错误，无法执行打印任务！\n请将客户端升级为最新版本后重试！" } }.jsonSerialize(), true);
                return;
            }
            // 打印机
            foreach (var prop in typeof(Reports.Class.PellelorPrinter).GetProperties())
            {
                // Names are matched case-insensitively. If no property matches, printerName stays
                // empty and the request is refused at the printer check below.
                if (prop.Name.Equals(reportType.PrinterPropertyName, StringComparison.OrdinalIgnoreCase))
                {
                    printerName = prop.GetValue(cache.Setting.Printer, null)?.ToString() ?? "";
                    break;
                }
            }
            // 打印设置
            foreach (var prop in typeof(Reports.Class.PellelorReportPath).GetProperties())
            {
                if (prop.Name.Equals(reportType.PathPropertyName, StringComparison.OrdinalIgnoreCase))
                {
                    // A matching property that holds no PellelorReportPathItem leaves the defaults
                    // in place, so the -1 size fails the file check below.
                    Reports.Class.PellelorReportPathItem path = prop.GetValue(cache.Setting.ReportPath, null) as Reports.Class.PellelorReportPathItem;
                    if (path != null)
                    {
                        reportPath = path.Path;
                        reportWidth = path.Width;
                        reportHeight = path.Height;
                        printCopies = path.PrintCopies;
                        margs = new System.Drawing.Rectangle(path.Left, path.Right, path.Top, path.Bottom);
                    }
                    break;
                }
            }
            // 打印数据
            printDataSource = info.Data.jsonDeserialize(reportType.DataSourceType);
            if (printDataSource == null)
            {
                client.SendMessage(
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "打印数据格式解析错误，无法执行打印任务！\n请将客户端升级为最新版本后重试！" } }.jsonSerialize(), true);
                return;
            }
            // Checked after deserialization, so a bad payload is reported before a missing
            // printer.
            if (string.IsNullOrWhiteSpace(printerName))
            {
                client.SendMessage(
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "目标服务器未正确设置该报表对应的打印机，请正确设置后重试！\n设置方法（PC端）：[系统设置]->[打印机]" } }.jsonSerialize(), true);
                return;
            }
            // A path starting with .\ is made relative to the application folder; for example,
            // .\r\a.repx becomes ApplicationPath combined with r\a.repx. Any other path is used as
            // given.
            reportPath = reportPath.StartsWith(".\\") ? System.IO.Path.Combine(Reports.Helper.PellelorPathHelper.ApplicationPath, reportPath.Replace(".\\", "")) : reportPath;
            if (string.IsNullOrWhiteSpace(reportPath) || !System.IO.File.Exists(reportPath) || reportWidth <= -1 || reportHeight <= -1)
            {
                client.SendMessage(
                    new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "目标服务器报表文件不存在或设置错误，请正确设置后重试！\n设置方法（PC端）：[系统设置]->[报表文件]" } }.jsonSerialize(), true);
                return;
            }

            // The logo is set only when the data source has a class-typed property named
            // OrderInfo, and that type has a writable Image property named CompanyImage. Names are
            // compared case-insensitively.
            string logoPath = new Reports.Helper.PellelorPathHelper().CompanyImagePath(merchant);
            if (!string.IsNullOrWhiteSpace(logoPath))
            {
                foreach (var prop in printDataSource.GetType().GetProperties())
                {
                    if (prop.Name.Equals("OrderInfo", StringComparison.OrdinalIgnoreCase) && prop.PropertyType.IsClass)
                    {
                        foreach (var item in prop.PropertyType.GetProperties())
                        {
                            if (item.PropertyType == typeof(System.Drawing.Image) && item.Name.Equals("CompanyImage", StringComparison.OrdinalIgnoreCase) && item.CanWrite)
                            {
                                // Writes a new Bitmap built from the read image into the OrderInfo
                                // object held by the data source.
                                item.SetValue(prop.GetValue(printDataSource, null), new System.Drawing.Bitmap(Reports.Helper.PellelorPathHelper.ReadImage(logoPath)), null);
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            // Printing runs on a thread-pool task, so the reply below does not wait for it. The
            // report is disposed when the task ends, and any print exception is swallowed inside
            // the task.
            System.Threading.Tasks.Task.Run(() =>
            {
                using (DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportPath, true))
                {
                    try
                    {
                        report.DataSource = printDataSource;
                        report.PrinterName = printerName;
                        report.ScriptReferencesString = "./TorsaZo.dll";
                        report.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                        report.PageSize = new System.Drawing.Size(reportWidth, reportHeight);
                        report.Margins = new System.Drawing.Printing.Margins(margs.X, margs.Y, margs.Width, margs.Height);
                        // Parameter prompts, margin warnings and status dialogs are turned off so
                        // printing needs no user interaction.
                        report.RequestParameters = false;
                        report.ShowPrintMarginsWarning = false;
                        report.ShowPrintStatusDialog = false;
                        // Scales the printed output to fit one page width.
                        report.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        // Prints once per copy. A count of 0 or less prints nothing, and each copy
                        // is rebuilt and followed by a 5-second pause, including the last.
                        while (printCopies > 0)
                        {
                            report.CreateDocument(true);
                            report.Print();
                            printCopies--;
                            System.Threading.Thread.Sleep(5000);
                        }
                    }
                    catch { }
                }
            });
            // Waits 1.5 seconds and then reports success; this reply does not depend on the
            // outcome of the print task.
            System.Threading.Thread.Sleep(1500);
            client.SendMessage(
                new Model.PellelorMessage { MessageType = Enums.PellelorMessageType.Dialogue, Message = new Model.PellelorDialogueMessage { DialogueType = Enums.PellelorDialogueType.SuccessedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "正在打印中，请稍后！" } }.jsonSerialize(), true);
        }

        /// <summary>
        /// Mirrors OnStart: stops both listeners and detaches the handlers, then clears the fields
        /// before the base close logic runs.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            if (udpHelper != null)
            {
                udpHelper.StopListen();
                udpHelper.OnReceived -= UdpHelper_OnReceived;
            }
            udpHelper = null;

            if (tcpHelper != null)
            {
                tcpHelper.Stop();
                tcpHelper.OnReceivedMessage -= TcpHelper_OnReceivedMessage;
                tcpHelper.OnEndSendMessage -= TcpHelper_OnEndSendMessage;
            }
            tcpHelper = null;

            base.OnClosed(e);
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }
    }
}
