/*
 * Dialog that shows the program version from Application.ProductVersion and hides the cancel
 * button, so only confirming is offered.
 */
using System.Windows.Forms;
using Pellelor.FormBase;

namespace Pellelor
{
    /// <summary>
    /// 关于：程序名称与版本
    /// </summary>
    public partial class Aboutfrm : BaseDialog
    {
        public Aboutfrm()
        {
            InitializeComponent();
            ShowCancelButton = false;
            labVersion.Text = "版本 " + Application.ProductVersion;
        }
    }
}
