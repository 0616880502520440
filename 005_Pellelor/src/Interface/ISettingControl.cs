using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pellelor.Interface
{
    /// <summary>
    /// 设置界面的接口
    /// </summary>
    public interface ISettingControl : IComponent, IDisposable, IWin32Window
    {
        /// <summary>
        /// 保存信息
        /// </summary>
        /// <returns></returns>
        object Save();
    }
}
