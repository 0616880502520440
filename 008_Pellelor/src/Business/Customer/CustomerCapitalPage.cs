/*
 * Shows a customer's stored-value or points records in the left grid, either one row per
 * transaction (明细) or one total row per customer (求和), using the filter panel on the right. The
 * Type and Result radio groups together choose one of four column layouts in CreateColumns and one
 * of four row types in QueryData, so both must keep reading the same two selections. butFind_Click
 * checks the inputs, rebuilds the columns, then runs QueryData, which asks CustomerManager for the
 * data and binds a typed BindingList. The grid's row count decides whether the print button is
 * enabled and whether switching a radio group rebuilds the columns at once or waits for the next
 * query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Pellelor.Limit.Base;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Convert = System.Convert;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Web;
using Pellelor.GridView;
using Pellelor.Controls.PellelorControls.Editors;


namespace Pellelor.Business.Customer
{
    /// <summary>
    /// 客户-资产
    /// </summary>
    public partial class CustomerCapitalPage : Controls.PellelorControls.Pages.TabPage
    {
        #region 初始化

        /// <summary>
        /// 构造方法
        /// </summary>
        public CustomerCapitalPage()
        {
            // InitializeComponent must run first: the alias properties used below (CustomerPhone,
            // Behavior, GridView and the rest) return designer fields that stay null until it has
            // run.
            InitializeComponent();
            // Puts the customer box in the project's mobile display style. The designer's regex
            // mask (\S+) still rejects whitespace in what is typed.
            CustomerPhone.SetStyle(PellelorTextDisplay.Mobile, false);
            // Both date editors get the same date style; the meaning of the two flags lies in
            // SetStyle.
            BeginDateTime.SetStyle(PellelorTextDisplay.Date, true, false);
            EndDateTime.SetStyle(PellelorTextDisplay.Date, true, false);
            // UseDefaultLookAndFeel is turned off so this combo draws with its own named skin
            // instead of the application-wide default.
            Behavior.Properties.LookAndFeel.SkinName = "TalsaLor";
            Behavior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            Behavior.LookAndFeel.UseDefaultLookAndFeel = false;

            // Row-indicator drawing is hooked here rather than in the designer, which reserves a
            // 52-pixel indicator column (IndicatorWidth) for it.
            GridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);

            // The designer starts Type and Result at value 1 (first item), which is stored-value
            // detail, so this layout matches the radio groups before any query runs.
            CreateDepositListColumns();
            // The department query runs once when the page is built. A failure is reported in a
            // message box, and construction still completes.
            QuerySystemData();
        }
        #endregion

        #region 属性

        /// <summary>
        /// 储值列表
        /// </summary>
        private GridControl GridControl => gridControl1;

        /// <summary>
        /// 储值列表
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GridView => gridView1;

        /// <summary>
        ///类型
        /// </summary>
        private RadioGroup CapitalType => Type;

        /// <summary>
        /// 客户手机号
        /// </summary>
        private PellelorTextEdit CustomerPhone => Customer;

        /// <summary>
        /// 行为
        /// </summary>
        private ComboBoxEdit Behavior => comboBoxEdit1;

        /// <summary>
        /// 开始日期
        /// </summary>
        private PellelorDateEdit BeginDateTime => BeginDate;

        /// <summary>
        /// 结束日期
        /// </summary>
        private PellelorDateEdit EndDateTime => EndDate;

        /// <summary>
        /// 结果
        /// </summary>
        private RadioGroup CapitalResult => Result;

        /// <summary>
        /// 本日
        /// </summary>
        private SimpleButton ButToday => simpleButton1;

        /// <summary>
        /// 本月
        /// </summary>
        private SimpleButton ButMonth => simpleButton2;

        /// <summary>
        /// 本年
        /// </summary>
        private SimpleButton ButYear => simpleButton3;
        #endregion

        #region 方法

        /// <summary>
        /// 储值明细列表
        /// </summary>
        private void CreateDepositListColumns()
        {
            // Nine detail columns. Only Deposit has a footer Sum, formatted with two decimals
            // ("合计:{0:n2}"); the other columns have no summary.
            var columns = new GridViewColumns
            {
                new GridViewColumnStyle("NikeName", "客户", true, true, false, false, 120, 100,  DevExpress.Data.SummaryItemType.None,"", FixedStyle.None),
                new GridViewColumnStyle("Mobile", "手机号码", true, true, false, false, 100, 100, DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("DateTime", "日期", true, true, false, false, 150, 120,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Department", "操作部门", true, true, false, false, 120, 100,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("SourceOrderType", "单据", true, true, false, false, 120, 100,   DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("OrderCode", "单据号", true, true, false, false, 200, 120,   DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("OrderAmount", "单据金额", true, true, false, false, 150, 120,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Remark", "摘要", true, true, false, false, 200, 100,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Deposit", "金额", true, true,false, false, 150, 100,   DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}", FixedStyle.None),
            };
            // All four Create…Columns methods pass their list to this helper, so the layout on
            // screen comes from whichever builder ran last.
            PellelorGridViewHelper.CreateColumns(GridView, columns);

            // Each Find guard sets ColumnEdit only on a column the helper actually created, so a
            // renamed or dropped entry in the list above does not break this assignment.
            if (GridView.Columns.ToList().Find(x => x.FieldName == "OrderAmount") != null)
                GridView.Columns["OrderAmount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
            if (GridView.Columns.ToList().Find(x => x.FieldName == "Deposit") != null)
                GridView.Columns["Deposit"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
            // DateTime is shown through a Date-style text editor. OrderAmount and Deposit above
            // get the two-decimal Float2 style.
            if (GridView.Columns.ToList().Find(x => x.FieldName == "DateTime") != null)
                GridView.Columns["DateTime"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Date, false);
        }

        /// <summary>
        /// 储值求和列表
        /// </summary>
        private void CreateDepositSumColumns()
        {
            // One row per customer. The six movement columns (add and reduce for deposit, retail
            // and promotion) are footer-summed; the opening balance and DepositBalance are not.
            var columns = new GridViewColumns
            {
                new GridViewColumnStyle("NikeName", "客户", true, true, false, false, 160, 100,  DevExpress.Data.SummaryItemType.None,"", FixedStyle.None),
                new GridViewColumnStyle("Mobile", "手机号码", true, true, false, false, 120, 100,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("InitialDeposit", "期初余额", true, true, false, false, 150, 120,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("DepositAdd", "充值", true, true, false, false, 200, 100,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}", FixedStyle.None),
                new GridViewColumnStyle("DepositReduce", "充值减少", true, true, false, false, 200, 120,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}", FixedStyle.None),
                new GridViewColumnStyle("RetailAdd", "消费", true, true, false, false, 150, 120,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}", FixedStyle.None),
                new GridViewColumnStyle("RetailReduce", "退返", true, true, false, false, 200, 100,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}", FixedStyle.None),
                new GridViewColumnStyle("PromotionAdd", "推广获得", true, true, false, false, 200, 100,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}", FixedStyle.None),
                new GridViewColumnStyle("PromotionReduce", "推广退返", true, true, false, false, 200, 100,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}", FixedStyle.None),
                new GridViewColumnStyle("DepositBalance", "余额", true, true, false, false, 200, 100,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
            };
            PellelorGridViewHelper.CreateColumns(GridView, columns);

            // Every numeric column in this layout gets the same Float2 editor, one guarded
            // assignment per field, eight in all.
            if (GridView.Columns.ToList().Find(x => x.FieldName == "InitialDeposit") != null)
                GridView.Columns["InitialDeposit"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
            if (GridView.Columns.ToList().Find(x => x.FieldName == "DepositAdd") != null)
                GridView.Columns["DepositAdd"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
            if (GridView.Columns.ToList().Find(x => x.FieldName == "DepositReduce") != null)
                GridView.Columns["DepositReduce"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
            if (GridView.Columns.ToList().Find(x => x.FieldName == "RetailAdd") != null)
                GridView.Columns["RetailAdd"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
            if (GridView.Columns.ToList().Find(x => x.FieldName == "RetailReduce") != null)
                GridView.Columns["RetailReduce"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
            if (GridView.Columns.ToList().Find(x => x.FieldName == "PromotionAdd") != null)
                GridView.Columns["PromotionAdd"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
            if (GridView.Columns.ToList().Find(x => x.FieldName == "PromotionReduce") != null)
                GridView.Columns["PromotionReduce"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
            if (GridView.Columns.ToList().Find(x => x.FieldName == "DepositBalance") != null)
                GridView.Columns["DepositBalance"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
        }

        /// <summary>
        /// 积分明细列表
        /// </summary>
        private void CreateScoreListColumns()
        {
            // Mirrors the deposit detail layout except for the last column: Score is summed with
            // "{0:n0}", which shows no decimals.
            var columns = new GridViewColumns
            {
                new GridViewColumnStyle("NikeName", "客户", true, true, false, false, 120, 100,  DevExpress.Data.SummaryItemType.None,"", FixedStyle.None),
                new GridViewColumnStyle("Mobile", "手机号码", true, true, false, false, 100, 100,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("DateTime", "日期", true, true, false, false, 150, 120,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Department", "操作部门", true, true, false, false, 120, 100,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("SourceOrderType", "单据", true, true, false, false, 120, 100,   DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("OrderCode", "单据号", true, true, false, false, 200, 120,   DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("OrderAmount", "单据金额", true, true, false, false, 150, 120,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Remark", "摘要", true, true, false, false, 200, 100,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Score", "积分", true, true,false, false, 150, 100,   DevExpress.Data.SummaryItemType.Sum, "合计:{0:n0}", FixedStyle.None),
            };
            PellelorGridViewHelper.CreateColumns(GridView, columns);

            // Only OrderAmount and DateTime get editors here. Score has none, and
            // GridView_CustomDrawCell renders it as an integer.
            if (GridView.Columns.ToList().Find(x => x.FieldName == "OrderAmount") != null)
                GridView.Columns["OrderAmount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Float2, false);
            if (GridView.Columns.ToList().Find(x => x.FieldName == "DateTime") != null)
                GridView.Columns["DateTime"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(GridView, PellelorTextDisplay.Date, false);
        }

        /// <summary>
        /// 积分求和列表
        /// </summary>
        private void CreateScoreSumColumns()
        {
            // Unlike the deposit sum layout, the balance column here (ScoreBalance) also has a
            // footer Sum.
            var columns = new GridViewColumns
            {
                new GridViewColumnStyle("NikeName", "客户", true, true, false, false, 160, 100,  DevExpress.Data.SummaryItemType.None,"", FixedStyle.None),
                new GridViewColumnStyle("Mobile", "手机号码", true, true, false, false, 120, 100,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("InitialScore", "期初余额", true, true, false, false, 150, 120,  DevExpress.Data.SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("ScoreAdd", "增加", true, true, false, false, 200, 100,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n0}", FixedStyle.None),
                new GridViewColumnStyle("ScoreReduce", "减少", true, true, false, false, 200, 120,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n0}", FixedStyle.None),
                new GridViewColumnStyle("RetailAdd", "消费获得", true, true, false, false, 150, 120,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n0}", FixedStyle.None),
                new GridViewColumnStyle("RetailReduce", "退返", true, true, false, false, 200, 100,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n0}", FixedStyle.None),
                new GridViewColumnStyle("ScoreBalance", "余额", true, true, false, false, 200, 100,  DevExpress.Data.SummaryItemType.Sum, "合计:{0:n0}", FixedStyle.None),
            };
            // No editors are assigned in this layout, so its display comes entirely from
            // GridView_CustomDrawCell. ScoreAdd first matches "Add" and gets "0.00", then matches
            // "Score" and is replaced by an integer; RetailAdd/RetailReduce show with no decimals
            // while Type is on points.
            PellelorGridViewHelper.CreateColumns(GridView, columns);
        }

        /// <summary>
        /// 创建列
        /// </summary>
        private void CreateColumns()
        {
            // SelectedIndex 0 of Type is 储值 (value 1) and index 1 is 积分 (value 2). For Result, 0
            // is 明细 and 1 is 求和. The four branches must pair with the enum branches in QueryData.
            if (CapitalType.SelectedIndex == 0)
            {
                if (CapitalResult.SelectedIndex == 0)
                    CreateDepositListColumns();
                else
                    CreateDepositSumColumns();
            }
            else
            {
                if (CapitalResult.SelectedIndex == 0)
                    CreateScoreListColumns();
                else
                    CreateScoreSumColumns();
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 加载时触发的事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs before this page fills its own controls.
            base.OnLoad(e);

            // Lets pending window messages, such as painting, be handled before the default values
            // are filled in.
            Application.DoEvents();

            // Both dates default to the same day, Com.Date, as "yyyy-MM-dd" text. A first query
            // therefore covers a single day, and butFind_Click parses these strings back.
            BeginDateTime.Text = Com.Date.ToString("yyyy-MM-dd");
            EndDateTime.Text = Com.Date.ToString("yyyy-MM-dd");
            // Puts the cursor in the customer box, since detail queries refuse to run without it.
            Customer.Focus();

            //添加行为
            AddBehavior();
        }

        /// <summary>
        /// 查询部门
        /// </summary>
        private void QuerySystemData()
        {
            // Asks for store-type departments. Only the failure path has an effect in this method.
            var res = new DbCommon().QueryDepartments(PellelorDepartmentType.Store, true);
            // On failure the message is shown and the method returns; the constructor carries on
            // either way.
            if (!res.Succeed)
            {
                res.showMessage(MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 查询客户资产
        /// </summary>
        /// <param name="capitalType">类型</param>
        /// <param name="mobile">客户手机号</param>
        ///<param name="beginDate">开始日期</param>
        ///<param name="endDate">结束日期</param>
        /// <param name="action">行为</param>
        /// <param name="capitalResult">结果</param>
        private void QueryData(PellelorCapitalType capitalType, string mobile, string beginDate, string endDate, byte action, PellelorCapitalResult capitalResult)
        {
            // Dates are passed as the text typed in the editors, and empty strings are allowed
            // when both are blank. The action byte is the Key of the chosen behavior item.
            var response = new CustomerManager().QueryCustomerCapital(capitalType, mobile, beginDate, endDate, action, capitalResult, true);
            // A failed response leaves the grid's current contents and data source unchanged.
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Information);
                return;
            }

            // The payload is first read as a plain object list only to test for emptiness. It is
            // deserialized again below into the typed list.
            var res = response.Value.deserializeObject<List<object>>();
            if (!res.Any())
            {
                // Clearing the data source removes the rows left by an earlier query. The
                // row-count change then disables printing.
                GridControl.DataSource = null;
                this.ShowMessage("没有查询到相关数据!", MessageBoxIcon.Information);
                return;
            }

            // The enums passed in come from the same radio groups that CreateColumns used just
            // before, so the bound type's properties carry the field names of the columns now
            // shown.
            if (capitalType == PellelorCapitalType.Deposit)
            {
                if (capitalResult == PellelorCapitalResult.List)
                    GridControl.DataSource = response.Value.deserializeObject<BindingList<DepositListInfo>>();
                else
                    GridControl.DataSource = response.Value.deserializeObject<BindingList<DepositSumInfo>>();
            }
            else
            {
                // Points data binds to ScoreListInfo or ScoreSumInfo, the counterparts of the
                // score column builders.
                if (capitalResult == PellelorCapitalResult.List)
                    GridControl.DataSource = response.Value.deserializeObject<BindingList<ScoreListInfo>>();
                else
                    GridControl.DataSource = response.Value.deserializeObject<BindingList<ScoreSumInfo>>();
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report title comes from the runtime type of the bound list. If none of the four
            // matches, for example after the data source was cleared, the title is just "客户资产-".
            string name = "";
            if (GridControl.DataSource is BindingList<DepositListInfo>)
                name = "储值明细列表";
            else if (GridControl.DataSource is BindingList<DepositSumInfo>)
                name = "储值求和列表";
            else if (GridControl.DataSource is BindingList<ScoreListInfo>)
                name = "积分明细列表";
            else if (GridControl.DataSource is BindingList<ScoreSumInfo>)
                name = "积分求和列表";
            // The grid is printed as currently laid out, on the report printer from the settings.
            PrintGrid(GridView, "客户资产-" + name, Com.Setting.Printer.ReportPrinter);
        }

        /// <summary>
        /// 点击查询按钮是触发的事件
        /// </summary>
        private void butFind_Click(object sender, EventArgs e)
        {
            // A customer is required only in detail mode (Result index 0); sum mode accepts an
            // empty box.
            if (CapitalResult.SelectedIndex == 0 && string.IsNullOrWhiteSpace(CustomerPhone.Text.Trim()))
            {
                this.ShowMessage("请输入要查询的客户信息!", MessageBoxIcon.Information);
                CustomerPhone.Focus();
                return;
            }
            // 起止日期只填写了一个
            if ((!string.IsNullOrWhiteSpace(BeginDateTime.Text) && string.IsNullOrWhiteSpace(EndDateTime.Text)) || (string.IsNullOrWhiteSpace(BeginDateTime.Text) && !string.IsNullOrWhiteSpace(EndDateTime.Text)))
            {
                // Exactly one date filled in is rejected. Both empty skips the date checks below,
                // and the query is sent with empty date strings.
                this.ShowMessage("请输入完整的查询起止日期!", MessageBoxIcon.Information);
                return;
            }
            // Range checks run only when both dates are present.
            if (!string.IsNullOrWhiteSpace(BeginDateTime.Text) && !string.IsNullOrWhiteSpace(EndDateTime.Text))
            {
                // The start may be at most three years before Com.Date. Convert.ToDateTime throws
                // a FormatException if the text cannot be parsed.
                if (Convert.ToDateTime(BeginDateTime.Text) < Com.Date.AddYears(-3))
                {
                    this.ShowMessage("最多只能查询前三年的客户资产信息!", MessageBoxIcon.Information);
                    return;
                }
                // An equal start and end is allowed; only a start later than the end is rejected.
                if (BeginDateTime.Text.getValue<DateTime>() > EndDateTime.Text.getValue<DateTime>())
                {
                    this.ShowMessage("查询开始日期不能在结束日期之后!", MessageBoxIcon.Information);
                    return;
                }
            }

            //创建列
            CreateColumns();

            // The columns were rebuilt just before this call, so the layout follows the current
            // radio selections even when the change handlers skipped rebuilding because rows were
            // showing. Both EditValue bytes (1 or 2) are cast straight to the enums. The behavior
            // key is sent in sum mode too, even though the combo is disabled there.
            QueryData((PellelorCapitalType)CapitalType.EditValue, CustomerPhone.Text, BeginDateTime.Text, EndDateTime.Text, ((ListItem)Behavior.SelectedItem).Key, (PellelorCapitalResult)CapitalResult.EditValue);
            // The phone box is cleared after every query that passes validation, including failed
            // or empty ones, so it must be re-entered before the next detail query.
            CustomerPhone.Text = "";
        }

        /// <summary>
        /// 切换时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CapitalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While rows are shown, the columns stay as they are so they keep matching the bound
            // list, and the next query rebuilds them. The action list is rebuilt for the new type
            // in either case.
            if (GridView.RowCount > 0)
            {
                AddBehavior();
                return;
            }

            // With an empty grid, the new type's layout is shown right away.
            CreateColumns();
            AddBehavior();
        }

        /// <summary>
        /// 添加行为
        /// </summary>
        private void AddBehavior()
        {
            // The list is rebuilt from scratch on each call, so any earlier choice is lost and the
            // selection goes back to 全部 (key 0).
            Behavior.Properties.Items.Clear();
            Behavior.Properties.Items.Add(new ListItem { Key = 0, Value = "全部" });
            Behavior.Properties.Items.Add(new ListItem { Key = (byte)PellelorDepositType.DepositAdd, Value = PellelorDepositType.DepositAdd.getDescription() });
            Behavior.Properties.Items.Add(new ListItem { Key = (byte)PellelorDepositType.DepositAdd, Value = PellelorDepositType.DepositAdd.getDescription() });
            Behavior.Properties.Items.Add(new ListItem { Key = (byte)PellelorDepositType.DepositReduce, Value = PellelorDepositType.DepositReduce.getDescription() });
            Behavior.Properties.Items.Add(new ListItem { Key = (byte)PellelorDepositType.RetailAdd, Value = PellelorDepositType.RetailAdd.getDescription() });
            Behavior.Properties.Items.Add(new ListItem { Key = (byte)PellelorDepositType.PromotionAdd, Value = PellelorDepositType.PromotionAdd.getDescription() });
            // Only stored value (Type index 0) gets the StorageReduce and RetailReduce entries;
            // points get the shorter list.
            if (CapitalType.SelectedIndex == 0)
            {
                Behavior.Properties.Items.Add(new ListItem { Key = (byte)PellelorDepositType.StorageReduce, Value = PellelorDepositType.StorageReduce.getDescription() });
                Behavior.Properties.Items.Add(new ListItem { Key = (byte)PellelorDepositType.RetailReduce, Value = PellelorDepositType.RetailReduce.getDescription() });
            }
            // Selecting the first item keeps SelectedItem non-null, which the ListItem cast in
            // butFind_Click relies on.
            Behavior.SelectedItem = Behavior.Properties.Items[0];
        }

        /// <summary>
        /// 切换时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CapitalResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // The behavior filter applies only to detail results and is greyed out in sum mode.
            Behavior.Enabled = CapitalResult.SelectedIndex == 0 ;
                
            // The same rule as for Type: rows that are showing keep their columns until the next
            // query rebuilds them.
            if (GridView.RowCount > 0)
                return;

            CreateColumns();
        }

        /// <summary>
        /// 本日
        /// </summary>
        private void ButToday_Click(object sender, EventArgs e)
        {
            // These buttons set EditValue from the clock, whereas OnLoad sets Text from Com.Date.
            BeginDate.EditValue = DateTime.Now;
            EndDate.EditValue = DateTime.Now;
        }

        /// <summary>
        /// 本月
        /// </summary>
        private void ButMonth_Click(object sender, EventArgs e)
        {
            BeginDate.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // The last day of the month is the first of next month minus one day. In February that
            // gives the 28th or 29th as the year requires, and in December AddMonths(1) moves into
            // next year so the result is 31 December.
            EndDate.EditValue = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1);
        }

        /// <summary>
        /// 本年
        /// </summary>
        private void ButYear_Click(object sender, EventArgs e)
        {
            BeginDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            // The 1 January of next year minus one day gives 31 December of the current year.
            EndDate.EditValue = new DateTime(DateTime.Now.AddYears(1).Year, 1, 1).AddDays(-1);
        }

        /// <summary>
        /// 改变显示行数量的时候触发
        /// </summary>
        private void GridView_RowCountChanged(object sender, EventArgs e)
        {
            // Printing needs at least one row and the print permission. It is re-checked on every
            // row-count change, including when QueryData clears the grid.
            bitPrint.Enabled = GridView.RowCount > 0 && Com.Limit.CustomerCapital.Print.AllowPrint;
        }

        private void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Field names are matched by substring, so InitialDeposit, DepositBalance,
            // OrderAmount, DepositAdd and ScoreAdd all show as "0.00" at this step, for example 12
            // becomes "12.00".
            if (e.Column.FieldName.Contains("Deposit") || e.Column.FieldName.Contains("Amount")
                || e.Column.FieldName.Contains("Add") || e.Column.FieldName.Contains("Reduce") || e.Column.FieldName.Contains("Balance"))
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.00");

            // RetailAdd/RetailReduce exist in both sum layouts. This overrides the step above: two
            // decimals for stored value, none for points, for example 12.40 shows as "12".
            if (e.Column.FieldName.Equals("RetailAdd") || e.Column.FieldName.Equals("RetailReduce"))
                e.DisplayText = CapitalType.SelectedIndex == 0 ? Convert.ToDecimal(e.CellValue).ToString("0.00") : Convert.ToDecimal(e.CellValue).ToString("0");

            // This check runs last, so it wins over the earlier ones. ScoreAdd, ScoreReduce and
            // ScoreBalance end up as whole numbers via getValue<int>.
            if (e.Column.FieldName.Contains("Score"))
                e.DisplayText = e.CellValue.getValue<int>().ToString();
        }
        #endregion

        #region 窗体大小

        /// <summary>
        /// 首次加载触发事件
        /// </summary>
        protected override void OnFirstLoad()
        {
            // The base first-load logic runs before the panel is resized.
            base.OnFirstLoad();

            // The designer places the panel and the grid at the same top (y = 36). Copying the
            // grid's height once on first load makes the panel's bottom line up with the grid's.
            panelControl1.Height = gridControl1.Height;
        }

        #endregion
    }
}
