/*
 * Runs as a Windows service that answers UDP discovery broadcasts and carries out print requests
 * sent over TCP. Both channels carry JSON PellelorMessage envelopes. A Broad message naming a
 * locally known merchant gets back this machine's address. A PrintReport action passes a chain of
 * checks (known merchant, non-blank data, cached settings, report type attribute, printer, report
 * file) before a DevExpress report prints on a background task. Every reply this class builds sets
 * the end-connection flag, so TcpHelper_OnEndSendMessage closes the client afterwards. OnStart and
 * OnStop detach handlers before replacing or dropping the helpers.
 */
using Pellelor.PrintService.Enums;
using Pellelor.PrintService.Extensions;
using Pellelor.PrintService.Helper;
using Pellelor.PrintService.Model;
using TorsaZo.Attributes;
using TorsaZo.Class;
using TorsaZo.Helper;
using TorsaZo.Interface;
using System;
using System.Linq;
using System.ServiceProcess;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Threading;

namespace Pellelor.PrintService
{
    public partial class MainService : ServiceBase
    {
        /// <summary>
        /// Both fields are replaced in OnStart, so these first instances serve only until the
        /// service starts.
        /// </summary>
        private PellelorUdpHelper udpHelper = new PellelorUdpHelper() { ListenPort = 5566, BroadPort = 5577 };
        private PellelorTcpHelper tcpHelper = new PellelorTcpHelper() { ListenPort = 31608 };

        public MainService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The null checks below cover both the helpers created by the field initializers and the
        /// nulls left behind by OnStop.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            //启动时，添加防火墙规则
            PellelorFireWallHelper helper = new PellelorFireWallHelper();
            // Rules are added for ports 5566, 5577 and 31608, the same numbers given to the
            // helpers in the field initializers.
            helper.NetFwAddPorts("云帆打印服务", 5566, "upd");
            helper.NetFwAddPorts("云帆打印服务", 5577, "upd");
            helper.NetFwAddPorts("云帆打印服务", 31608, "tcp");

            //监听广播消息
            if (this.udpHelper != null)
            {
                // Stopping and unsubscribing the old helper before replacing it keeps a restart
                // from leaving two listeners running or a handler attached twice.
                this.udpHelper.StopListen();
                this.udpHelper.OnReceived -= this.UdpHelper_OnReceived;
            }
            this.udpHelper = new PellelorUdpHelper();
            this.udpHelper.OnReceived += this.UdpHelper_OnReceived;
            this.udpHelper.StartListen();

            //启动Socket连接
            if (this.tcpHelper != null)
            {
                this.tcpHelper.Stop();
                this.tcpHelper.OnReceivedMessage -= this.TcpHelper_OnReceivedMessage;
                this.tcpHelper.OnEndSendMessage -= this.TcpHelper_OnEndSendMessage;
            }
            this.tcpHelper = new PellelorTcpHelper();
            this.tcpHelper.OnReceivedMessage += this.TcpHelper_OnReceivedMessage;
            this.tcpHelper.OnEndSendMessage += this.TcpHelper_OnEndSendMessage;
            this.tcpHelper.Start();
        }

