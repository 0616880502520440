/*
 * Shows message boxes for a PellelorResponse under one fixed caption, and restarts the application
 * when the response reports an invalid token. The showMessage overloads without message text show
 * the response's own Message, but only for the Failed, Tips and TokenInValid codes. The overloads
 * that take a text show it whatever the code. In all four, a TokenInValid code then closes
 * Program.Mutex, when set, and restarts. The ShowQuestionMessage overloads ask a yes/no question
 * and return the answer without looking at the code.
 */
using DevExpress.XtraEditors;
using Pellelor.Web;
using System;
using System.Windows.Forms;

namespace Pellelor.Extensions
{
    public static class PellelorResponseExtensions
    {
        public static void showMessage(this PellelorResponse response, MessageBoxIcon icon = MessageBoxIcon.Information)
        {

            // Any other code, a success included, shows nothing and returns.
            if (response.Code == Enums.PellelorWebError.Failed || response.Code == Enums.PellelorWebError.Tips || response.Code == Enums.PellelorWebError.TokenInValid)
            {
                XtraMessageBox.Show(response.Message, "系统消息", MessageBoxButtons.OK, icon);
            }
            if (response.Code == Enums.PellelorWebError.TokenInValid)
            {
                // The mutex is closed before Application.Restart, which starts a new instance and
                // shuts this one down; because Show blocks, the restart only happens after the
                // user dismisses the box.
                Program.Mutex?.Close();
                Application.Restart();
            }
        }

        public static void showMessage(this PellelorResponse response, IWin32Window owner, MessageBoxIcon icon = MessageBoxIcon.Information)
        {

            if (response.Code == Enums.PellelorWebError.Failed || response.Code == Enums.PellelorWebError.Tips || response.Code == Enums.PellelorWebError.TokenInValid)
            {
                // The message is marshalled to the owner's UI thread, which needs a window handle;
                // an owner without one yet (or never) has no thread to marshal to, so the message
                // shows here without an owner. An owner that is not a Control gets no dialog but
                // still triggers the restart.
                if (owner is Control control)
                {
                    if (!control.IsHandleCreated)
                    {
                        XtraMessageBox.Show(response.Message, "系统消息", MessageBoxButtons.OK, icon);
                    }
                    else
                    {
                        // Invoke waits until the dialog is closed on the UI thread, so the restart
                        // below still comes after the user has seen the message.
                        control.Invoke(new Action(() =>
                        {
                            XtraMessageBox.Show(owner, response.Message, "系统消息", MessageBoxButtons.OK, icon);
                        }));
                    }
                }

            }
            if (response.Code == Enums.PellelorWebError.TokenInValid)
            {
                Program.Mutex?.Close();
                Application.Restart();
            }
        }

        /// <summary>
        /// The given text is shown whatever the code; the code only decides whether a restart
        /// follows.
        /// </summary>
        public static void showMessage(this PellelorResponse response, string Message, MessageBoxIcon icon = MessageBoxIcon.Information)
        {
            XtraMessageBox.Show(Message, "系统消息", MessageBoxButtons.OK, icon);
            if (response.Code == Enums.PellelorWebError.TokenInValid)
            {
                Program.Mutex?.Close();
                Application.Restart();
            }
        }

        public static void showMessage(this PellelorResponse response, System.Windows.Forms.IWin32Window owner, string Message, MessageBoxIcon icon = MessageBoxIcon.Information)
        {
            XtraMessageBox.Show(owner, Message, "系统消息", MessageBoxButtons.OK, icon);
            if (response.Code == Enums.PellelorWebError.TokenInValid)
            {
                Program.Mutex?.Close();
                Application.Restart();
            }
        }

        public static bool ShowQuestionMessage(this PellelorResponse response, System.Windows.Forms.IWin32Window owner)
        {
            // Button2, the No button, is the default, so pressing Enter answers No; the result is
            // true only when Yes is clicked.
            return XtraMessageBox.Show(owner, response.Message, "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        public static bool ShowQuestionMessage(this PellelorResponse response)
        {
            return XtraMessageBox.Show(response.Message, "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        public static bool ShowQuestionMessage(this PellelorResponse response, System.Windows.Forms.IWin32Window owner, string Message)
        {
            return XtraMessageBox.Show(owner, Message, "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        public static bool ShowQuestionMessage(this PellelorResponse response, string Message)
        {
            return XtraMessageBox.Show(Message, "系统消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }
    }
}
