/*
 * Scrollable container that paints only during WM_PAINT and switches its background whenever
 * Enabled changes: white when enabled, light grey (235, 235, 235) when disabled, then invalidates
 * to repaint.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    [ToolboxItem(true)]
    public class PellelorScrollableControl : XtraScrollableControl
    {
        public PellelorScrollableControl()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

        }
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The colour is reapplied on every change, so a BackColor set elsewhere is replaced
            // the next time Enabled flips.
            this.BackColor = this.Enabled ? Color.White : Color.FromArgb(235, 235, 235);
            Invalidate();
        }


        #region Dispose & initial
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PellelorScrollableControl
            // 
            this.Name = "PellelorScrollableControl";
            this.ResumeLayout(false);

        }
        #endregion


    }
}