        /// <summary>
        /// Replies go through the UDP helper that raised the event. Any parse or send error is
        /// swallowed, so a malformed broadcast only results in no reply.
        /// </summary>
        private void UdpHelper_OnReceived(object sender, PellelorUdpEventArgs e)
        {
            var helper = sender as PellelorUdpHelper;

            //接收到其他实例的广播消息，判断是否有当前实例的连接，有，则发送UDP连接信息
            try
            {
                var message = e.Value.jsonDeserialize<PellelorMessage>();
                if (message != null && message.MessageType == PellelorMessageType.Broad)
                {
                    var merchant = message.Message.jsonDeserialize<MerchantInfo>();
                    // A reply is sent only when the broadcast names a merchant known locally and
                    // the TCP helper reports a non-blank IP address.
                    if (merchant != null && new PellelorPathHelper().HasMerchant(merchant.MerchantId) && !string.IsNullOrWhiteSpace(this.tcpHelper.GetIpAddress()))
                    {
                        // The reply is an anonymous JSON object, and a null host name is sent as
                        // an empty string.
                        helper.SendMessage(new { MerchantId = merchant.MerchantId, Ip = this.tcpHelper.GetIpAddress(), Windows = new PellelorWindowsHelper().GetWindowsVersion(), HostName = this.tcpHelper.GetHostName() ?? "" }.jsonSerialize());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fires after a TCP send. When that send was flagged to end the connection, the client
        /// socket is closed, and every reply built in this class carries that flag.
        /// </summary>
        private void TcpHelper_OnEndSendMessage(object sender, PellelorTcpEndEventArgs e)
        {
            var helper = sender as PellelorTcpHelper;

            if (e.OverConnection)
            {
                e.Client.Close();
            }
        }

        /// <summary>
        /// Blank text, envelopes other than Action, and actions other than PrintReport get no reply
        /// from this handler.
        /// </summary>
        private void TcpHelper_OnReceivedMessage(object sender, PellelorTcpClientEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Message))
            {
                var helper = sender as PellelorTcpHelper;
                var message = e.Message.jsonDeserialize<PellelorMessage>();
                if (message != null && message.MessageType == PellelorMessageType.Action)
                {
                    var action = message.Message.jsonDeserialize<PellelorActionMessage>();
                    if (action != null && action.ActionType == PellelorActionType.PrintReport)
                    {
                        // Each rejection below sends through the TCP helper with the
                        // end-connection flag set, so the client receives one failure text and is
                        // then disconnected.
                        if (!new PellelorPathHelper().HasMerchant(action.MerchantId))
                        {
                            helper.SendMessage(e.Client, new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.FailedMessage, MerchantId = action.MerchantId, OverConnected = true, Message = "非法用户，目标服务器拒绝执行打印服务!" } }.jsonSerialize(), true);
                        }
                        else
                        {
                            var printInfo = action.Message.jsonDeserialize<PrintInfo>();
                            // Data is checked through ToString, so a payload whose text form is
                            // blank is rejected as a format error.
                            if (printInfo == null || printInfo.Data == null || string.IsNullOrWhiteSpace(printInfo.Data.ToString()))
                            {
                                helper.SendMessage(e.Client, new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.FailedMessage, MerchantId = action.MerchantId, OverConnected = true, Message = "打印格式错误，请纠正后重试!" } }.jsonSerialize(), true);
                            }
                            else
                            {
                                // PrintReport reads the merchant's printer and report settings
                                // from this cache, so a merchant without one is refused here.
                                if (!new PellelorPathHelper().HasCache(action.MerchantId))
                                {
                                    helper.SendMessage(e.Client, new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.FailedMessage, MerchantId = action.MerchantId, OverConnected = true, Message = "目标服务器未配置报表打印设置，无法执行打印服务!\n请正确配置后重试！\n设置方法（PC端）：[系统设置]->[打印机]及[报表文件]" } }.jsonSerialize(), true);
                                }
                                else
                                {
                                    this.PrintReport(action, printInfo, e.Client);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works out the printer, report file, page size, copies and margins for the request's
        /// report type, deserializes the data, adds the company logo when one exists, and then
        /// prints. The first step that fails sends a failure reply and stops the method.
        /// </summary>
        private void PrintReport(IMerchant merchant, PrintInfo info, PellelorSocket client)
        {
            var setting = new PellelorPathHelper().GetCache(merchant.MerchantId);
            // The cache entry is checked part by part because the reflection lookups below read
            // values from both Printer and ReportPath.
            if (setting == null || setting.Setting == null || setting.Setting.Printer == null || setting.Setting.ReportPath == null)
            {
                client.SendMessage(new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "目标服务器未配置报表打印设置，无法执行打印服务!\n请正确配置后重试！\n设置方法（PC端）：[系统设置]->[打印机]及[报表文件]" } }.jsonSerialize(), true);
            }
            else
            {
                // Empty strings and -1 sizes act as not-found markers that the later checks
                // reject. Copies start at 1.
                string printerName = "";
                string reportPath = "";
                int reportHeight = -1;
                int reportWidth = -1;
                int printCopies = 1;
                // The Rectangle only holds four numbers here, in left, right, top, bottom order,
                // matching the Margins constructor used when printing. The default is 30 on each
                // side.
                Rectangle margs = new Rectangle(30, 30, 30, 30);
                object printDataSource = null;

                // Rejects numeric values that have no named member in PellelorReportType.
                if (!typeof(PellelorReportType).IsEnumDefined(info.Type))
                {
                    client.SendMessage(new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "打印数据格式解析错误，无法执行打印任务！\n请将客户端升级为最新版本后重试！" } }.jsonSerialize(), true);
                }
                else
                {
                    // The enum member's PellelorReportTypeAttribute names the PellelorPrinter
                    // property that holds the printer, the PellelorReportPath property that holds
                    // the file settings, and the type that Data is deserialized into.
                    var members = typeof(PellelorReportType).GetMember(info.Type.ToString());
                    if (members == null || !members.Any())
                    {
                        client.SendMessage(new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "打印数据格式解析错误，无法执行打印任务！\n请将客户端升级为最新版本后重试！" } }.jsonSerialize(), true);
                    }
                    else
                    {
                        var attrs = members.First().GetCustomAttributes(typeof(PellelorReportTypeAttribute), false) as PellelorReportTypeAttribute[];
                        if (attrs == null || !attrs.Any())
                        {
                            client.SendMessage(new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "打印数据格式解析错误，无法执行打印任务！\n请将客户端升级为最新版本后重试！" } }.jsonSerialize(), true);
                        }
                        else
                        {
                            var attr = attrs.First();
                            // Property names are matched case-insensitively. With no match,
                            // printerName stays empty and the request is refused at the printer
                            // check.
                            foreach (var item in typeof(PellelorPrinter).GetProperties())
                            {
                                if (item.Name.Equals(attr.PrinterPropertyName, StringComparison.OrdinalIgnoreCase))
                                {
                                    printerName = item.GetValue(setting.Setting.Printer, null)?.ToString() ?? "";
                                    break;
                                }
                            }
                            // With no matching property, or a null item, the path stays empty and
                            // the sizes stay at -1, which the file check later rejects.
                            foreach (var item in typeof(PellelorReportPath).GetProperties())
                            {
                                if (item.Name.Equals(attr.PathPropertyName, StringComparison.OrdinalIgnoreCase))
                                {
                                    var itemPath = item.GetValue(setting.Setting.ReportPath, null) as PellelorReportPathItem;
                                    if (itemPath == null)
                                        break;
                                    else
                                    {
                                        // A path starting with .\\ is taken relative to the
                                        // application folder after every .\\ in it is removed. For
                                        // example, .\\Reports\\Order.repx becomes ApplicationPath
                                        // combined with Reports\\Order.repx.
                                        reportPath = itemPath.Path.StartsWith(".\\") ? Path.Combine(PellelorPathHelper.ApplicationPath, itemPath.Path.Replace(".\\", "")) : itemPath.Path;
                                        reportWidth = itemPath.Width;
                                        reportHeight = itemPath.Height;
                                        printCopies = itemPath.PrintCopies;
                                        margs = new Rectangle(itemPath.Left, itemPath.Right, itemPath.Top, itemPath.Bottom);
                                        break;
                                    }
                                }
                            }

                            // The report binds to this object. A null result is answered as a data
                            // format error.
                            printDataSource = info.Data.jsonDeserialize(attr.DataSourceType);
                            if (printDataSource == null)
                            {
                                client.SendMessage(new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "打印数据格式解析错误，无法执行打印任务！\n请将客户端升级为最新版本后重试！" } }.jsonSerialize(), true);
                            }
                            else
                            {
                                if (string.IsNullOrWhiteSpace(printerName))
                                {
                                    client.SendMessage(new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "目标服务器未正确设置该报表对应的打印机，请正确设置后重试！\n设置方法（PC端）：[系统设置]->[打印机]" } }.jsonSerialize(), true);
                                }
                                else
                                {
                                    // This repeats the relative-path resolution, which changes
                                    // only paths that still start with .\\.
                                    reportPath = reportPath.StartsWith(".\\") ? Path.Combine(PellelorPathHelper.ApplicationPath, reportPath.Replace(".\\", "")) : reportPath;
                                    // Sizes still at -1 mean no report path item was read.
                                    if (string.IsNullOrWhiteSpace(reportPath) || !File.Exists(reportPath) || reportWidth <= -1 || reportHeight <= -1)
                                    {
                                        client.SendMessage(new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.FailedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "目标服务器报表文件不存在或设置错误，请正确设置后重试！\n设置方法（PC端）：[系统设置]->[报表文件]" } }.jsonSerialize(), true);
                                    }
                                    else
                                    {
                                        // When a logo path exists, it is written into the data's
                                        // OrderInfo.CompanyImage, found by case-insensitive
                                        // reflection. If OrderInfo is absent, not a class, null,
                                        // or lacks a writable Image property of that name, the
                                        // data is left unchanged.
                                        var logoPath = new PellelorPathHelper().CompanyImagePath(merchant);
                                        if (!string.IsNullOrWhiteSpace(logoPath))
                                        {
                                            foreach (var item in printDataSource.GetType().GetProperties())
                                            {
                                                if (item.Name.Equals("OrderInfo", StringComparison.OrdinalIgnoreCase) && item.PropertyType.IsClass)
                                                {
                                                    foreach (var p in item.PropertyType.GetProperties())
                                                    {
                                                        if (p.PropertyType == typeof(Image) && p.Name.Equals("CompanyImage", StringComparison.OrdinalIgnoreCase) && p.CanWrite)
                                                        {
                                                            var orderInfo = item.GetValue(printDataSource, null);
                                                            if (orderInfo != null)
                                                                p.SetValue(orderInfo, new Bitmap(PellelorPathHelper.ReadImage(logoPath)), null);
                                                            break;
                                                        }
                                                    }
                                                    // Only the first property named OrderInfo is
                                                    // examined.
                                                    break;
                                                }
                                            }
                                        }

                                        // Printing runs on a thread-pool task, so this handler
                                        // does not wait for it. The report is loaded from file for
                                        // each request and disposed after the last copy.
                                        Task.Run(() =>
                                        {
                                            using (XtraReport report = XtraReport.FromFile(reportPath, true))
                                            {
                                                try
                                                {
                                                    report.DataSource = printDataSource;
                                                    report.PrinterName = printerName;
                                                    // Scripts inside the report file can reference types
                                                    // from this assembly.
                                                    report.ScriptReferencesString = "./TorsaZo.dll";
                                                    report.PaperKind = PaperKind.Custom;
                                                    report.PageSize = new Size(reportWidth, reportHeight);
                                                    // Unpacks the holder in the order it was packed: X
                                                    // is left, Y is right, Width is top and Height is
                                                    // bottom.
                                                    report.Margins = new Margins(margs.X, margs.Y, margs.Width, margs.Height);
                                                    report.RequestParameters = false;
                                                    report.ShowPrintMarginsWarning = false;
                                                    report.ShowPrintStatusDialog = false;
                                                    // Content is scaled to fit one page in width.
                                                    report.PrintingSystem.Document.AutoFitToPagesWidth = 1;

                                                    // Each copy rebuilds and prints the document, then
                                                    // pauses 5 seconds. For PrintCopies 3 that is three
                                                    // print jobs over about 15 seconds, and for 0 or
                                                    // less nothing prints.
                                                    var copies = printCopies;
                                                    while (copies > 0)
                                                    {
                                                        report.CreateDocument(true);
                                                        report.Print();
                                                        copies--;

                                                        Thread.Sleep(5000);
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        });

                                        // The success reply goes out after a fixed 1.5 second
                                        // wait. It does not reflect whether printing worked,
                                        // because errors inside the task are caught there.
                                        Thread.Sleep(1500);
                                        client.SendMessage(new PellelorMessage() { MessageType = PellelorMessageType.Dialogue, Message = new PellelorDialogueMessage() { DialogueType = PellelorDialogueType.SuccessedMessage, MerchantId = merchant.MerchantId, OverConnected = true, Message = "正在打印中，请稍后！" } }.jsonSerialize(), true);
                                    }
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the handlers before dropping the helpers, so a later OnStart begins from null
        /// fields and builds fresh helpers.
        /// </summary>
        protected override void OnStop()
        {
            if (this.udpHelper != null)
            {
                this.udpHelper.StopListen();
                this.udpHelper.OnReceived -= this.UdpHelper_OnReceived;
            }
            this.udpHelper = null;

            if (this.tcpHelper != null)
            {
                this.tcpHelper.Stop();
                this.tcpHelper.OnReceivedMessage -= this.TcpHelper_OnReceivedMessage;
                this.tcpHelper.OnEndSendMessage -= this.TcpHelper_OnEndSendMessage;
            }
            this.tcpHelper = null;
        }
    }
}
