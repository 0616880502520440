/*
 * Exposes two fixed background colours for grid rows, each read building a new opaque Color.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Drawing;

namespace Pellelor.Helper
{
    /// <summary>
    /// 颜色常量
    /// </summary>
    public static class PellelorColorHelper
    {
        /// <summary>
        /// 已撤销的单单行背景色
        /// </summary>
        public static Color CancelRow
        {
            // Pale red tone, with alpha left at 255.
            get { return Color.FromArgb(255, 241, 241); }
        }

        /// <summary>
        /// 已上架行不可编辑背景色
        /// </summary>
        public static Color OnlineRow
        {
            // Pale green tone, also opaque.
            get { return Color.FromArgb(229, 248, 228); }
        }
    }
}
