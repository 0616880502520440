using DevExpress.XtraEditors;
using Pellelor.Enums;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Pellelor.Helper
{
    /// <summary>
    /// 异常处理
    /// </summary>
    public static class PellelorExceptionHelper
    {
        /// <summary>
        /// 记录异常并提示用户；返回 true 时调用方重新抛出
        /// </summary>
        /// <param name="ex">异常</param>
        /// <param name="type">异常类别</param>
        /// <param name="message">提示内容，为空时提示异常自身的信息</param>
        /// <returns>是否需要重新抛出</returns>
        public static bool HandleException(this Exception ex, PellelorExceptionType type = PellelorExceptionType.Unknown, string message = "")
        {
            Trace.WriteLine(string.Format("[{0}] {1}", type, ex));
            // LogOnly and Ignore are only logged; every other kind is shown to the user.
            if (type != PellelorExceptionType.LogOnly && type != PellelorExceptionType.Ignore)
            {
                XtraMessageBox.Show(string.IsNullOrWhiteSpace(message) ? ex.Message : message, "系统消息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The exception has been handled here, so no caller rethrows it.
            return false;
        }
    }
}
