/*
 * Kills or detects running processes by name through System.Diagnostics.Process.
 */
using System.Diagnostics;

namespace Pellelor.Helper
{
    public class PellelorProcessHelper
    {
        /// <summary>
        /// Kills every process with that name. The first exception silently ends the loop, so later
        /// matches keep running and the caller is not told.
        /// </summary>
        public void KillProcess(string name)
        {
            try
            {
                Process[] Processes = Process.GetProcessesByName(name);
                foreach (Process myProcess in Processes)
                {
                    myProcess.Kill();
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns true when a process with that name has a positive Id; no match returns false.
        /// </summary>
        public bool FindProcess(string name)
        {
            Process[] Processes = Process.GetProcessesByName(name);
            foreach (Process myProcess in Processes)
            {
                if (myProcess.Id > 0)
                {
                    return true;
                }

            }
            return false;
        }
    }
}
