/*
 * A QR code control that fetches and shows a code on one background thread and, optionally, polls
 * for its scan result on a second thread. The fetch loop raises OnGetCode up to CodeCount times,
 * CodeIntervals ms apart, and shows each successful code on the UI thread. While a code is shown,
 * the polling loop raises OnPolling up to PollingCount times, PollingIntervals ms apart, and
 * raises OnScan once a handler reports success with a Value. Handlers steer both loops through the
 * Error, QrCode, Value and Message fields of the event args. The threads share _qrCode and abort
 * each other when either ends the run; Start restarts both, and Stop and Dispose abort them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.BarCode;
using Pellelor.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    [DefaultProperty("Text")]
    [ToolboxItem(true)]
    public class PellelorQrCode : BarCodeControl
    {
        public delegate void GetCodeHandler(object sender, PellelorEventArgs.QrCodeGetCodeEventArgs e);

        public delegate void PollingHandler(object sender, PellelorEventArgs.QrCodePollingEventArgs e);

        public delegate void ScanedHandler(object sender, PellelorEventArgs.QrCodeScanEventArgs e);

        public delegate void StartHandler(object sender, EventArgs e);

        public delegate void StopHandler(object sender, PellelorEventArgs.QrCodeStopEventArgs e);

        /// <summary>
        /// Thread running GetCodeLoop; a new one is created on each RunTask, and Stop clears it.
        /// </summary>
        private Thread _getThread;

        /// <summary>
        /// Created only when Pollinged is true, so it can stay null for a whole run.
        /// </summary>
        private Thread _pollingThread;

        /// <summary>
        /// 二维码获取次数
        /// </summary>
        [Description("二维码获取次数")]
        [Category("属性")]
        [DefaultValue(typeof(int), "1")]
        public int CodeCount { get; set; } = 1;

        /// <summary>
        /// 轮询时间间隔(单位ms)
        /// </summary>
        [Description("轮询时间间隔，单位毫秒")]
        [Category("属性")]
        [DefaultValue(typeof(int), "1000")]
        public int PollingIntervals { get; set; } = 1000;

        /// <summary>
        /// 轮询次数
        /// </summary>
        [Description("轮询次数")]
        [Category("属性")]
        [DefaultValue(typeof(int), "60")]
        public int PollingCount { get; set; } = 60;

        /// <summary>
        /// 获取二维码时间间隔(单位ms)
        /// </summary>
        [Description("二维码获取时间间隔，单位毫秒")]
        [Category("属性")]
        [DefaultValue(typeof(int), "60000")]
        public int CodeIntervals { get; set; } = 60000;

        /// <summary>
        /// 是否启用轮询
        /// </summary>
        [Description("是否启用轮询")]
        [Category("属性")]
        [DefaultValue(typeof(bool), "true")]
        public bool Pollinged { get; set; } = true;

        /// <summary>
        /// The code currently on screen. The fetch thread writes it and the polling thread reads
        /// it; while it is empty, polling iterations skip OnPolling.
        /// </summary>
        protected string _qrCode;

        public event GetCodeHandler OnGetCode;

        public event StopHandler OnStop;

        public event PollingHandler OnPolling;

        public event ScanedHandler OnScan;

        public event StartHandler OnStart;

        /// <summary>
        /// Start sets this true after launching the threads and Stop sets it false; neither loop
        /// changes it when it ends on its own.
        /// </summary>
        public bool IsRunning { get; set; }

        /// <summary>
        /// 构造函数,对二维码的外观及编码方式进行了初始化
        /// </summary>
        public PellelorQrCode()
        {
            this.InitializeComponent();
            this.AutoModule = true;
            this.BackColor = Color.White;
            this.Name = "loginQrCode";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowText = false;
            this.Size = new System.Drawing.Size(260, 260);
            // Byte compaction with error correction level Q and a fixed version 3 symbol (29×29
            // modules).
            this.Symbology = (BarCodeGeneratorBase)new DevExpress.XtraPrinting.BarCode.QRCodeGenerator()
            {
                CompactionMode = QRCodeCompactionMode.Byte,
                ErrorCorrectionLevel = QRCodeErrorCorrectionLevel.Q,
                Version = QRCodeVersion.Version3
            };
            this.VerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.VerticalTextAlignment = DevExpress.Utils.VertAlignment.Center;
            // Stays hidden until the first successful fetch makes it visible.
            this.Visible = false;
        }

        /// <summary>
        /// 开启任务(非阻塞)
        /// </summary>
        public void Start()
        {
            // Calling Stop first means a repeated Start aborts the previous run's threads before
            // creating new ones.
            Stop();
            OnStart?.Invoke(this, new EventArgs());
            // Cleared before the threads start, so the new poller cannot use a code left from the
            // previous run.
            _qrCode = "";
            this.Visible = false;
            RunTask();
            IsRunning = true;
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            this._getThread?.Abort();
            this._pollingThread?.Abort();
            this._getThread?.DisableComObjectEagerCleanup();
            this._pollingThread?.DisableComObjectEagerCleanup();
            this._getThread = null;
            this._pollingThread = null;
            IsRunning = false;
        }

        /// <summary>
        /// 运行任务
        /// </summary>
        protected virtual void RunTask()
        {
            _getThread = null;
            _getThread = new Thread(GetCodeLoop);
            _getThread.IsBackground = true;
            _getThread.Start();

            if (Pollinged)
            {
                _pollingThread = null;
                _pollingThread = new Thread(() =>
                {
                    var i = 0;
                    // The counter only advances while Parent exists and has a handle, so waiting
                    // for a parent does not use up PollingCount. With the defaults of 60 polls and
                    // 1000 ms, polling lasts about 60 s after the control is parented.
                    while ((this.Parent != null && this.Parent.IsHandleCreated ? i++ : i) < PollingCount)
                    {
                        if (this.Parent != null && this.Parent.IsHandleCreated && !string.IsNullOrWhiteSpace(_qrCode))
                        {
                            var e = new PellelorEventArgs.QrCodePollingEventArgs() { QrCode = _qrCode };
                            OnPolling?.Invoke(this, e);

                            // Succeed with a null Value means not scanned yet, so polling
                            // continues. Succeed with a Value clears the code, raises OnScan on
                            // the UI thread, stops the fetch thread and ends polling.
                            if (e.Error == PellelorWebError.Succeed)
                            {
                                if (e.Value != null)
                                {
                                    _qrCode = "";
                                    this?.Invoke(new Action(() =>
                                    {
                                        OnScan?.Invoke(this, new PellelorEventArgs.QrCodeScanEventArgs() { Value = e.Value });
                                    }));

                                    this._getThread?.Abort();
                                    break;
                                }
                            }
                            else if (e.Error == PellelorWebError.Tips)
                            {
                                this._getThread?.Abort();
                                this?.Invoke(new Action(() =>
                                {
                                    this.Visible = false;
                                    OnStop?.Invoke(this, new PellelorEventArgs.QrCodeStopEventArgs()
                                    {
                                        Message = e.Message,
                                        SourceErrorCode = e.SourceErrorCode
                                    });
                                }));
                                break;
                            }
                        }

                        // The sleep happens on every pass, including passes skipped for a missing
                        // parent or an empty code.
                        Thread.Sleep(PollingIntervals);
                    }
                });

                _pollingThread.IsBackground = true;
                _pollingThread.Start();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        #region 设计器生成代码

        /// <summary>
        /// 组件设计器变量.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源.
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                this._getThread?.Abort();
                this._pollingThread?.Abort();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 — 不要修改
        /// 使用代码编辑器修改此方法的内容.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion 设计器生成代码

        private void GetCodeLoop()
        {
            var i = 0;
            // Counts only passes made while the parent has a handle. With the defaults, CodeCount
            // 1 and CodeIntervals 60000, one code is fetched and shown for 60 s, and then the loop
            // ends.
            while ((this.Parent != null && this.Parent.IsHandleCreated ? i++ : i) < CodeCount)
            {
                if (this.Parent != null && this.Parent.IsHandleCreated)
                {
                    var e = new PellelorEventArgs.QrCodeGetCodeEventArgs();
                    this.OnGetCode?.Invoke(this, e);

                    if (e.Error == Enums.PellelorWebError.Succeed)
                    {
                        // Invoke runs Text and Visible on the UI thread and blocks until they are
                        // set. _qrCode is assigned afterwards, so the poller only sees a code once
                        // it is displayed.
                        this?.Invoke(new Action(() =>
                        {
                            this.Text = e.QrCode;
                            this.Visible = true;
                        }));
                        _qrCode = e.QrCode;
                    }
                    else
                    {
                        // On any non-success result the code is cleared and the poller aborted;
                        // only Tips also raises OnStop with the handler's message.
                        _qrCode = "";
                        if (e.Error == Enums.PellelorWebError.Tips)
                        {
                            this?.Invoke(new Action(() =>
                            {
                                this.Visible = false;
                                OnStop?.Invoke(this, new PellelorEventArgs.QrCodeStopEventArgs()
                                {
                                    Message = e.Message,
                                    SourceErrorCode = e.SourceErrorCode
                                });
                            }));
                        }

                        _pollingThread?.Abort();
                        break;
                    }

                    Thread.Sleep(CodeIntervals);
                }
            }

            // Runs after every exit from the loop, whether counts ran out or an error broke it. It
            // hides the control, raises OnStop with empty args and aborts the poller, so a Tips
            // error raises OnStop twice.
            this._qrCode = "";
            this?.Invoke(new Action(() =>
            {
                this.Visible = false;
                OnStop?.Invoke(this, new PellelorEventArgs.QrCodeStopEventArgs() { });
            }));
            _pollingThread?.Abort();
        }

        /// <summary>
        /// Unlike the loops, this sets Visible and raises an empty OnStop directly on the calling
        /// thread, without Invoke.
        /// </summary>
        private void HideAndStop()
        {
            this.Visible = false;
            OnStop?.Invoke(this, new PellelorEventArgs.QrCodeStopEventArgs()
            {
            });
        }
    }
}
