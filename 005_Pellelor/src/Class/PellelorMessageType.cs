/*
 * Lists message kinds whose Description attribute holds the text shown for each kind.
 */
using System.ComponentModel;

namespace Pellelor.Class
{
    /// <summary>
    /// 提示信息类别（PellelorMessageHelper.GetMessage）
    /// Pellelor.Helper 另有同名的消息推送类别，与此无关
    /// </summary>
    public enum PellelorMessageType
    {
        [Description("编辑失败，格式不正确！")]
        编辑失败_格式不正确,
    }
}
