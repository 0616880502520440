/*
 * Inherits Path and CompletionRate through the downloading data, adding only TargetPath.
 */
namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// 解压或更新了一个文件：源路径、目标路径和完成百分比
    /// </summary>
    public class PellelorZipCompleteEventArgs : PellelorDownloadingEventArgs
    {
        public string TargetPath { get; set; }
    }
}
