/*
 * Marked with RunInstaller so install tools pick it up; InitializeComponent adds the process and
 * service installers.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Pellelor.PrintService
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
