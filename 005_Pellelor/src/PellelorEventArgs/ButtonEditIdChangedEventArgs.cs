using System;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Raised by PellelorButtonEdit when its Id changed; Value is the selected object.
    /// </summary>
    public class ButtonEditIdChangedEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
}
