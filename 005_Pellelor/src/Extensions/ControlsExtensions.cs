using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Pellelor.Controls.PellelorControls.Editors;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Extensions
{
    /// <summary>
    /// Helpers that reset or dispose whole control trees.
    /// </summary>
    public static class ControlsExtensions
    {
        /// <summary>
        /// 初始化Action
        /// </summary>
        /// <param name="container">控件包含集合</param>
        public static void setDefault(this Control container)
        {
            // The container's own direct editors are reset first. Editors are always reset by
            // their parent's call, so recursion is only needed for children that have children.
            defaultControl(container);
            foreach (Control control in container.Controls)
            {
                if (control.HasChildren)
                {
                    setDefault(control);
                }
                else
                {
                    defaultControl(control);
                }
            }
        }

        /// <summary>
        /// 初始化Action
        /// </summary>
        /// <param name="container">控件包含集合</param>
        public static void setDefault(this BarManager container)
        {
            // Every bar edit item gets an empty string and loses its data bindings.
            var controls = container.Items.OfType<BarEditItem>().ToList();
            controls.ForEach(x =>
            {
                x.EditValue = "";
                x.DataBindings.Clear();
            });
        }

        /// <summary>
        /// 将控件所有对象初始化
        /// </summary>
        /// <param name="control"></param>
        private static void defaultControl(Control control)
        {
            // Only direct children that are BaseEdit are reset.
            var edits = control.Controls.OfType<BaseEdit>().ToList();
            edits.ForEach(x =>
            {
                // The first matching branch wins, so a spin editor is checked before TextEdit, its
                // base. The project's button and date editors derive from TextEdit too and take its
                // empty value, which the pages' resets rest on: it drops a button editor's value and
                // Id without raising OnValueChanged, and leaves a date empty rather than today.
                if (x is PellelorTextEdit)
                {
                    (x as PellelorTextEdit)?.Clear();
                }
                else if (x is SpinEdit)
                {
                    (x as SpinEdit).EditValue = 0;
                }
                else if (x is TextEdit)
                {
                    (x as TextEdit).EditValue = "";
                }
                else if (x is PellelorButtonEdit)
                {
                    (x as PellelorButtonEdit)?.Clear();
                }
                else if (x is PellelorDateEdit)
                {
                    (x as PellelorDateEdit)?.Clear();
                }
                else if (x.EditValue != null && !x.EditValue.GetType().IsEnum)
                {
                    x.EditValue = null;
                }

                (x as Control)?.DataBindings.Clear();
            });
        }

        /// <summary>
        /// 清除control
        /// </summary>
        /// <param name="control"></param>
        public static void dispose(this Control control)
        {
            if (control == null) return;

            // The list is a copy because disposing a child removes it from its parent's Controls
            // during the loop.
            var controlCollection = control.Controls.OfType<Control>().ToList();
            if (controlCollection != null && controlCollection.Any())
            {
                controlCollection.ForEach(x =>
                {
                    // A MemoEdit is disposed without recursion. Other controls have their children
                    // disposed first.
                    if (x is MemoEdit)
                    {
                        x.Dispose();
                        x = null;
                    }
                    else
                    {
                        if (x.HasChildren)
                        {
                            dispose(x);
                        }
                        x?.Dispose();
                        x = null;
                    }
                });
            }

            // The control itself is disposed last, after all its children.
            control?.Dispose();
            control = null;
        }
    }
}
