namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// 下载失败：处理者把 Handle 设为 true 即停止下载
    /// </summary>
    public class PellelorDownloadEventArgs : PellelorDownloadBaseEventArgs
    {
        public bool Handle { get; set; }
    }
}
