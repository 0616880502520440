/*
 * Event data whose Code defaults to 0 and Message to null until set.
 */
using System;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// 更新出错：错误码和提示
    /// </summary>
    public class GallaDorErrorEventArgs : EventArgs
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
