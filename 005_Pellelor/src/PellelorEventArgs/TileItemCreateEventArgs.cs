using System;
using System.Drawing;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Raised once for each tile to create: Value is the row, the handler sets the texts and the
    /// order id shown on the tile.
    /// </summary>
    public class TileItemCreateEventArgs : EventArgs
    {
        public object Value { get; set; }
        public long OrderId { get; set; }
        public DateTime Date { get; set; } = DateTime.Now;
        public string TopLeftText { get; set; } = "";
        public string TopRightText { get; set; } = "";
        public string CenterText { get; set; } = "";
        public string BottomRightText { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
    }
}
