using System.ServiceProcess;

namespace Pellelor.PrintService
{
    internal static class Program
    {
        private static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new MainService() });
        }
    }
}
