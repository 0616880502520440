using System;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Old and new value of an editor whose value changed.
    /// </summary>
    public class PellelorEditValueChangedEventArgs<T> : EventArgs
    {
        public T OldValue { get; set; }
        public T Value { get; set; }
    }
}
