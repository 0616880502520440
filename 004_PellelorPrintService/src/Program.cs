/*
 * Starts the service under the service host, or Form1 when the first argument is --form.
 */
using System.ServiceProcess;
using System.Windows.Forms;

namespace Pellelor.PrintService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // --form：不作为服务，打开 Form1 窗口手动运行同样的监听
            if (args.Length > 0 && args[0] == "--form")
            {
                Application.Run(new Form1());
                return;
            }
            // Without that flag, MainService is handed to the service control manager to host.
            ServiceBase.Run(new ServiceBase[] { new MainService() });
        }
    }
}
