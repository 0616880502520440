using System;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Raised when a tile is clicked; the sender is the PellelorTileItem, Value its row.
    /// </summary>
    public class TileItemClickEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
}
