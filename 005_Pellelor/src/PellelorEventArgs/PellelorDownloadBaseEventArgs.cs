/*
 * Shared base of the download event data, whose Path starts null.
 */
using System;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// 下载事件：文件的保存路径
    /// </summary>
    public class PellelorDownloadBaseEventArgs : EventArgs
    {
        public string Path { get; set; }
    }
}
