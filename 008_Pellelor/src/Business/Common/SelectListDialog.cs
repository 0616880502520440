/*
 * Base for grid pickers: subclasses set columns and data in their constructors, and Return,
 * double-click or OK call GetReturn to copy the focused row into Value. Return and double-click
 * also close the dialog with OK. The OK button relies on the base dialog to close and only cancels
 * that when no row is chosen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Web;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 选择窗口的基类：表格列出数据，回车、双击或确定时焦点行成为 Value
    /// </summary>
    public partial class SelectListDialog : BaseDialog
    {
        public SelectListDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置表格列
        /// </summary>
        protected void SetColumns(GridViewColumns columns)
        {
            gridView1.CreateColumns(columns);
        }

        /// <summary>
        /// 设置数据；list 为空时使用查询结果
        /// </summary>
        protected void SetDataSource<T>(IList list, Func<PellelorResponse> query)
        {
            // A supplied list, even an empty one, is shown as it is; only null runs the query,
            // synchronously on the UI thread.
            if (list == null)
            {
                var response = query();
                if (!response.Succeed)
                {
                    response.showMessage();
                    // On failure the message is shown and the grid gets no data source.
                    return;
                }
                list = response.Value.deserializeObject<List<T>>();
            }
            gridControl1.DataSource = list;
        }

        /// <summary>
        /// 把焦点行写入 Value；没有焦点行时返回 false
        /// </summary>
        protected virtual bool GetReturn()
        {
            var row = gridView1.GetFocusedRow();
            if (row == null)
            {
                return false;
            }
            Value = row;
            return true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Focus starts in the grid, so Return picks a row without a click first.
            gridView1.Focus();
        }

        private void Choose()
        {
            if (GetReturn())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Negative row handles, such as when no row is focused, are ignored.
            if (e.KeyCode == Keys.Return && gridView1.FocusedRowHandle >= 0)
            {
                Choose();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                Choose();
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (!GetReturn())
            {
                // 未选中时窗口保持打开
                DialogResult = DialogResult.None;
            }
        }
    }
}
