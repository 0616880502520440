/*
 * Shows the voucher list in a grid that a type tree on the left filters, with toolbar actions to
 * query, create, copy, edit, delete, view, print and export. Rows reach the grid only through
 * GetData, which calls the voucher data service and binds the result as a BindingList; both a tree
 * focus change and the find dialog call it. The new, copy and edit dialogs return a Voucher, which
 * is copied into a VoucherListInfo and added to the bound list or merged into it, so the grid
 * updates without a reload. The enabled state of the buttons follows the row count and the user's
 * voucher permissions, and the Columns layout is shared between CreateColumns and the column view
 * dialog.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraPrinting;

using Pellelor.Business.Common;
using Pellelor.Business.Customer.Voucher;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Condition;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Limit.Base;
using static Pellelor.Limit.Com;
using Pellelor.Web;

using Col = Pellelor.Limit.Com;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;

#endregion

namespace Pellelor.Business.Customer
{
    public partial class VoucherPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        public VoucherPage()
        {
            // The controls exist only after this call, so every later step that touches gridView1
            // or trlList has to come after it.
            InitializeComponent();

            // The indicator drawing handler is attached in code, not in the designer.
            this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;

            CreateColumns();

            // Only the query button is set here; the buttons that depend on data are set in
            // gridView1_RowCountChanged whenever the row count changes.
            this.bitQuery.Enabled = Col.Limit.Voucher.Edit.Query;

            // Each values array follows the column order: Id goes to the hidden treeListColumn1
            // and the text goes to col1 (field Level), the only visible column. The root's Id of 0
            // is what trlList_FocusedNodeChanged treats as "all".
            var root = trlList.AppendNode(new object[] { 0, "优惠券类型" }, null);

            // A child stores the enum value itself as its Id, so the filter in
            // trlList_FocusedNodeChanged receives the enum and not a plain number.
            trlList.AppendNode(new object[] { PellelorVoucherType.Agio, PellelorVoucherType.Agio.getDescription() }, root);
            trlList.AppendNode(new object[] { PellelorVoucherType.Cash, PellelorVoucherType.Cash.getDescription() }, root);
            trlList.AppendNode(new object[] { PellelorVoucherType.Score, PellelorVoucherType.Score.getDescription() }, root);
            trlList.AppendNode(new object[] { PellelorVoucherType.Deposit, PellelorVoucherType.Deposit.getDescription() }, root);
            trlList.ExpandAll();
        }

        #region 业务

        /// <summary>
        /// When Columns is already set, for example after the view dialog, the grid is rebuilt from
        /// it. Otherwise the default voucher layout is created and kept in Columns, so later calls
        /// reuse it.
        /// </summary>
        private void CreateColumns()
        {
            if (Columns != null)
                gridView1.CreateColumns(Columns);
            else
                Columns = gridView1.CreateColumns(PellelorFormType.Voucher);

            // A column editor is attached only when the layout contains that column, so the
            // Columns indexer is never used for a name the user has hidden. CanPickCount,
            // Circulation and NumAt get the Number display, and AmountAt and Donation get Float2.
            if (Columns.Find(x => x.Name.Equals("CanPickCount")) != null)
                gridView1.Columns["CanPickCount"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Number);
            if (Columns.Find(x => x.Name.Equals("AmountAt")) != null)
                gridView1.Columns["AmountAt"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            if (Columns.Find(x => x.Name.Equals("Donation")) != null)
                gridView1.Columns["Donation"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            if (Columns.Find(x => x.Name.Equals("Circulation")) != null)
                gridView1.Columns["Circulation"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Number);
            if (Columns.Find(x => x.Name.Equals("NumAt")) != null)
                gridView1.Columns["NumAt"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Number);
        }

        /// <summary>
        /// When the query fails, the message is shown and the current DataSource stays as it is. On
        /// success the whole source is replaced. Because it is a BindingList, rows that the new and
        /// copy handlers Add appear in the grid at once.
        /// </summary>
        private void GetData(VoucherCondition condition)
        {
            PellelorResponse res = new Pellelor.Db.Data.Voucher().QueryList(condition, true);

            if (!res.Succeed)
            {
                res.showMessage();
                return;
            }

            gridControl1.DataSource = res.Value.deserializeObject<BindingList<VoucherListInfo>>();
        }

        #endregion

        #region 处理列

        /// <summary>
        /// The layout changes only when the dialog returns OK with a GridViewColumns value. An
        /// ObjectDisposedException is ignored, and any other exception is rethrown only when
        /// HandleException returns true; the other dialog handlers follow the same pattern.
        /// </summary>
        private void mView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (ViewForm view = new ViewForm(PellelorFormType.Voucher, Columns))
                {
                    if (view.ShowDialog() != DialogResult.OK)
                        return;

                    if (!(view.Value is GridViewColumns columns))
                        return;

                    Columns = columns;
                    CreateColumns();
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception exc)
            {
                if (PellelorExceptionHelper.HandleException(exc))
                    throw;
            }
        }

        #endregion

        #region 处理控件

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // A data action needs at least one row and the matching permission. For example, with
            // 0 rows, Edit stays disabled even for a user who may edit. New depends only on the
            // create permission.
            this.bitEdit.Enabled = gridView1.RowCount > 0 && Col.Limit.Voucher.Edit.Edited;
            this.bitDelete.Enabled = gridView1.RowCount > 0 && Col.Limit.Voucher.Edit.Deleted;
            this.bitCopyNew.Enabled = gridView1.RowCount > 0 && Col.Limit.Voucher.Edit.Created;
            this.bitPrint.Enabled = gridView1.RowCount > 0 && Col.Limit.Voucher.Print.AllowPrint;
            // The Excel and PDF items sit in the print drop-down and share the export permission.
            this.meuOutExcel.Enabled = gridView1.RowCount > 0 && Col.Limit.Voucher.Print.AllowExport;
            this.meuOutPdf.Enabled = gridView1.RowCount > 0 && Col.Limit.Voucher.Print.AllowExport;
            this.bitNew.Enabled = Col.Limit.Voucher.Edit.Created;
        }

        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (FindForm find = new FindForm(PellelorFormType.Voucher))
                {
                    if (find.ShowDialog() != DialogResult.OK)
                        return;

                    // The dialog returns the conditions as a list; any other value ends the query
                    // quietly.
                    if (!(find.Value is List<PellelorCondition> conds))
                        return;

                    // The OriginalPrice condition arrives as text and is changed into a boolean:
                    // false when the text is "是" and true for any other text. If there are several
                    // such conditions, only the first one found is changed.
                    if (conds.Find(x => x.FieldName.Equals("OriginalPrice")) != null)
                        conds.Find(x => x.FieldName.Equals("OriginalPrice")).Value = !conds.Find(x => x.FieldName.Equals("OriginalPrice")).Value.ToString().Equals("是");

                    GetData(new VoucherCondition { Conditions = conds });
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception exc)
            {
                if (PellelorExceptionHelper.HandleException(exc))
                    throw;
            }
        }

        /// <summary>
        /// A focused row is needed. The dialog opens in CopyNew mode with the source Id, and the
        /// returned Voucher becomes a new list item. Unlike the New handler, this one does not set
        /// IsCustomer.
        /// </summary>
        private void bitCopyNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is VoucherListInfo info))
                return;

            try
            {
                using (NewVoucher item = new NewVoucher(PellelorFormEditType.CopyNew, info.Id))
                {
                    if (item.ShowDialog() != DialogResult.OK)
                        return;

                    if (!(item.Value is Db.Model.Db.Voucher voucher))
                        return;

                    VoucherListInfo newVoucher = new VoucherListInfo();
                    voucher.copyTo(newVoucher);

                    // If no query has loaded a BindingList yet, the saved voucher is not added to
                    // the grid.
                    if (gridControl1.DataSource is BindingList<VoucherListInfo> data)
                        data.Add(newVoucher);
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception exc)
            {
                if (PellelorExceptionHelper.HandleException(exc))
                    throw;
            } 
        }

        /// <summary>
        /// No focused row is needed. The new row's IsCustomer is the inverse of the voucher's
        /// UsedMemberShip flag.
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (NewVoucher item = new NewVoucher(PellelorFormEditType.New))
                {
                    if (item.ShowDialog() != DialogResult.OK)
                        return;

                    if (!(item.Value is Db.Model.Db.Voucher voucher))
                        return;

                    VoucherListInfo newVoucher = new VoucherListInfo();
                    voucher.copyTo(newVoucher);
                    newVoucher.IsCustomer = !voucher.UsedMemberShip;

                    if (gridControl1.DataSource is BindingList<VoucherListInfo> data)
                        data.Add(newVoucher);
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception exc)
            {
                if (PellelorExceptionHelper.HandleException(exc))
                    throw;
            }
        }

        /// <summary>
        /// The dialog's result is copied into the focused list object itself, so the existing grid
        /// row shows the change without a reload or a new row.
        /// </summary>
        private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is VoucherListInfo info))
                return;

            try
            {
                using (NewVoucher item = new NewVoucher(PellelorFormEditType.Edit, info.Id))
                {
                    if (item.ShowDialog() != DialogResult.OK)
                        return;

                    Db.Model.Db.Voucher voucher = item.Value as Db.Model.Db.Voucher;
                    if (voucher != null)
                        voucher.copyTo(info);

                    info.IsCustomer = !voucher.UsedMemberShip;
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception exc)
            {
                if (PellelorExceptionHelper.HandleException(exc))
                    throw;
            }
        }

        /// <summary>
        /// The server delete by Id runs only after the user confirms. The row is removed from the
        /// grid only when that delete succeeds; on failure the message is shown and the grid is
        /// left unchanged. This handler has no try/catch.
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is VoucherListInfo info))
                return;
            if (!ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
                return;
            PellelorResponse response = new Db.Data.Voucher().Delete(new NormalDelete<long> { Id = info.Id }, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            // The hit test limits opening to double-clicks on a row or a cell, so clicks on
            // headers or empty space do nothing.
            GridHitInfo info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(ea.Location);

            if (info.InRow || info.InRowCell)
            {
                try
                {
                    if (!(gridView1.GetFocusedRow() is VoucherListInfo focusType))
                        return;

                    // The ReadOnly dialog is only shown; its result is ignored and the row is not
                    // changed.
                    using (NewVoucher item = new NewVoucher(PellelorFormEditType.ReadOnly, focusType.Id))
                        item.ShowDialog();
                }
                catch (ObjectDisposedException) { }
                catch (Exception exc)
                {
                    if (PellelorExceptionHelper.HandleException(exc))
                        throw;
                }
            }
        }

        #endregion

        #region 处理导出

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Printing uses the grid's current layout and the report printer from the settings.
            PrintGrid(gridView1, "优惠券列表", Pellelor.Limit.Com.Setting.Printer.ReportPrinter);
        }

        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both exports pass the same grid, company and title; they differ only in the export
            // extension.
            ExpExportGrid(gridView1, User.Company, "优惠券列表", PellelorExportExt.Xls);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, User.Company, "优惠券列表", PellelorExportExt.Pdf);
        }

        #endregion

        private void trlList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // The root node was added with Id 0, so any Id not above 0 loads every voucher with
            // All set. Child nodes hold a PellelorVoucherType value, and Convert.ToInt32 reads it
            // through the enum's IConvertible.
            if (Convert.ToInt32(e.Node.GetValue("Id")) > 0)
            {
                // The Type condition receives the node's stored value unchanged, which for a child
                // node is its PellelorVoucherType.
                GetData(new VoucherCondition
                {
                    Conditions = new List<PellelorCondition>
                    {
                        new PellelorCondition
                        {
                            Actor = PellelorActor.Equal,
                            FieldName = "Type",
                            Operator = PellelorOperator.And,
                            Value = e.Node.GetValue("Id")
                        }
                    }
                });
            }
            else
                GetData(new VoucherCondition { All = true });
        }
    }
}
