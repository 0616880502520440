using Pellelor.Enums;
using System;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Raised when an item of PellelorTextGroupControl is clicked.
    /// </summary>
    public class TextGroupItemEventArgs : EventArgs
    {
        public string Caption { get; set; }
        public PellelorTextGroupItemType ItemType { get; set; }
    }
}
