/*
 * Shows the chart of accounts one level at a time and lets the user walk down and back up through
 * it. The stack _Parents records the subjects entered. Its top gives ParentId, and QueryData reads
 * that level's children, resets the title and calls SetButtons. Double-click pushes a subject and
 * "up" pops one, each followed by QueryData. New, copy and edit open a NewSubject dialog through
 * ShowEdit, and delete goes to the data layer directly. Each of these reloads the level only when
 * it succeeds.
 */
using DevExpress.XtraBars;
using Pellelor.Business.Financial.Subject;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Financial
{
    /// <summary>
    /// 会计科目：按级显示科目，双击进入下级，"返回上级"回到上一级；在当前级新增（即新增到上级科目之下）、
    /// 修改、复制、删除科目（NewSubject 编辑并保存），打印与导出当前级。
    /// </summary>
    public partial class SubjectPage : Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// 进入过的上级科目，栈顶为当前显示的级别的上级；空栈为一级科目。
        /// </summary>
        private readonly Stack<SubjectInfo> _Parents = new Stack<SubjectInfo>();

        public SubjectPage()
        {
            InitializeComponent();
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("Code", "编号", true, true, false, false, 100),
                new GridViewColumnStyle("Subject", "科目名称", true, true, false, false, 160),
                new GridViewColumnStyle("FullSubject", "科目全称", true, false, false, false, 260),
                new GridViewColumnStyle("Pym", "拼音码", true, false, false, false, 100),
                new GridViewColumnStyle("Balance", "余额", true, false, false, false, 120, 50, DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}"),
                new GridViewColumnStyle("HasChild", "有下级", true, false, false, false, 70),
                new GridViewColumnStyle("IsCustom", "自定义", true, false, false, false, 70)
            });
            // Set after the columns are built, on the object that CreateColumns returned.
            Columns.FormType = PellelorFormType.Subject;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips the database query when the page is hosted in the form designer.
            if (DesignMode)
            {
                return;
            }
            QueryData();
        }

        /// <summary>
        /// A ParentId of 0 means top level, which is the same as an empty stack.
        /// </summary>
        private int ParentId => _Parents.Count > 0 ? _Parents.Peek().Id : 0;

        /// <summary>
        /// 读取当前级（上级为 ParentId）的科目。失败时提示并保留原有数据。
        /// </summary>
        private void QueryData()
        {
            // The data layer is asked for the direct children of ParentId only, so each level is a
            // fresh query and nothing is cached between levels.
            var response = new Db.Data.Subject().QueryChild(ParentId, true);
            if (!response.Succeed)
            {
                // The grid keeps its previous rows, but the title and buttons are not refreshed in
                // this case.
                response.showMessage(this);
                return;
            }
            // A null result from deserialization becomes an empty list, so later code can always
            // cast DataSource to BindingList<SubjectInfo>.
            gridControl1.DataSource = response.Value.deserializeObject<BindingList<SubjectInfo>>() ?? new BindingList<SubjectInfo>();
            // Print and export reuse this title, so their output names the parent subject being
            // browsed.
            Text = _Parents.Count > 0 ? "科目 - " + _Parents.Peek().FullSubject : "科目";
            SetButtons();
        }

        private void SetButtons()
        {
            var limit = Limit.Com.Limit.Subject;
            var row = gridView1.GetFocusedRow() as SubjectInfo;
            // A system subject (IsCustom false) can be changed only with the AllowEditSystem
            // permission. Custom subjects need only the edit or delete right.
            bool editable = row != null && (row.IsCustom || limit.AllowEditSystem);
            bitNew.Enabled = limit.Edit.Created;
            bitCopy.Enabled = row != null && limit.Edit.Created;
            bitEdit.Enabled = editable && limit.Edit.Edited;
            // Delete also requires the subject to have no children. Because of short-circuiting,
            // row is dereferenced only when editable is true and so non-null.
            bitDelete.Enabled = editable && !row.HasChild && limit.Edit.Deleted;
            bitUp.Enabled = _Parents.Count > 0;
            bitPrint.Enabled = gridView1.RowCount > 0 && limit.Print.AllowPrint;
            bitExport.Enabled = gridView1.RowCount > 0 && limit.Print.AllowExport;
        }

        /// <summary>
        /// 新科目的建议编号：同级最大编号加 1；同级为空时为上级编号后接 01。
        /// </summary>
        private long NextCode()
        {
            var rows = gridControl1.DataSource as BindingList<SubjectInfo>;
            // Codes that are not numeric, or that parse to 0 or less, are ignored rather than
            // failing the suggestion.
            var codes = rows?.Select(x => long.TryParse(x.Code, out long c) ? c : 0).Where(c => c > 0).ToList() ?? new List<long>();
            if (codes.Any())
            {
                // For example, sibling codes "1001" and "1002" give 1003.
                return codes.Max() + 1;
            }
            // At the top level the parent code is "", which fails to parse and leaves parent at 0.
            long.TryParse(_Parents.Count > 0 ? _Parents.Peek().Code : "", out long parent);
            // For example, an empty level under parent "1001" gives 100101. An empty top level
            // gives 1.
            return parent > 0 ? parent * 100 + 1 : 1;
        }

        private void ShowEdit(NewSubject dialog)
        {
            try
            {
                // The dialog is disposed after it closes, whatever the result.
                using (dialog)
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The level is reloaded only on OK, so a cancelled edit leaves the grid
                        // unchanged.
                        QueryData();
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // Other exceptions are rethrown only when the shared handler returns true.
                // Otherwise they are treated as handled.
                if (PellelorExceptionHelper.HandleException(ex))
                    throw;
            }
        }

        #region 工具栏

        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new subject is placed under the level being shown, with NextCode as its
            // suggested code.
            ShowEdit(new NewSubject(PellelorFormEditType.New, ParentId, NextCode()));
        }

        private void bitCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.GetFocusedRow() is SubjectInfo info)
            {
                ShowEdit(new NewSubject(PellelorFormEditType.CopyNew, info));
            }
        }

        private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.GetFocusedRow() is SubjectInfo info)
            {
                ShowEdit(new NewSubject(PellelorFormEditType.Edit, info));
            }
        }

        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var info = gridView1.GetFocusedRow() as SubjectInfo;
            if (info == null || !ShowQuestionMessage("是否确定删除科目[" + info.Subject + "]?"))
            {
                return;
            }
            // The row's TimeStamp from the last query is sent with its Id.
            var response = new Db.Data.Subject().Delete(new NormalDelete<int> { Id = info.Id, TimeStamp = info.TimeStamp }, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            QueryData();
        }

        private void bitUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_Parents.Count > 0)
            {
                _Parents.Pop();
                QueryData();
            }
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintGrid(gridView1, Text + "列表", Limit.Com.Setting.Printer.ReportPrinter);
        }

        private void bitExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, Text + "列表", PellelorExportExt.Xls);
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

        /// <summary>
        /// 双击科目进入它的下级。
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is SubjectInfo info)
            {
                // Any focused row is entered, even one without children. That gives an empty level
                // that "up" can leave.
                _Parents.Push(info);
                QueryData();
            }
        }
    }
}
