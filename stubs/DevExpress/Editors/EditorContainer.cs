// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Container
{
    /// <summary>The base of the controls that host editors (grid, tree list).</summary>
    public class EditorContainer : UserControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
