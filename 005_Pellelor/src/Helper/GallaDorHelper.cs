/*
 * Runs a package update in three stages that the caller triggers in turn. DownLoad fetches each
 * package URL to a cache path, ExtractAsync unpacks each downloaded package beside itself, and
 * UpdateFilesAsync deletes or copies files from the unpacked folders into their local locations.
 * Setting LocalVersion or Version rebuilds the download map and the version list from
 * Version.Compare(LocalVersion), so both derived lists are fixed when a setter runs. Progress,
 * completion and failure are reported only through events, raised from the download helper's
 * callbacks or from thread-pool work. The class also wraps a few user32 window calls and process
 * lookups.
 */
namespace Pellelor.Helper {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Threading.Tasks;
	using Pellelor.Class;
	using Pellelor.Enums;
	using Pellelor.PellelorEventArgs;


	/// <summary>
	/// 更新辅助类
	/// </summary>
	public class GallaDorHelper {

		/// <summary>
		/// Stays null until a setter computes it; the public getter then hands out a fresh empty
		/// list instead.
		/// </summary>
		private List<GallaDorVersion> updateVersionList;
		private GallaDorInfo localVersion;
		private GallaDorInfo version;
		/// <summary>
		/// Maps each package URL to the cache file it is downloaded to; ExtractAsync reads these
		/// same paths.
		/// </summary>
		private Dictionary<string, string> downloadList;

		#region"下载事件"
		public delegate void OnDownloadCompleteHandler(object sender, EventArgs e);

		public delegate void OnDownloadErrorHandler(object sender, PellelorDownloadEventArgs e);

		public delegate void OnDownloadHandler(object sender, PellelorDownloadingEventArgs e);

		public delegate void OnErrorHandler(object sender, GallaDorErrorEventArgs e);

		public delegate void OnExtractedHandler(object sender, EventArgs e);

		public delegate void OnExtractingHandler(object sender, PellelorZipCompleteEventArgs e);

		public delegate void OnUpdatedHandler(object sender, EventArgs e);

		public delegate void OnUpdatingHandler(object sender, PellelorZipCompleteEventArgs e);

		public event OnDownloadHandler OnDownloading;

		public event OnDownloadCompleteHandler OnDownloadCompleted;

		/// <summary>
		/// A handler can set Handle on the arguments to make the running download stop.
		/// </summary>
		public event OnDownloadErrorHandler OnDownloadError;

		public event OnExtractingHandler OnExtracting;

		public event OnUpdatingHandler OnUpdating;

		public event OnErrorHandler OnError;

		public event OnUpdatedHandler OnUpdated;

		public event OnExtractedHandler OnExtracted;
		#endregion

		#region"windos win32api 方法"
		/// <summary>
		/// One enumerated top-level window: its handle, its title and its class name, each read
		/// into a 256-character buffer.
		/// </summary>
		public struct WindowInfo {
			public IntPtr hWnd;
			public String szWindowName;
			public String szClassName;
		}
		private delegate Boolean WNDENUMPROC(IntPtr hWnd, Int32 lParam);

		[DllImport("user32.dll")]
		static extern Boolean EnumWindows(WNDENUMPROC lpEnumFunc, Int32 lParam);

