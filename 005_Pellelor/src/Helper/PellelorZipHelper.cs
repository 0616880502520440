/*
 * Wraps SharpCompress to unpack one archive into a folder beside it, and to build zip files from a
 * folder tree or from a map of source files to entry names. Extract reports success as a bool and
 * swallows errors, while the zip methods write no file when no entry was added.
 */
namespace Pellelor.Helper {
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using SharpCompress.Archives;
	using SharpCompress.Archives.Zip;
	using SharpCompress.Common;
	using SharpCompress.Readers;


	public class PellelorZipHelper {
		public bool Extract(string source, string target) {
			if(string.IsNullOrWhiteSpace(source)
				|| string.IsNullOrWhiteSpace(target)) {
				return false;
			}
			if(!File.Exists(source)) {
				return false;
			}

			try {
				// SharpCompress extracts only into a folder that exists
				Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(target), Path.GetFileNameWithoutExtension(target)));
				using(var f = File.OpenRead(source)) {
					// ReaderFactory detects the archive format from the stream and reads entries
					// forward only.
					using(var reader = ReaderFactory.Open(f)) {
						while(reader.MoveToNextEntry()) {
							if(reader.Entry.IsDirectory) {
								continue;
							}
							// ExtractFullPath keeps each entry's subfolders under the output
							// folder, and Overwrite replaces files already there.
							reader.WriteEntryToDirectory(Path.Combine(Path.GetDirectoryName(target), Path.GetFileNameWithoutExtension(target)),
										new ExtractionOptions() {
											ExtractFullPath = true,
											Overwrite = true
										});
						}
						return true;
					}
				}
			}
			catch {
				// Any failure gives false with no detail, even after some entries were written.
				return false;
			}
		}

		/// <summary>
		/// 遍历文件夹
		/// </summary>
		/// <param name="path">文件夹路径</param>
		/// <param name="archive">压缩包对象</param>
		private void DirectoryAddFile(string path, ZipArchive archive) {
			DirectoryInfo dir = new DirectoryInfo(path);
			foreach(var item in dir.GetDirectories()) {
				if(!Directory.Exists(item.FullName)) {
					continue;
				}
				DirectoryAddFile(item.FullName, archive);
			}
			foreach(var item in dir.GetFiles()) {
				// Entry names are the files' full paths; the archive closes each opened stream
				// when it is disposed, so every file stays open until then.
				archive.AddEntry(item.FullName, item.OpenRead(), true);
			}
		}

		public void ZipsDirectory(string directoryPath, string target) {
			using(var zip = ZipArchive.Create()) {
				DirectoryAddFile(directoryPath, zip);  // 遍历文件夹并添加进压缩对象
				if(zip.Entries.Count <= 0) {  // 如果压缩对象中没有对象，则直接返回
					return;
				}

				using(var stream = new FileStream(target, FileMode.Create, FileAccess.Write)) {  // 创建文件流，并以target为路径
					zip.SaveTo(stream, CompressionType.Deflate);  // 将压缩对象写入文件
				}
			}
		}
		public void Zips(Dictionary<string, string> path, string target) {
			using(var zip = ZipArchive.Create()) {
				foreach(var item in path) {
					if(!File.Exists(item.Key))
						continue;

					// Key is the source file and Value the name inside the archive; sources not on
					// disk are skipped.
					zip.AddEntry(item.Value, new FileInfo(item.Key).OpenRead(), true);
				}
				if(zip.Entries.Count <= 0) {  // 如果压缩对象中没有对象，则直接返回
					return;
				}

				using(var stream = new FileStream(target, FileMode.Create, FileAccess.Write)) {  // 创建文件流，并以target为路径
					zip.SaveTo(stream, CompressionType.Deflate);  // 将压缩对象写入文件
				}
			}
		}
	}
}
