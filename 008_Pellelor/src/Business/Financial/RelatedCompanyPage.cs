/*
 * Tab page that lists related companies in a read-only grid with a toolbar driven by permissions.
 * OnLoad fills the grid through QueryData, and each successful add, edit or delete reloads the
 * whole list rather than patching rows. SetButtons recomputes which toolbar items are enabled
 * after each reload and whenever the row count or the focused row changes. Editing goes through
 * the NewRelatedCompany dialog, and deletion sends the row's Id and TimeStamp to the data layer.
 */
using DevExpress.XtraBars;
using Pellelor.Business.Financial.RelatedCompany;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pellelor.Business.Financial
{
    /// <summary>
    /// 其它往来单位：收付款、费用与收入单据所往来的单位列表，新增、修改、删除、打印与导出。
    /// </summary>
    public partial class RelatedCompanyPage : Controls.PellelorControls.Pages.TabPage
    {
        public RelatedCompanyPage()
        {
            InitializeComponent();
            // The indicator handler is attached in code; the designer only reserves its 52-pixel
            // width.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            // The BalanceAmount column sums in the footer with the format 合计:{0:n2}, so balances
            // of 100 and 23.456 show as 合计:123.46.
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("Code", "编号", true, true, false, false, 100),
                new GridViewColumnStyle("Company", "单位名称", true, true, false, false, 200),
                new GridViewColumnStyle("CompanyShort", "简称", true, false, false, false, 120),
                new GridViewColumnStyle("Class", "分类", true, false, false, false, 100),
                new GridViewColumnStyle("Contact", "联系人", true, false, false, false, 100),
                new GridViewColumnStyle("Mobile", "手机", true, false, false, false, 120),
                new GridViewColumnStyle("Address", "地址", true, false, false, false, 200),
                new GridViewColumnStyle("InitialBalance", "期初余额", true, false, false, false, 100),
                new GridViewColumnStyle("Balance", "余额", true, false, false, false, 100),
                new GridViewColumnStyle("BalanceAmount", "余额合计", true, false, false, false, 100, 50, DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}"),
                new GridViewColumnStyle("Remark", "备注", true, false, false, false, 200)
            });
            Columns.FormType = PellelorFormType.RelatedCompany;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipping in design mode keeps the designer from calling the data layer.
            if (DesignMode)
            {
                return;
            }
            QueryData();
        }

        /// <summary>
        /// 读取往来单位列表。失败时提示并保留原有数据。
        /// </summary>
        private void QueryData()
        {
            var response = new Db.Data.RelatedCompany().QueryList(true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // A null deserialization result becomes an empty list, so the grid shows no rows
            // instead of being bound to null. SetButtons then runs against the new rows.
            gridControl1.DataSource = response.Value.deserializeObject<BindingList<RelatedCompanyInfo>>() ?? new BindingList<RelatedCompanyInfo>();
            SetButtons();
        }

        private void SetButtons()
        {
            var limit = Limit.Com.Limit.RelatedCompany;
            // Edit and delete need a focused data row, while print and export only need at least
            // one row. Every item also needs the matching permission from Limit.Com.
            bool hasRow = gridView1.GetFocusedRow() is RelatedCompanyInfo;
            bitNew.Enabled = limit.Edit.Created;
            bitEdit.Enabled = hasRow && limit.Edit.Edited;
            bitDelete.Enabled = hasRow && limit.Edit.Deleted;
            bitPrint.Enabled = gridView1.RowCount > 0 && limit.Print.AllowPrint;
            bitExport.Enabled = gridView1.RowCount > 0 && limit.Print.AllowExport;
        }

        /// <summary>
        /// 打开编辑窗体，确定后重新读取列表。
        /// </summary>
        private void ShowEdit(PellelorFormEditType type, RelatedCompanyInfo info)
        {
            try
            {
                // The using block disposes the dialog after ShowDialog. The list is reloaded only
                // on OK, so cancelling leaves the grid as it was.
                using (var dlg = new NewRelatedCompany(type, info))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        QueryData();
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // Exceptions other than ObjectDisposedException go to the helper and are rethrown
                // only when it returns true. An ObjectDisposedException is swallowed.
                if (PellelorExceptionHelper.HandleException(ex))
                    throw;
            }
        }

        #region 工具栏

        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEdit(PellelorFormEditType.New, null);
        }

        private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.GetFocusedRow() is RelatedCompanyInfo info)
            {
                ShowEdit(PellelorFormEditType.Edit, info);
            }
        }

        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var info = gridView1.GetFocusedRow() as RelatedCompanyInfo;
            // Nothing happens when no row is focused or the user declines the confirmation.
            if (info == null || !ShowQuestionMessage("是否确定删除往来单位[" + info.Company + "]?"))
            {
                return;
            }
            // The row's TimeStamp is sent with its Id. A failed delete shows the response message
            // and keeps the current list.
            var response = new Db.Data.RelatedCompany().Delete(new NormalDelete<int> { Id = info.Id, TimeStamp = info.TimeStamp }, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            QueryData();
        }

        private void bitRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            QueryData();
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintGrid(gridView1, "往来单位列表", Limit.Com.Setting.Printer.ReportPrinter);
        }

        private void bitExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "往来单位列表", PellelorExportExt.Xls);
        }

        #endregion

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            SetButtons();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetButtons();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click goes through the edit button's enabled state, so the same permission
            // and focused-row rules apply. The null event args are not read by bitEdit_ItemClick.
            if (bitEdit.Enabled)
            {
                bitEdit_ItemClick(sender, null);
            }
        }
    }
}
