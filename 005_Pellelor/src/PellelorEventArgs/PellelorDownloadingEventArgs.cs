/*
 * Adds an int completion percentage to the inherited Path; the setter keeps any value.
 */
namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// 下载中：完成百分比
    /// </summary>
    public class PellelorDownloadingEventArgs : PellelorDownloadBaseEventArgs
    {
        public int CompletionRate { get; set; }
    }
}
