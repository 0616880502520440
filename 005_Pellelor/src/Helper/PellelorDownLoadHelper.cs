/*
 * Downloads images over HTTP in three ways: LoadImageAsync fetches one image on a pool task and
 * hands the decoded Image, or null, to a callback; DownLoad fetches one and returns it; and the
 * dictionary overload of Download saves a batch of url-to-path pairs to disk. For a batch, a
 * worker thread stores the number of non-blank URLs in Counts, then starts OnDownLoad through
 * downloadHandler's BeginInvoke for each. Each finished call hands a DownloadResult to
 * CallbackFunc, which advances CurrentCount and raises OnError, OnDownloading and OnCompleted.
 * Every request path installs CheckValidationResult as the process-wide ServicePointManager
 * certificate callback. Stop aborts the dispatching thread and sets the flag that is checked
 * before each dispatch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Pellelor.PellelorEventArgs;

namespace Pellelor.Helper
{
    /// <summary>
    /// 下载图片辅助类
    /// </summary>
    public class PellelorDownLoadHelper
    {
        /// <summary>
        /// Matches OnDownLoad, so BeginInvoke can run one item on a pool thread and EndInvoke in
        /// CallbackFunc can return its DownloadResult.
        /// </summary>
        protected delegate DownloadResult BeginDownload(string url, string path);

        /// <summary>
        /// Carries one item's outcome from OnDownLoad to CallbackFunc; Ok is the bool returned by
        /// Download(url, path).
        /// </summary>
        protected sealed class DownloadResult
        {
            #region 属性

            public string Path { get; set; }
            public string Url { get; set; }
            public bool Ok { get; set; }

            #endregion
        }

        /// <summary>
        /// Reassigned to OnDownLoad before each dispatch; CallbackFunc gets the delegate back from
        /// the AsyncResult instead of reading this field.
        /// </summary>
        protected PellelorDownLoadHelper.BeginDownload downloadHandler;
        /// <summary>
        /// Holds the batch dispatching thread so Stop can abort it; each batch call replaces it.
        /// </summary>
        private Thread thread;
        /// <summary>
        /// Reset at each batch start and read before each item is dispatched, so items already
        /// queued keep running after Stop.
        /// </summary>
        private bool stop;
        public delegate void AsyncImageAction(Image Image);

        /// <summary>
        /// 异步下载图片
        /// </summary>
        /// <param name="imageUrl">图片地址</param>
        /// <param name="action">下载完成后显示图片</param>
        public void LoadImageAsync(string imageUrl, AsyncImageAction action)
        {
            // A blank URL returns at once and the action is never called.
            if (string.IsNullOrWhiteSpace(imageUrl))
            {
                return;
            }

            Task.Run(() =>
              {
                  // ServicePointManager settings are static, so setting them here affects every
                  // request in the process, not only this one.
                  ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
                  ServicePointManager.DefaultConnectionLimit = 1024;
                  Image BitMapImage = null;
                  try
                  {
                      HttpWebRequest wReq = (HttpWebRequest)WebRequest.Create(imageUrl);
                      wReq.KeepAlive = false;
                      wReq.Timeout = 15000;
                      // HTTP/1.0 with keep-alive off gives each request its own connection; the
                      // 15-second timeout is half that of the other two paths.
                      wReq.ProtocolVersion = HttpVersion.Version10;

                      using (HttpWebResponse wResponse = (HttpWebResponse)wReq.GetResponse())
                      {
                          // A bad URL, a timeout, an error status thrown as WebException or
                          // undecodable data all end in the empty catch, leaving BitMapImage null
                          // for the action.
                          BitMapImage = Image.FromStream(wResponse.GetResponseStream());
                          wResponse.Close();
                      }
                  }
                  catch
                  {
                  }
                  if (action != null)
                  {
                      // The action runs on a pool thread while this task waits in EndInvoke, so an
                      // exception thrown by the action surfaces in the task, and UI work inside
                      // the action needs marshalling to the UI thread.
                      var result = action.BeginInvoke(BitMapImage, null, null);
                      action.EndInvoke(result);
                  }
              });
        }

        /// <summary>
        /// 下载图片
        /// </summary>
        /// <param name="url">图片地址</param>
        /// <returns></returns>
        public Image DownLoad(string url)
        {
            // Blocks the caller for up to 30 seconds and returns null on any failure instead of
            // throwing.
            ServicePointManager.DefaultConnectionLimit = 1024;
            Image BitMapImage = null;
            try
            {
                ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
                HttpWebRequest wReq = (HttpWebRequest)WebRequest.Create(url);
                wReq.KeepAlive = false;
                wReq.Timeout = 30000;
                wReq.ProtocolVersion = HttpVersion.Version10;

                using (HttpWebResponse wResponse = (HttpWebResponse)wReq.GetResponse())
                {
                    BitMapImage = Image.FromStream(wResponse.GetResponseStream());
                    wResponse.Close();
                }
            }
            catch
            {
            }
            return BitMapImage;
        }

        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain,
         SslPolicyErrors errors)
        {
            // A server certificate passes only when SslPolicyErrors is None; a name mismatch or
            // chain error makes the request fail.
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// 下载中
        /// </summary>
        public event OnDownloadHandler OnDownloading;
        /// <summary>
        /// Raised only for items that succeed, after CurrentCount rises; with Counts 4 and a third
        /// success, CompletionRate is (int)(3 / 4f * 100) = 75.
        /// </summary>
        public delegate void OnDownloadHandler(object sender, PellelorDownloadingEventArgs e);

        /// <summary>
        /// 下载完成
        /// </summary>
        public event OnCompleteHandler OnCompleted;
        public delegate void OnCompleteHandler(object sender, EventArgs e);

        /// <summary>
        /// 下载失败
        /// </summary>
        public event OnErrorHandler OnError;
        public delegate void OnErrorHandler(object sender, PellelorDownloadBaseEventArgs e);

        /// <summary>
        /// 下载的图片数
        /// </summary>
        protected int Counts { get; set; }

        /// <summary>
        /// 已下载的图片数
        /// </summary>
        protected int CurrentCount { get; set; }

        /// <summary>
        /// 下载图片
        /// </summary>
        /// <param name="url">图片地址</param>
        /// <param name="path">保存路径</param>
        /// <returns></returns>
        protected virtual bool Download(string url, string path)
        {
            // A blank url or path returns false before the file system or network is touched.
            if (string.IsNullOrWhiteSpace(url) || string.IsNullOrWhiteSpace(path))
            {
                return false;
            }
            try
            {
                // The directory is created and any old file deleted first, so the Append-mode
                // stream below starts on an empty file instead of adding to old content.
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;

                HttpWebRequest wReq = (HttpWebRequest)WebRequest.Create(url);
                wReq.KeepAlive = false;
                wReq.Timeout = 30000;
                wReq.ProtocolVersion = HttpVersion.Version10;

                using (HttpWebResponse wResponse = (HttpWebResponse)wReq.GetResponse())
                {
                    // A NotFound status returns false here; failures that throw land in the catch
                    // and return false too.
                    if (wResponse.StatusCode == HttpStatusCode.NotFound)
                    {
                        return false;
                    }
                    using (Stream httpStream = wResponse.GetResponseStream())
                    {
                        // Copies the body in chunks of up to 1024 bytes until Read returns 0; a
                        // 2500-byte body with full reads is written as 1024, 1024 and 452 bytes.
                        byte[] buffer = new byte[1024];
                        int count = httpStream.Read(buffer, 0, buffer.Length);
                        // FileShare.ReadWrite lets other readers and writers open the file while
                        // it is being filled.
                        using (FileStream fileStream = new FileStream(path, FileMode.Append,
                            FileAccess.Write, FileShare.ReadWrite))
                        {
                            while (count > 0)
                            {
                                fileStream.Write(buffer, 0, count);
                                count = httpStream.Read(buffer, 0, buffer.Length);
                            }
                            fileStream.Close();
                        }
                        httpStream.Close();
                    }
                    wResponse.Close();
                }
                return true;
            }
            catch
            {
                // Any exception returns false; bytes written before the failure stay in the file.
                return false;
            }
        }


        /// <summary>
        /// 批量下载Jole.Image图片地址
        /// </summary>
        /// <param name="urls">图片地址集合【Key:图片地址,Value:保存路径】</param>
        public void Download(IDictionary<string, string> urls)
        {
            // A null or empty dictionary starts no thread and raises no event, not even
            // OnCompleted.
            if (urls == null || !urls.Any())
            {
                return;
            }
            stop = false;
            thread = new Thread(() =>
            {
                // Only non-blank keys are counted, the same test the loop uses, so CurrentCount
                // can reach Counts; a blank value still counts and fails in Download, raising
                // OnError.
                Counts = urls.Where(x => !string.IsNullOrWhiteSpace(x.Key)).Count();
                // With no usable key no callback would ever run, so OnCompleted is raised here on
                // the worker thread.
                if (Counts > 0)
                {
                    CurrentCount = 0;
                    foreach (var item in urls)
                    {
                        if (!string.IsNullOrWhiteSpace(item.Key) && !stop)
                        {
                            downloadHandler = OnDownLoad;
                            // BeginInvoke returns at once, so every item downloads in parallel on
                            // pool threads and results reach CallbackFunc in any order.
                            downloadHandler?.BeginInvoke(item.Key, item.Value, CallbackFunc, null);
                        }
                    }
                }
                else
                {
                    OnCompleted?.Invoke(this, new EventArgs());
                }
            });
            thread.Start();
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            try
            {
                // Ending the dispatch loop does not cancel queued downloads; they still finish and
                // raise their events.
                thread?.Abort();
                stop = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 下载完成的回调事件
        /// </summary>
        /// <param name="asynResult"></param>
        protected virtual void CallbackFunc(IAsyncResult asynResult)
        {
            // The AsyncResult cast recovers the BeginDownload delegate that was invoked, and its
            // EndInvoke returns the DownloadResult built by OnDownLoad.
            var asyncDelegate = ((AsyncResult)asynResult).AsyncDelegate;
            DownloadResult result = ((PellelorDownLoadHelper.BeginDownload)asyncDelegate)?.EndInvoke(asynResult);
            if (result != null)
            {
                // A failed item raises OnError and counts as done without a progress event, so
                // OnCompleted is still raised once every item is done. Events fire on pool threads.
                if (!result.Ok)
                {
                    OnError?.Invoke(this, new PellelorDownloadBaseEventArgs() { Path = result.Path });
                    CurrentCount++;
                }
                else
                {
                    CurrentCount++;
                    OnDownloading?.Invoke(this, new PellelorDownloadingEventArgs() { Path = result.Path, CompletionRate = (int)(CurrentCount / (float)Counts * 100) });
                }
                // With Counts 4, the fourth callback to finish, whichever item it belongs to,
                // raises OnCompleted.
                if (CurrentCount >= Counts)
                {
                    OnCompleted?.Invoke(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// 同步下载单个文件
        /// </summary>
        /// <param name="url"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        protected virtual PellelorDownLoadHelper.DownloadResult OnDownLoad(string url, string path)
        {
            // Download catches its own exceptions, so every result is created and Ok alone records
            // success or failure.
            return new PellelorDownLoadHelper.DownloadResult()
            {
                Url = url,
                Path = path,
                Ok = Download(url, path)
            };
        }
    }
}
