/*
 * Starts the desktop application. It makes the process DPI aware, installs DevExpress localizers,
 * and registers and applies a custom skin. A background task then checks for updates while the
 * main thread allows only one instance through a named mutex and runs the login form. When the
 * updater program is outdated it is downloaded, extracted and installed through a chain of event
 * handlers that ends in StartUpdate. StartUpdate either focuses an updater window that is already
 * running, or writes the latest update info to a file and launches the updater.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.Utils.Win;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraScheduler.Localization;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Pellelor
{
    internal static class Program
    {
        [DllImport("User32.dll")]
        private static extern void SetProcessDPIAware();

        public static Mutex Mutex { get; private set; }

        [STAThread]
        private static void Main()
        {
            // Must run before any window is created, otherwise Windows scales the UI as a bitmap
            // on high-DPI screens.
            Program.SetProcessDPIAware();
            // The localizers are assigned before any form exists, so every control they cover
            // picks up the replaced strings when it is built.
            DevExpress.XtraEditors.Controls.Localizer.Active = new Class.EditorsLocalizer();
            DevExpress.XtraReports.Localization.ReportLocalizer.Active = new Pellelor.Class.ReportControlLocalizer();
            XtraLocalizer<XtraRichEditStringId>.Active = new RichTextControlLocalizer();
            PreviewLocalizer.Active = new Class.PreviewControlLocalizer();
            SchedulerLocalizer.Active = new Class.PellelorSchedulerLocalizer();
            GridLocalizer.Active = new Class.GridControlLocalizer();
            PivotGridLocalizer.Active = new Class.PellelorPivotLocalizer();
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId>.Active = new Class.PellelorFilterUIElementResXLocalizer();
            DevExpress.Utils.Filtering.Internal.FilteringLocalizer.Active = new Class.PellelorFilteringLocalizer();
            DevExpress.Skins.SkinManager.EnableFormSkins();

            DevExpress.XtraEditors.WindowsFormsSettings.ScrollUIMode = ScrollUIMode.Touch;
            DevExpress.Skins.SkinManager.AllowWindowGhosting = true;
            AppearanceObject.DefaultFont = new System.Drawing.Font("微软雅黑", 9f);
            // The skin assembly is registered with both the skin manager and the adorner
            // bootstrapper before SetSkinStyle, so the name "TalsaLor" can be resolved.
            Assembly skinAssembly = typeof(DevExpress.UserSkins.TalsaLor).Assembly;
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(skinAssembly);
            AsyncAdornerBootStrapper.RegisterAssembly(skinAssembly);
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("TalsaLor");

            // Nothing awaits this task, so the login form opens while the update check is still
            // running on a thread-pool thread.
            Task.Run(() =>
            {
                var response = new Systems().QueryUpdateInfo();
                if (response.Succeed)
                {
                    var updateInfo = ((object)response.Value).deserializeObject<GallaDorInfo>();
                    if (updateInfo != null)
                    {
                        // A running updater is stopped and given a second to exit before its own
                        // executable is checked and possibly replaced.
                        if (GallaDorHelper.FindProcess("gallador"))
                        {
                            GallaDorHelper.KillProcess("gallador");
                            Thread.Sleep(1000);
                        }

                        FileVersionInfo fvInfo = null;
                        if (File.Exists(@".\upd\gallador.exe"))
                        {
                            fvInfo = FileVersionInfo.GetVersionInfo(@".\upd\gallador.exe");
                        }

                        // The updater is downloaded if it is missing or the server version is
                        // newer, e.g. server "2.1.0" against file "2.0.5". new Version throws on a
                        // malformed string, which ends this task.
                        if (fvInfo == null || (new Version(updateInfo.Version) > new Version(fvInfo.FileVersion)))
                        {
                            GallaDorHelper pellelor_helper = new GallaDorHelper(null, updateInfo);
                            // If the download list is empty, the task ends here and StartUpdate is
                            // not called.
                            if (pellelor_helper.DownLoadList.Any())
                            {
                                // The handlers chain as follows: download complete leads to
                                // ExtractAsync, extracted leads to UpdateFilesAsync, and updated
                                // leads to StartUpdate. The method returns here because
                                // StartUpdate runs later from the last handler.
                                pellelor_helper.OnDownloadCompleted += new GallaDorHelper.OnDownloadCompleteHandler(UpdateHelper_OnDownloadCompleted);
                                pellelor_helper.OnExtracted += new GallaDorHelper.OnExtractedHandler(UpdateHelper_OnExtracted);
                                pellelor_helper.OnUpdated += new GallaDorHelper.OnUpdatedHandler(UpdateHelper_OnUpdated);
                                pellelor_helper.DownLoad();
                                return;
                            }
                        }
                        else
                        {
                            StartUpdate();
                            return;
                        }
                    }
                    else
                    {
                        // Update info that fails to deserialize still leads to StartUpdate, which
                        // fetches its own application update info.
                        StartUpdate();
                    }
                }
            });

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool res = false;
            // The mutex is named after the product and is owned at once. res is false when another
            // instance already holds it, and that instance then exits silently. Its update task
            // stops with the process because thread-pool threads are background threads.
            Mutex = new Mutex(true, Application.ProductName, out res);
            if (!res)
            {
                return;
            }

            Application.Run(new Loginfrm());
            // Release only while the handle is still open; the main thread created and owns the
            // mutex, so it is the one that may release it.
            if (!Mutex.SafeWaitHandle.IsClosed)
            {
                Mutex.ReleaseMutex();
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception exception = (Exception)e.ExceptionObject;
        }

        /// <summary>
        /// Last step of the update chain. It launches the application updater, then deletes the
        /// cache folder and everything in it.
        /// </summary>
        private static void UpdateHelper_OnUpdated(object sender, EventArgs e)
        {
            StartUpdate();
            if (Directory.Exists(@".\cach\"))
            {
                Directory.Delete(@".\cach\", true);
            }
        }

        /// <summary>
        /// The sender is assumed to be the GallaDorHelper that raised the event; the cast throws
        /// otherwise.
        /// </summary>
        private static void UpdateHelper_OnExtracted(object sender, EventArgs e)
        {
            GallaDorHelper helper = (GallaDorHelper)sender;
            helper.UpdateFilesAsync();
        }

        private static void UpdateHelper_OnDownloadCompleted(object sender, EventArgs e)
        {
            GallaDorHelper helper = (GallaDorHelper)sender;
            helper.ExtractAsync();
        }

        private static void StartUpdate()
        {
            // If the updater is already running, its window is brought to the front instead of
            // starting a second copy.
            if (GallaDorHelper.FindProcess("gallador"))
            {
                GallaDorHelper.WindowInfo windowsInfo = GallaDorHelper.GetAllDesktopWindows().ToList().Find(x => x.szWindowName.Equals("街联"));
                GallaDorHelper.SetFocusWindow(windowsInfo.hWnd);
                return;
            }

            if (File.Exists(@".\upd\gallador.exe"))
            {
                var response = new Systems().QueryApplicationUpdateInfo();
                if (!response.Succeed)
                {
                    return;
                }
                var updateInfo = ((object)response.Value).deserializeObject<GallaDorInfo>();
                ///当前系统版本低于最新升级版本时
                if (updateInfo != null && updateInfo.UpdateVersion.Any())
                {
                    // version.hm holds Base64-encoded JSON of an earlier GallaDorInfo; it may come
                    // back null.
                    var hmsjon = new PellelorSerializeHelper().JsonDeserialize<GallaDorInfo>(@".\version.hm", PellelorEncryptType.Base64);
                    // Launch when the server version beats the product version or the version
                    // stored in version.hm. For example, server 3.2, product 3.2 and file 3.1
                    // still launch the updater.
                    if (new Version(updateInfo.Version)
                        > new Version(Application.ProductVersion) || (hmsjon != null && new Version(updateInfo.Version) > new Version(hmsjon.Version)))
                    {
                        // The update info reaches the updater through this file under upd. Any old
                        // copy is deleted before the new one is written.
                        string filePath = @".\upd\" + "pellelor".getSHA1() + ".hm";
                        if (File.Exists(filePath))
                        {
                            File.Delete(filePath);
                        }
                        new PellelorSerializeHelper().JsonSerialize(updateInfo, filePath, PellelorEncryptType.Base64);
                        if (File.Exists(@".\upd\gallador.exe"))
                        {
                            Process p = new Process
                            {
                                StartInfo =
                                {
                                    FileName = Path.GetFullPath(@".\upd\gallador.exe"), // Mono looks for a relative program in the current folder, not in WorkingDirectory
                                    WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(@".\upd\")),
                                    Arguments = "pellelor_shell"
                                }
                            };
                            p.Start();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers the same skin assembly each time an instance is constructed, independently of
        /// Main.
        /// </summary>
        public class SkinManager : System.ComponentModel.Component
        {
            public SkinManager()
            {
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.TalsaLor).Assembly);
            }
        }
    }
}
