using System;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Raised when the user name of PellelorUserControl is clicked.
    /// </summary>
    public class UserClickEventArgs : EventArgs
    {
        public string UserName { get; set; }
    }
}