		[DllImport("user32.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
		static extern Int32 GetWindowTextW(IntPtr hWnd, [MarshalAs(UnmanagedType.LPWStr), Out] StringBuilder lpString, Int32 nMaxCount);

		[DllImport("user32.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
		static extern Int32 GetClassNameW(IntPtr hWnd, [MarshalAs(UnmanagedType.LPWStr), Out] StringBuilder lpString, Int32 nMaxCount);

		[DllImport("user32")]
		public static extern Boolean SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32")]
		public static extern void SwitchToThisWindow(IntPtr hWnd, Boolean fAltTab);


		/// <summary>
		/// 获取所有桌面窗口句柄与窗口标题
		/// </summary>
		/// <returns></returns>
		public static WindowInfo[] GetAllDesktopWindows() {
			//定义一个能容纳窗口句柄与窗口标题的列表
			var wndList = new List<WindowInfo>();


			//通过API来遍历窗口
			EnumWindows(delegate (IntPtr hWnd, Int32 lParam) {
				WindowInfo wnd;

				// One buffer serves both calls and each call overwrites it, so the title is copied
				// with ToString before the class name is read; longer text is cut to fit the
				// buffer.
				StringBuilder sb = new StringBuilder(256);

				//获取窗口句柄
				wnd.hWnd = hWnd;

				//获取窗口标题
				GetWindowTextW(hWnd, sb, sb.Capacity);
				wnd.szWindowName = sb.ToString();

				//获取窗口类名
				GetClassNameW(hWnd, sb, sb.Capacity);
				wnd.szClassName = sb.ToString();

				//将窗口信息添加到列表
				wndList.Add(wnd);

				// Returning true makes EnumWindows go on to the next window, so every top-level
				// window is collected.
				return true;
			}, 0);


			return wndList.ToArray();
		}

		public static void SetFocusWindow(IntPtr hWnd) {
			SetForegroundWindow(hWnd);
		}

		public static void ActivedWindow(IntPtr hWnd) {
			SwitchToThisWindow(hWnd, true);
		}

		/// <summary>
		/// 杀掉程序
		/// </summary>
		/// <param name="name"></param>
		public static void KillProcess(string name) {
			// The try wraps the whole loop, so an exception from any Kill ends the loop silently
			// and later matches are left running.
			try {
				var arProcess = Process.GetProcessesByName(name);

				foreach (Process p in arProcess.ToArray()) {
					p.Kill();
				}
			}
			catch {

			}
		}

		/// <summary>
		/// 查找进程
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static bool FindProcess(string name) {
			var arProcess = Process.GetProcessesByName(name);

			foreach(var item in arProcess) {
				// Returns true at the first match with a positive Id; no match gives false.
				if(item.Id > 0) {
					return true;
				}
			}


			return false;
		}
		#endregion

		/// <summary>
		/// 有效更新版本列表
		/// </summary>
		public List<GallaDorVersion> UpdateVersonList {
			get {
				// The empty list given for null is not stored, so items added to it are not kept.
				return updateVersionList ?? new List<GallaDorVersion>();
			}
			protected set {
				updateVersionList = value;
			}
		}


		/// <summary>
		/// 本地版本包含的版本更新信息
		/// </summary>
		public GallaDorInfo LocalVersion {
			get {
				return localVersion;
			}
			set {
				// The Version getter never returns null, so the create methods always get a target
				// here; both lists are rebuilt against it.
				localVersion = value;

				DownLoadList = CreateDownLoadList(value, Version);
				UpdateVersonList = CreateUpdateVersionList(value, Version);
			}
		}


		public GallaDorInfo Version {
			get {
				return version ?? new GallaDorInfo();
			}
			set {
				// A null value becomes an empty GallaDorInfo before both lists are rebuilt against
				// the current LocalVersion.
				version = value ?? new GallaDorInfo();

				DownLoadList = CreateDownLoadList(LocalVersion, value);
				UpdateVersonList = CreateUpdateVersionList(LocalVersion, value);
			}
		}


		/// <summary>
		/// 获取待下载的文件列表
		/// </summary>
		public Dictionary<string, string> DownLoadList {
			get {
				return downloadList ?? new Dictionary<string, string>();
			}
			protected set {
				downloadList = value;
			}
		}

		/// <summary>
		/// 创建待下载的文件列表
		/// </summary>
		/// <param name="localVersion"></param>
		/// <param name="version"></param>
		/// <returns></returns>
		protected virtual Dictionary<string, string> CreateDownLoadList(GallaDorInfo localVersion, GallaDorInfo version) {
			if(version == null) {
				return null;
			}

			var versionList = version.Compare(localVersion);

			// Each version from Compare becomes a URL key and a path under .\cach\<target
			// Version>\<PackageName>; Version "v" with package "a.zip" gives ".\cach\v\a.zip".
			var updateList = versionList.Select(x => new { Url = x.Url, Path = Path.Combine(".\\cach", version.Version + "\\" + x.PackageName) });


			// ToDictionary throws ArgumentException when two versions share a URL, and the
			// exception leaves the setter that called this method.
			var downloadDic = updateList.ToDictionary(x => x.Url, y => y.Path);

			return downloadDic ?? new Dictionary<string, string>();
		}

		/// <summary>
		/// 创建更新版本列表
		/// </summary>
		/// <param name="localVersion"></param>
		/// <param name="version"></param>
		/// <returns></returns>
		protected virtual List<GallaDorVersion> CreateUpdateVersionList(GallaDorInfo localVersion, GallaDorInfo version) {
			if(version == null) {
				return null;
			}


			// Compare's list is kept in its order; UpdateFilesAsync applies versions in that
			// order, so a later version's action on the same local file wins.
			var updateVersions = version.Compare(localVersion);

			return updateVersions;
		}

		public GallaDorHelper() {
		}

		public GallaDorHelper(GallaDorInfo localVersion, GallaDorInfo version) : this() {

			// LocalVersion is set while Version still falls back to an empty GallaDorInfo; the
			// Version assignment then rebuilds both lists, and only that second result is kept.
			LocalVersion = localVersion;
			Version = version;
		}

		/// <summary>
		/// 下载文件组
		/// </summary>
		public void DownLoad() {
			if(!DownLoadList.Any()) {
				// With no packages, error code 101 is raised and nothing is downloaded.
				OnError?.Invoke(this, new GallaDorErrorEventArgs { Code = 101, Message = "没有可下载的文件！" });
				return;
			}

			// A new download helper per call, with handlers attached before Download starts so
			// callbacks raised during the download reach this class.
			var downloadHelper = new PellelorDownLoadHelper();
			downloadHelper.OnDownloading += DownloadHelper_OnDownloading;
			downloadHelper.OnCompleted += DownloadHelper_OnCompleted;
			downloadHelper.OnError += DownloadHelper_OnError;
			downloadHelper.Download(DownLoadList);
		}

		private void DownloadHelper_OnError(object sender, PellelorDownloadBaseEventArgs e) {
			var args = new PellelorDownloadEventArgs { Path = e.Path };

			OnDownloadError?.Invoke(this, args);

			// Handle stays false unless a subscriber sets it; only then is the sender cast back to
			// the download helper and stopped.
			if(!args.Handle) {
				return;
			}

			// 用户要求停止下载
			var helper = (PellelorDownLoadHelper)sender;
			helper.Stop();
		}


		private void DownloadHelper_OnCompleted(object sender, EventArgs e) {
			// Re-raised with this helper as sender, so subscribers never see the inner download
			// helper.
			OnDownloadCompleted?.Invoke(this, e);
		}


		private void DownloadHelper_OnDownloading(object sender, PellelorDownloadingEventArgs e) {
			OnDownloading?.Invoke(this, e);
		}

		/// <summary>
		/// async void: the caller cannot await this and learns the outcome only from OnExtracted or
		/// OnError, whose handlers run on a thread-pool thread.
		/// </summary>
		public async void ExtractAsync() {
			await Task.Run(() => {
				try {
				if(!DownLoadList.Any()) {
					// Code 104 when there is nothing to extract.
					OnError?.Invoke(this, new GallaDorErrorEventArgs { Code = 104, Message = "没有可解压的文件！" });
					return;
				}

				var helper = new PellelorZipHelper();
				int completeCount = 0;

				foreach(var item in DownLoadList) {
					// Packages missing from disk are skipped and not counted, so the last rate
					// stays below 100 when any download is missing.
					if(!File.Exists(item.Value)) {
						continue;
					}

					// Source and target are the same cache path; PellelorZipHelper.Extract turns
					// it into a sibling folder, so .\cach\v\a.zip unpacks into .\cach\v\a.
					helper.Extract(item.Value, item.Value);
					completeCount++;

					// The rate divides by all entries, skipped ones included: with three packages,
					// the second extracted gives (int)(2 / 3 * 100f) = 66.
					OnExtracting?.Invoke(this, new PellelorZipCompleteEventArgs {
						Path = item.Value,
						TargetPath = item.Value,
						CompletionRate = (int)((float)completeCount / (float)DownLoadList.Count() * 100f)
					});
				}

				OnExtracted?.Invoke(this, new EventArgs());
				}
				catch(Exception ex) {
					// Any exception ends the whole run and is reported with its message only; no
					// Code is set.
					OnError?.Invoke(this, new GallaDorErrorEventArgs { Message = ex.Message });
				}
			});
		}

		public async void UpdateFilesAsync() {
			await Task.Run(() => {
				try {
				if(!UpdateVersonList.Any()) {
					// Code 103 when Compare found no versions to apply.
					OnError?.Invoke(this, new GallaDorErrorEventArgs { Code = 103, Message = "没有可更新的文件！" });
					return;
				}

				// Total file actions over all versions, with a null FileItems counting as zero;
				// this is the denominator of every OnUpdating rate.
				var filesCount = UpdateVersonList.Sum(x => {
					return x.FileItems?.Count ?? 0;
				});

				var completeCount = 0;

				foreach(var item in UpdateVersonList) {
					// completeCount is passed by ref so the rate keeps climbing across versions
					// instead of restarting for each one.
					Replace(item, filesCount, ref completeCount);
				}

				OnUpdated?.Invoke(this, new EventArgs());
				}
				catch(Exception ex) {
					OnError?.Invoke(this, new GallaDorErrorEventArgs { Message = ex.Message });
				}
			});
		}

		private void Replace(GallaDorVersion version, int filesCount, ref int completeCount) {
			// Folder unpacked for this package,
			// .\cach\<Version.Version>\<PackageNameWithoutExtension>, built with the target
			// Version as DownLoad and ExtractAsync use.
			var updatePath = Path.Combine(".\\cach\\" + Version.Version, version.PackageNameWithoutExtension);

			if(version.FileItems == null) {
				return;
			}

			foreach(var item in version.FileItems) {
				var action = item.Action;
				if(action == PellelorFileAction.Delete) {
					FileDelete(item.LocalPath);
				}
				else if(action == PellelorFileAction.Replace) {
					// Copies from the item's path inside the unpacked folder; CopyFile returns
					// quietly if that source is missing.
					CopyFile(Path.Combine(updatePath, item.InPackagePath), item.LocalPath);
				}

				// Counted for every item, whatever its action, so with 4 items in total the rates
				// run 25, 50, 75 and 100.
				completeCount++;

				OnUpdating?.Invoke(this, new PellelorZipCompleteEventArgs {
					Path = Path.Combine(updatePath, item.InPackagePath),
					TargetPath = item.LocalPath,
					CompletionRate = (int)((float)completeCount / (float)filesCount * 100f)
				});
			}
		}


		protected void FileDelete(string path) {
			// Errors while deleting are ignored, so a locked file stays in place and the update
			// goes on.
			try {
				if(!File.Exists(path)) {
					return;
				}

				File.Delete(path);
			}
			catch {

			}
		}

		protected void CopyFile(string source, string target) {
			if(string.IsNullOrWhiteSpace(source)
			   || string.IsNullOrWhiteSpace(target)) {
				return;
			}
			if(!File.Exists(source)) {
				return;
			}

			var tarInfo = new FileInfo(target);
			if(!Directory.Exists(tarInfo.DirectoryName)) {
				// Creates missing parent folders so files new in the package can land at paths
				// that do not exist yet.
				Directory.CreateDirectory(tarInfo.DirectoryName);
			}

			// Overwrite is true, so an existing local file is replaced.
			File.Copy(source, target, true);
		}
	}
}
