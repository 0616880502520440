// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small borderless form with a caption and a description line.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label captionLabel;
        private readonly Label descriptionLabel;

        public WaitForm()
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(246, 73);
            this.descriptionLabel = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleCenter, Text = "Loading ..." };
            this.captionLabel = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleCenter, Text = "Please Wait" };
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.captionLabel);
        }

        public virtual void SetCaption(string caption) { this.captionLabel.Text = caption; }
        public virtual void SetDescription(string description) { this.descriptionLabel.Text = description; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a wait form (of the given type) over the parent form while work runs, and closes it.</summary>
    public class SplashScreenManager : System.ComponentModel.Component
    {
        private readonly Form parentForm;
        private readonly Type formType;
        private Form form;

        /// <summary>
        /// This stub ignores useFadeIn and useFadeOut, so the form appears and closes at once; the
        /// suite's manager fades its wait form in and out when these are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.formType = formType;
        }

        public bool IsSplashFormVisible { get { return this.form != null && this.form.Visible; } }

        public void ShowWaitForm()
        {
            if (this.form != null) return;
            this.form = (Form)Activator.CreateInstance(this.formType);
            this.form.ShowInTaskbar = false;
            this.form.TopMost = true;
            if (this.parentForm != null && this.parentForm.IsHandleCreated && this.parentForm.Visible)
            {
                this.form.StartPosition = FormStartPosition.Manual;
                Rectangle b = this.parentForm.Bounds;
                this.form.Location = new Point(b.Left + (b.Width - this.form.Width) / 2, b.Top + (b.Height - this.form.Height) / 2);
            }
            else
            {
                this.form.StartPosition = FormStartPosition.CenterScreen;
            }
            // the suite's wait form takes no focus (a scan box keeps it for the next code); Mono focuses a form shown, unless it is disabled
            this.form.Enabled = false;
            // The stub shows the form on the calling thread, so it only repaints when that thread
            // is free; the suite runs its wait form on a thread of its own.
            this.form.Show();
            this.form.Enabled = true;
            this.form.Refresh();
        }

        public void CloseWaitForm()
        {
            Form f = this.form;
            this.form = null;
            if (f == null) return;
            f.Close();
            f.Dispose();
        }

        public void SetWaitFormCaption(string caption) { (this.form as DevExpress.XtraWaitForm.WaitForm)?.SetCaption(caption); }
        public void SetWaitFormDescription(string description) { (this.form as DevExpress.XtraWaitForm.WaitForm)?.SetDescription(description); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) this.CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}
