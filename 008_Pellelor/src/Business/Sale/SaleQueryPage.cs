using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Sale
{
    /// <summary>
    /// 销售模块查询/统计页的共同部分：日期、单号、仓库的快速查询，条件查询，打开单据，打印，导出，列设置。
    /// 各页只给出窗体类型、标题、查询调用、行类型和打开单据的方式。
    /// </summary>
    public partial class SaleQueryPage : Controls.PellelorControls.Pages.TabPage
    {
        public SaleQueryPage()
        {
            InitializeComponent();
            BeginDate.SetStyle(PellelorTextDisplay.Date, true);
            EndDate.SetStyle(PellelorTextDisplay.Date, true);
            No.SetStyle(PellelorTextDisplay.Code, false);
            DepartmentId.SetStyle(false);
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
        }

        #region 各页提供

        /// <summary>
        /// 窗体类型（列布局、条件窗口）
        /// </summary>
        protected virtual PellelorFormType FormType => PellelorFormType.None;

        /// <summary>
        /// 打印、导出的标题
        /// </summary>
        protected virtual string Title => Text;

        /// <summary>
        /// 本页的权限项
        /// </summary>
        protected virtual Limit.Base.PellelorLimitQueryItem LimitItem => null;

        /// <summary>
        /// 按条件查询
        /// </summary>
        protected virtual PellelorResponse Query(OrderCondition condition) => null;

        /// <summary>
        /// 查询结果转为表格数据
        /// </summary>
        protected virtual IList ReadRows(PellelorResponse response) => null;

        /// <summary>
        /// 能否打开单据（统计页不能）
        /// </summary>
        protected virtual bool CanOpen => false;

        /// <summary>
        /// 打开所选行的单据
        /// </summary>
        protected virtual void OpenRow(object row) { }

        /// <summary>
        /// 自己建列的页（没有默认列布局）返回列
        /// </summary>
        protected virtual GridView.GridViewColumns DefaultColumns => null;

        #endregion

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            CreateColumns();
            bitDetail.Visibility = CanOpen ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            BeginDate.Text = Com.Date.ToString("yyyy-MM-dd");
            EndDate.Text = Com.Date.ToString("yyyy-MM-dd");
            var response = new Db.Data.DbCommon().QueryDepartments(PellelorDepartmentType.Store, true);
            if (!response.Succeed)
            {
                response.showMessage();
                return;
            }
            DepartmentId.Properties.DataSource = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
            DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Id", FieldName = "Id" });
            DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "拼音码", FieldName = "Pym", Visible = true });
            DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "仓库", FieldName = "Department", Visible = true });
            DepartmentId.Properties.ValueMember = "Id";
            DepartmentId.Properties.DisplayMember = "Department";
        }

        private void CreateColumns()
        {
            if (Columns != null)
            {
                gridView1.CreateColumns(Columns);
            }
            else if (DefaultColumns != null)
            {
                Columns = gridView1.CreateColumns(DefaultColumns);
            }
            else
            {
                Columns = gridView1.CreateColumns(FormType);
            }
            gridView1.Columns.ToList().Where(x => x.FieldName.Contains("Amount") || x.FieldName.Contains("Price") || x.FieldName == "Preferential" || x.FieldName == "Payment").ToList()
                .ForEach(x => x.ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Float2));
            gridView1.Columns.ToList().Where(x => x.FieldName.Contains("Agio")).ToList()
                .ForEach(x => x.ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Agio));
        }

        /// <summary>
        /// 检索数据
        /// </summary>
        protected void QueryData(OrderCondition condition)
        {
            var response = Query(condition);
            if (response == null)
            {
                return;
            }
            if (!response.Succeed)
            {
                response.showMessage();
                return;
            }
            gridControl1.DataSource = ReadRows(response);
        }

        private void bitQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (FindForm frm = new FindForm(FormType))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        QueryData(new OrderCondition { Conditions = frm.Value as List<PellelorCondition> });
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Notice)) { throw; }
            }
        }

        /// <summary>
        /// 快速查询：单号、仓库、起止日期
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(No.Text) && Convert.ToInt32(DepartmentId.EditValue) == 0 && string.IsNullOrWhiteSpace(BeginDate.Text) && string.IsNullOrWhiteSpace(EndDate.Text))
            {
                ShowMessage("请输入至少一个查询参数!", MessageBoxIcon.Asterisk); return;
            }
            if (!string.IsNullOrWhiteSpace(BeginDate.Text) && !string.IsNullOrWhiteSpace(EndDate.Text) && Convert.ToDateTime(BeginDate.Text) > Convert.ToDateTime(EndDate.Text))
            {
                ShowMessage("查询开始日期不能在结束日期之后!", MessageBoxIcon.Asterisk); return;
            }
            var conditions = new List<PellelorCondition>();
            if (!string.IsNullOrWhiteSpace(No.Text))
            {
                conditions.Add(new PellelorCondition { Actor = PellelorActor.Equal, FieldName = "No", Operator = PellelorOperator.And, Value = No.Text });
            }
            if (Convert.ToInt32(DepartmentId.EditValue) != 0)
            {
                conditions.Add(new PellelorCondition { Actor = PellelorActor.Equal, FieldName = "Depot", Operator = PellelorOperator.And, Value = DepartmentId.EditValue });
            }
            if (!string.IsNullOrWhiteSpace(BeginDate.Text))
            {
                conditions.Add(new PellelorCondition { Actor = PellelorActor.GreaterEqual, FieldName = "BeginDate", Operator = PellelorOperator.And, Value = BeginDate.Text });
            }
            if (!string.IsNullOrWhiteSpace(EndDate.Text))
            {
                conditions.Add(new PellelorCondition { Actor = PellelorActor.LessEqual, FieldName = "EndDate", Operator = PellelorOperator.And, Value = EndDate.Text });
            }
            QueryData(new OrderCondition { Conditions = conditions });
        }

        private void Open()
        {
            var row = gridView1.GetFocusedRow();
            if (row != null)
            {
                OpenRow(row);
            }
        }

        private void bitDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Open();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (CanOpen && gridView1.FocusedRowHandle >= 0)
            {
                Open();
            }
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bool any = gridView1.RowCount > 0;
            bitPrint.Enabled = any && (LimitItem?.Print.AllowPrint ?? true);
            bitExcel.Enabled = any && (LimitItem?.Print.AllowExport ?? true);
            bitPdf.Enabled = bitExcel.Enabled;
            bitDetail.Enabled = any;
        }

        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                PrintGrid(gridView1, Title, Com.Setting.Printer.ReportPrinter);
            }
        }

        private void bitExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Com.User.Company, Title);
        }

        private void bitPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Com.User.Company, Title, PellelorExportExt.Pdf);
        }

        private void bitView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (ViewForm frm = new ViewForm(FormType, Columns))
                {
                    if (frm.ShowDialog() == DialogResult.OK && frm.Value is GridView.GridViewColumns columns)
                    {
                        Columns = columns;
                        CreateColumns();
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Notice)) { throw; }
            }
        }

        /// <summary>
        /// 在本页所在的标签控件中打开单据
        /// </summary>
        protected void OpenOrder<T>(string caption, PellelorResponse response) where T : Control, Interface.IOpenOrder
        {
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            new PellelorOpenOrderHelper<T>().OpenOrder(caption, response.Value, Parent?.Parent as DevExpress.XtraTab.XtraTabControl);
        }
    }
}
