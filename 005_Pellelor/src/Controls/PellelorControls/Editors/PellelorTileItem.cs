/*
 * A tile that holds a draft's order id, which DeleteItem matches, and its row, which clicks
 * report.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 草稿磁贴：OrderId 为草稿单据的Id，Value 为其数据行
    /// </summary>
    [ToolboxItem(false)]
    public class PellelorTileItem : TileItem
    {
        public long OrderId { get; set; }

        public object Value { get; set; }
    }
}
