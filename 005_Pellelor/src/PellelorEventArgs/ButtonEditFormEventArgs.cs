using Pellelor.Enums;
using Pellelor.FormBase;
using System.ComponentModel;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Raised by PellelorButtonEdit when it needs a value: CreateForm asks the handler for the
    /// selection dialog to show, QueryInfo asks it to look up Text. The handler sets Value for a
    /// single match, Form for a dialog, or Cancel when nothing is found.
    /// </summary>
    public class ButtonEditFormEventArgs : CancelEventArgs
    {
        public PellelorButtonEditAction Action { get; set; }

        /// <summary>
        /// 输入的文本
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 选择窗体，关闭后其Value为选中的值
        /// </summary>
        public BaseDialog Form { get; set; }

        /// <summary>
        /// 直接选中的值
        /// </summary>
        public object Value { get; set; }
    }
}
