/*
 * Shows a list of tiles, one per row that the page supplies. CreateDb raises OnCreateDb to get the
 * rows and a cancel flag, empties the single tile group, and passes each row to AddItem. AddItem
 * raises OnCreateTileItem to get the tile's texts, colour and order id, removes any tile with that
 * id, and puts the new tile at the front. Clicking a tile raises OnItemClick with that tile as
 * sender. The embedded refresh button reruns CreateDb.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using CreateDbArgs = Pellelor.PellelorEventArgs.TileCreateDbEventArgs;
using CreateItemArgs = Pellelor.PellelorEventArgs.TileItemCreateEventArgs;
using ItemClickArgs = Pellelor.PellelorEventArgs.TileItemClickEventArgs;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 草稿列表：CreateDb 向页面取草稿并为每条建一个磁贴，磁贴的文字由页面在 OnCreateTileItem 中给出，
    /// 点击磁贴时以该磁贴为 sender 引发 OnItemClick。
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorTileControl : TileControl
    {
        public delegate void CreateDbHandler(object sender, CreateDbArgs e);
        public delegate void CreateItemHandler(object sender, CreateItemArgs e);
        public delegate void ItemClickHandler(object sender, ItemClickArgs e);

        public event CreateDbHandler OnCreateDb;
        public event CreateItemHandler OnCreateTileItem;
        public event ItemClickHandler OnItemClick;

        /// <summary>
        /// Every tile lives in this one group, which the constructor registers. DeleteItem and the
        /// clear in CreateDb work only on this group.
        /// </summary>
        private readonly TileGroup _Group = new TileGroup { Name = "draftGroup" };

        /// <summary>
        /// 刷新按钮：页面把它放到右上角，点击时重新加载草稿
        /// </summary>
        private readonly PellelorButton _Refresh = new PellelorButton { Text = "刷新", Size = new System.Drawing.Size(24, 24) };

        public PellelorTileControl()
        {
            Groups.Add(_Group);
            // A click on the refresh button reloads every tile through the same handlers the page
            // attached.
            _Refresh.MouseClick += (s, e) => CreateDb();
            Controls.Add(_Refresh);
            // Moves the button to the top of the z-order so it is drawn above other child
            // controls.
            _Refresh.BringToFront();
        }

        /// <summary>
        /// Reloads all tiles from the rows the page gives in OnCreateDb. A cancelled load keeps
        /// the tiles there are.
        /// </summary>
        public void CreateDb()
        {
            var e = new CreateDbArgs();
            // With no handler attached, e keeps its defaults, so Cancel and DataSource are as the
            // args type initialises them.
            OnCreateDb?.Invoke(this, e);
            if (e.Cancel)
            {
                return;
            }
            // The group is cleared before the null check, so a load with a null DataSource leaves
            // the list empty.
            _Group.Items.Clear();
            if (e.DataSource == null)
            {
                return;
            }
            // Each row is inserted at index 0, so the order is reversed: rows A, B, C end up shown
            // as C, B, A.
            foreach (var value in e.DataSource)
            {
                AddItem(value);
            }
        }

        /// <summary>
        /// Adds one tile for the row, first in the list. A tile of the same order replaces it.
        /// </summary>
        public PellelorTileItem AddItem(object value)
        {
            var e = new CreateItemArgs { Value = value };
            OnCreateTileItem?.Invoke(this, e);
            // Removing tiles with the same OrderId before the insert keeps at most one tile per
            // order, and the new tile goes to the front.
            DeleteItem(e.OrderId);
            var item = new PellelorTileItem { OrderId = e.OrderId, Value = value, Text = e.CenterText };
            item.Elements.Add(new TileItemElement { Text = e.TopLeftText, TextAlignment = TileItemContentAlignment.TopLeft });
            item.Elements.Add(new TileItemElement { Text = e.TopRightText, TextAlignment = TileItemContentAlignment.TopRight });
            item.Elements.Add(new TileItemElement { Text = e.CenterText, TextAlignment = TileItemContentAlignment.MiddleCenter });
            item.Elements.Add(new TileItemElement { Text = e.BottomRightText, TextAlignment = TileItemContentAlignment.BottomRight });
            // An empty colour from the handler keeps the tile's default back colour.
            if (!e.BackColor.IsEmpty)
            {
                item.AppearanceItem.Normal.BackColor = e.BackColor;
            }
            // The lambda captures the tile, so the tile itself is the sender, and Value is read at
            // click time.
            item.ItemClick += (s, a) => OnItemClick?.Invoke(item, new ItemClickArgs { Value = item.Value });
            _Group.Items.Insert(0, item);
            return item;
        }

        /// <summary>
        /// 删除草稿单据的磁贴
        /// </summary>
        public void DeleteItem(long orderId)
        {
            // ToList takes a snapshot so that removing tiles does not change the collection being
            // enumerated.
            var items = _Group.Items.OfType<PellelorTileItem>().Where(x => x.OrderId == orderId).ToList();
            foreach (var item in items)
            {
                _Group.Items.Remove(item);
            }
        }
    }
}
