using System.Collections;
using System.ComponentModel;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Raised by PellelorTileControl.CreateDb; the handler fills DataSource with the drafts, or
    /// sets Cancel to leave the tiles as they are.
    /// </summary>
    public class TileCreateDbEventArgs : CancelEventArgs
    {
        public IEnumerable DataSource { get; set; }
    }
}
