using System;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Raised by a MenuPage when one of its tiles or list items is clicked: the page type to open
    /// and its caption.
    /// </summary>
    public class MenuClickEventArgs : EventArgs
    {
        public Type Assembly { get; set; }
        public string PageCaption { get; set; }
    }
}
