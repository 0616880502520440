/*
 * Adds product lines to the current order and puts the first grid view into edit mode. Lines from
 * a product list info are appended to the order's list, either filtered by quantity or all of
 * them. The grid is opened for editing on a double click or on request.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier
{
    public partial class PurchaseSellOrderPage : Controls.PellelorControls.Pages.TabPage, Interface.IDataPage, Interface.IOpenOrder
    {
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // ShowEditor opens an editor for the focused cell, so the view is focused first.
            gridView1.Focus();
            gridView1.ShowEditor();
        }

        /// <summary>
        /// 从列表添加
        /// </summary>
        /// <param name="x"></param>
        private void AddFromList(PurchaseSellOrderProductListInfo x)
        {
            // Only lines with a positive quantity are kept. For example, quantities 3, 0 and -1
            // add just the first line. Lines already in the order are not checked for duplicates.
            _Order.OrderList.AddRange(x.OrderList.Where(z => z.Qty > 0).castTo<PurchaseSellOrderList>());
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="x"></param>
        private void AddFromAgio(PurchaseSellOrderProductListInfo x)
        {
            // Unlike AddFromList, every line is appended, including lines with zero or negative
            // quantity.
            _Order.OrderList.AddRange(x.OrderList.castTo<PurchaseSellOrderList>());
        }



        /// <summary>
        /// 聚焦到商品列表编辑区
        /// </summary>
        private void FocusGridList()
        {
            // First() throws when the view has no visible columns, so at least one column must be
            // visible.
            gridView1.FocusedColumn = gridView1.VisibleColumns.First();
            gridView1.ShowEditor();
        }
    }
}
