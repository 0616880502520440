using System;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Raised by PellelorButtonEdit after its Value changed; Value is the new selected object.
    /// </summary>
    public class ButtonEditValueChangedEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
}
