/*
 * Returns the text for a message type, which is the description given by getDescription.
 */
using Pellelor.Extensions;

namespace Pellelor.Helper
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public static class PellelorMessageHelper
    {
        /// <summary>
        /// 获取提示信息
        /// </summary>
        public static string GetMessage(Class.PellelorMessageType type)
        {
            return type.getDescription();
        }
    }
}
