/*
 * Shows a small progress window while product images are fetched for a list of URLs. The
 * URL-taking constructor starts a background thread that drops every URL whose local file already
 * exists. It sets Counts to the number left and starts one asynchronous DownLoadImage call per
 * URL. Each call ends in CallbackFunc, which saves the image and a thumbnail and raises
 * CurrentCount under countLock. It then moves the progress bar on the UI thread and closes the
 * form once every download has reported back, and closing the form aborts the background thread.
 */
using Pellelor.Helper;
using Pellelor.Limit;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Pellelor.Business.Depot.Image
{
    using FormBase;
    using System.ComponentModel;

    public class DownLoadProcess : PellelorBaseForm
    {
        public DownLoadProcess()
        {
            InitializeComponent();
        }

        protected DevExpress.XtraEditors.ProgressBarControl ProgressBarControl
        {
            get { return progressBarControl1; }
        }

        /// <summary>
        /// Downloading starts from inside the constructor, so the worker may run before the window
        /// handle exists; the waits on IsHandleCreated below cover that.
        /// </summary>
        public DownLoadProcess(string[] urls) :this()
        {
            DownLoad(urls);
        }
        public sealed class DownLoadResult
        {
            public System.Drawing.Image Image { set; get; }
            public string Url { set; get; }
        }
        /// <summary>
        /// Counts is the number of URLs actually fetched, set on the worker thread; CurrentCount is
        /// raised only inside countLock by the callbacks.
        /// </summary>
        public int Counts { set; get; }
        public int CurrentCount { set; get; }
        protected delegate DownLoadResult BeginDownLoad(string url);
        /// <summary>
        /// Overwritten for each URL; callbacks take their own delegate from the IAsyncResult
        /// instead of reading this field.
        /// </summary>
        private BeginDownLoad handler;
        private readonly object countLock = new object();
        private void DownLoad(string[] urls)
        {
            PellelorPathHelper imageHelper = new PellelorPathHelper(Limit.Com.User.MerchantIdentification, Limit.Com.Date);
            thread = new Thread(() =>
            {
                List<string> urls1 = new List<string>();

                foreach (string url in urls)
                {
                    // A URL is skipped when the local path the helper maps it to already holds a
                    // file.
                    if (!File.Exists(imageHelper.ProductUrlToLocalPath(url)))
                    {
                        urls1.Add(url);
                    }
                }

                // With nothing to fetch the form closes itself; Invoke needs a window handle,
                // hence the spin until one exists. Counts then becomes zero and the loop below
                // starts nothing.
                if (!urls1.Any())
                {
                    while (!IsHandleCreated);
                    this?.Invoke(new Action(() =>
                    {
                        this.Close();
                    }));
                }

                string[] newUrls = urls1.ToArray();

                Counts = newUrls.Count();
                CurrentCount = 0;

                for (int index = 0; index < newUrls.Length; index++)
                {
                    handler = new BeginDownLoad(DownLoadImage);
                    // BeginInvoke runs DownLoadImage on a thread-pool thread and calls
                    // CallbackFunc when it returns, so downloads run side by side and finish in
                    // any order.
                    handler?.BeginInvoke(newUrls[index],CallbackFunc,null);
                }

            });
            thread.Start();
        }

        protected virtual DownLoadResult DownLoadImage(string url)
        {
            PellelorDownLoadHelper loadHelper = new PellelorDownLoadHelper();
            
            var image = loadHelper.DownLoad(PellelorPathHelper.GetFullUrl(url));
            
            return new DownLoadResult { Image = image, Url = url };
        }
        protected virtual void CallbackFunc(IAsyncResult result)
        {
           // EndInvoke is called on the delegate instance that began the call, read from the
           // remoting AsyncResult; it returns the DownLoadResult or rethrows an exception from the
           // download.
           var handler = (BeginDownLoad)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
           DownLoadResult downLoadResult = handler?.EndInvoke(result);

            if (downLoadResult != null && downLoadResult.Image!=null && !string.IsNullOrWhiteSpace(downLoadResult.Url))
            {
                // Saving with Encoder.Quality 80 and making a 200x200 thumbnail run on a separate
                // task, so this callback counts the item as done without waiting for the files.
                Task.Run(() => 
                {
                    var newImageHelper = new PellelorPathHelper(Limit.Com.User.MerchantIdentification, Limit.Com.Date);
                    PellelorGraphicHelper.SaveImage(downLoadResult.Image, newImageHelper.ProductUrlToLocalPath(downLoadResult.Url), System.Drawing.Imaging.Encoder.Quality, 80L);
                    PellelorGraphicHelper.CreateThumbImage(newImageHelper.ProductUrlToLocalPath(downLoadResult.Url),new System.Drawing.Size(200,200));
                });
            }

            // A null result or image still counts, so the bar reaches the end and the form closes
            // even when some images are missing.
            int done;
            lock (countLock)
            {
                done = ++CurrentCount;
            }

            // Any exception from the UI calls in this block, such as Invoke on a form that is
            // already closing, is swallowed by the empty catch.
            try
            {
                if(this.IsHandleCreated && this != null)
                this.Invoke(new Action(() =>
                {
                    if (ProgressBarControl != null)
                    {
                        // Percent from the two counters, e.g. 3 of 8 done gives 0.375 × 100 =
                        // 37.5, truncated to 37.
                        ProgressBarControl.Position = (int)(((float)CurrentCount / (float)Counts) * 100);
                    }
                }));

                // done holds this callback's own increment, so the callback whose increment
                // reaches Counts closes the form even if CurrentCount has moved on.
                if(done >= Counts && this != null)
                {
                    while (!this.IsHandleCreated && !this.IsDisposed) Thread.Yield();
                    this.Invoke(new Action(() => {
                        this.Close();
                    }));
                }
            }
            catch{ }

        }
        Thread thread;
        /// <summary>
        /// Runs whether the user or a callback closes the window; any exception from Abort is
        /// ignored.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            try
            {
                thread.Abort();
            }
            catch { }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a fixed-size window with a status label above the progress bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(25, 43);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(378, 18);
            this.progressBarControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "文件下载中,请稍后.....";
            // 
            // DownLoadProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(434, 85);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownLoadProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文件下载";
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
