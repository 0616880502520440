/*
 * Shows and edits each employee's monthly targets for one target group, one year and one metric.
 * The tree on the left lists target groups under a root node whose Id is 0. Focusing a group,
 * changing the year or switching the metric radio button each lead to QueryData. QueryData
 * rebuilds the grid columns from the TargetInfo properties whose names contain the metric key,
 * then binds the list returned by the server. Users edit values in the grid, helped by a
 * right-click popup of fill and zero actions. Save turns the rows back into Target records and
 * sends them in one CreateUpdate call, and printing uses a custom report file when one exists,
 * falling back to a plain grid print otherwise.
 */
using DevExpress.Data.Browsing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Business.Human.Target;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Limit;
using TorsaZo.Data;
using TorsaZo.Input;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TargetInfo = Pellelor.Db.Model.View.TargetInfo;

namespace Pellelor.Business.Human
{
    public partial class TargetPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage
    {
        public TargetPage()
        {
            // The designer must run first, because every control touched below is created inside
            // InitializeComponent.
            InitializeComponent();

            //初始化皮肤
            cmbYear.Properties.LookAndFeel.SkinName = "TalsaLor";
            // The skin is applied to the editor's own LookAndFeel as well as its Properties.
            // Turning off the default look-and-feel is what lets this per-control skin take
            // effect.
            cmbYear.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            cmbYear.LookAndFeel.UseDefaultLookAndFeel = false;
            radioGroup1.Properties.LookAndFeel.SkinName = "TalsaLor";
            radioGroup1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            radioGroup1.LookAndFeel.UseDefaultLookAndFeel = false;
            // Row indicator drawing is attached in code rather than in the designer.
            // IndicatorWidth is set to 52 there, which leaves room for the drawn text.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            //初始化控件行为
            cmbYear.Properties.Items.AddRange(
                new object[]
                    {
                        "",
                        Limit.Com.Date.Year - 1,
                        Limit.Com.Date.Year,
                        Limit.Com.Date.Year + 1,
                    });
            // The list holds an empty entry plus the previous, current and next year. The empty
            // entry lets the year be cleared, and the handlers treat empty text as "no query". The
            // current year is preselected.
            cmbYear.EditValue = Limit.Com.Date.Year;
        }

        #region 属性 + 继承 + 字段 + 变量



        internal DevExpress.Utils.ImageCollection MenuImage24;
        private PopupMenu prtMenu;
        private BarLargeButtonItem meuPrint;
        private BarLargeButtonItem meuOutExcel;
        private BarLargeButtonItem meuOutPdf;
        private BarManager barManager1;
        private Bar barmenu;
        private BarLargeButtonItem bitQuery;
        private BarLargeButtonItem bitPrint;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbFilter;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraTreeList.TreeList trlList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        private PellelorListItemControl pellelorListItemControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private BarLargeButtonItem bitSave;
        private TreeListColumn treeListColumn2;
        private TreeListColumn treeListColumn3;
        private RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private BarLargeButtonItem bitEditGroup;
        /// <summary>
        /// The page reports that it has data whenever the grid shows at least one row. For a group
        /// with no employees this is false, even after a successful query.
        /// </summary>
        bool IDataPage.HasData => gridView1.RowCount > 0;

        #endregion


        #region 函数
        /// <summary>
        /// 创建技能组数据
        /// </summary>
        /// <param name="TargetGroupList">传入的数据</param>
        private void CreateTree(List<TargetGroup> TargetGroupList = null)
        {
            //初始化数据源
            trlList.ClearNodes();
            // The root node gets Id 0. trlList_FocusedNodeChanged treats any Id that is not
            // positive as "no group", so focusing the root clears the grid instead of querying.
            TreeListNode root = trlList.AppendNode(
                                   new object[] { 0, "技能目标组" }, null);
            // Starts empty. If the server call fails, the method returns after the message and the
            // tree is left holding only the root, because ClearNodes already ran.
            List<TargetGroup> TargetList = new List<TargetGroup>();


            // A list passed in, as from the edit-group dialog, is used as is with no server round
            // trip. Otherwise the group list is fetched here.
            if (TargetGroupList != null)
                TargetList = TargetGroupList.castTo<TargetGroup>();
            else
            {
                //查询公用简单列表列表
                PellelorResponse jr = new Db.Data.Target().QueryTargetGroupList();

                //检查结果
                if (jr.Succeed == false)
                {
                    // The error is shown as an informational message and not thrown, so the page
                    // still loads with an empty tree.
                    jr.showMessage(MessageBoxIcon.Asterisk);

                    return;
                }
                // The response Value is deserialized into group models. The group nodes then hang
                // directly under the root, which gives a two-level tree.
                TargetList = jr.Value.deserializeObject<List<TargetGroup>>();
            }

            TargetList.ForEach(x =>
            {
                // Only Id, Title and TimeStamp are filled, matching the first, second and third
                // tree columns. The Code column stays unset for these nodes.
                trlList.AppendNode(
                          new object[] { x.Id, x.Title, x.TimeStamp }, root);
            }
                   );

            // Every node is expanded, so all groups are visible without clicking, since
            // AllowExpandOnDblClick is off.
            trlList.ExpandAll();
        }


        /// <summary>
        /// 重载加载函数
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            //调用父类加载函数
            base.OnLoad(e);
            // 创建技能目标组
            CreateTree();

            //确定弹出菜单
            CreatePopup();
            // Grid editing follows only the edit permission here. cmbYear_EditValueChanged later
            // narrows it further by year whenever the year changes.
            gridView1.OptionsBehavior.Editable = Limit.Com.Limit.Target.Edited;

        }


        /// <summary>
        /// 重载加载技能目标列表数据
        /// </summary>
        /// <param name="selectvalue"></param>
        private void QueryData(string selectvalue, int groupid, int year)
        {
            // Unbinding the data and removing the old columns first keeps columns from a
            // previously selected metric from lingering. Without this, a new metric would add
            // duplicate month columns.
            gridControl1.DataSource = null;
            gridView1.Columns?.Clear();

            //清空当前列
            Columns = new GridViewColumns();

            //打开列表字段
            //默认总是显示的字段
            Columns.Add(new GridViewColumnStyle("WorkId", "员工编号", true, true, false, false, 100, 100, FixedStyle.Left));
            // WorkId and PersonnelName are the two fixed-left columns. gridView1_MouseDown
            // excludes exactly these two field names from the popup.
            Columns.Add(new GridViewColumnStyle("PersonnelName", "姓名", true, true, false, false, 100, 100, FixedStyle.Left));
            gridView1.CreateColumns(Columns);

            // Loads the target rows for the focused group and year. On failure, the grid keeps the
            // two fixed columns but has no data source.
            PellelorResponse jr = new Db.Data.Target().QueryList(groupid, year);

            //检查结果
            if (jr.Succeed == false)
            {
                jr.showMessage(MessageBoxIcon.Asterisk);

                return;
            }
            // Kept as a BindingList<TargetInfo>, because Save and bitPrint_ItemClick both recover
            // the rows by casting DataSource back to this exact type.
            BindingList<TargetInfo> binding = jr.Value.deserializeObject<BindingList<TargetInfo>>();

            // This counter supplies the month number in the captions. It advances once per
            // matching property, so captions follow the order in which GetProperties returns the
            // matching properties.
            int month = 1;
            Type listType = binding.GetType();
            if (listType.IsGenericType)
            {
                // The element type is read from the list's generic argument, which is TargetInfo.
                // Its properties drive the columns.
                var type = listType.GetGenericArguments().First();
                type.GetProperties().ToList().ForEach(x =>
                {
                    // The match is case-insensitive and works on substrings. For the metric
                    // "UnitPrice", every property whose name contains "unitprice" becomes a
                    // column, one per month.
                    if (x.Name.ToLower().Contains(selectvalue.ToLower()))
                    {
                        // A property counts as decimal when the text of its return parameter
                        // contains "decimal". Otherwise the column is shown as an integer spin
                        // editor.
                        bool isDecimal = x.GetMethod.ReturnParameter.ToString().ToLower().Contains("decimal");

                        // The spin editor is read-only for any year before the current one, and
                        // for months before the current month in the current year. Such month
                        // columns also cannot take focus. Example: in the current year with the
                        // current month 5, months 1–4 are locked and months 5–12 stay editable.
                        // Evaluation fields use the Bonus display, names containing "purchase" use
                        // Notext, and other decimal fields use Decimal.
                        GridColumn column = new GridColumn
                        {
                            Caption = month.ToString() + "月",
                            FieldName = x.Name,
                            Visible = true,
                            Width = 120,
                            ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemSpinEdit>(isDecimal ? (x.Name.Contains("Evaluation") ? PellelorTextDisplay.Bonus : x.Name.ToLower().Contains("purchase") ? PellelorTextDisplay.Notext : PellelorTextDisplay.Decimal) : PellelorTextDisplay.Integer, (year == Limit.Com.Date.Year && month <= Limit.Com.Date.Month - 1) || year < Limit.Com.Date.Year),
                            OptionsColumn = { AllowFocus = !(year == Limit.Com.Date.Year && month <= Limit.Com.Date.Month - 1) }
                        };
                        // Columns are added after the fixed ones. Their visible order therefore
                        // follows the property order, which the fill-right action depends on.
                        gridView1.Columns.Add(column);

                        month++;
                    }
                });
            }

            // Binding happens last, after all columns exist. The columns come from CreateColumns
            // and the loop, and the grid does not generate its own.
            gridControl1.DataSource = binding;
        }


        /// <summary>
        /// 创建弹出菜单
        /// </summary>
        private void CreatePopup()
        {
            //创建页面内容
            pellelorListItemControl1.AddItem(new PellelorButton { Text = "向下填充", Dock = DockStyle.Top, Visible = true, Size = new System.Drawing.Size(pellelorListItemControl1.Width, 40), Radius = 0, ImageAlignment = PellelorAlignment.MiddleLeft });
            // The button texts double as command keys. button_MouseClick and gridView1_MouseDown
            // find the buttons by these exact strings, so they must change together.
            pellelorListItemControl1.AddItem(new PellelorButton { Text = "向右填充", Dock = DockStyle.Top, Visible = true, Size = new System.Drawing.Size(pellelorListItemControl1.Width, 40), Radius = 0, ImageAlignment = PellelorAlignment.MiddleLeft });
            pellelorListItemControl1.AddItem(new PellelorButton { Text = "删除目标", Dock = DockStyle.Top, Visible = true, Size = new System.Drawing.Size(pellelorListItemControl1.Width, 40), Radius = 0, ImageAlignment = PellelorAlignment.MiddleLeft });

            //关联按键事件
            var buttons = pellelorListItemControl1.Controls.OfType<PellelorButton>().ToList();
            // Every PellelorButton inside the list control gets the same click handler, which then
            // decides what to do from the button text.
            if (buttons != null && buttons.Any())
            {
                foreach (var item in buttons)
                {
                    item.MouseClick += button_MouseClick;
                }
            }
        }

        /// <summary>
        /// 菜单按钮事件
        /// </summary>
        private void button_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks from anything other than a PellelorButton are ignored.
            var button = sender as PellelorButton;
            if (button != null)
            {
                // The popup is closed before the edit is applied, so it does not stay open over
                // the grid.
                popupControlContainer1.HidePopup();
                // Fill-down copies the focused cell's value into the same column of the next row
                // only, not into every row below. GetRow returns no TargetInfo past the last row,
                // so nothing is written there.
                if (button.Text == "向下填充")
                {
                    //如果向下填充,则要向下填充
                    var index = gridView1.FocusedRowHandle + 1;
                    // On the last row this check fails. gridView1_MouseDown also hides this button
                    // on the last row.
                    if (gridView1.GetRow(index) is TargetInfo)
                        gridView1.SetRowCellValue(index, gridView1.FocusedColumn, gridView1.GetFocusedValue());
                }
                else if (button.Text == "向右填充")
                {
                    //1.找到下一列
                    //2.赋值
                    GridColumn column = gridView1.Columns.ToList().Find(x => x.VisibleIndex == gridView1.FocusedColumn.VisibleIndex + 1);
                    // The next column is the one whose VisibleIndex is one higher. On the last
                    // visible column none is found and nothing changes.
                    if (column != null)
                    {
                        // Fill-right writes only the single next column in the focused row, not
                        // the rest of the row.
                        gridView1.SetFocusedRowCellValue(column, gridView1.GetFocusedValue());
                    }
                }
                else
                {
                    //设置为0
                    gridView1.SetFocusedRowCellValue(gridView1.FocusedColumn, 0);
                }
            }

        }
        #endregion

        #region 事件
        /// <summary>
        /// Opens the fill/clear popup on a right-click.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The location is read from DXMouseEventArgs, which is the type the grid raises
                // its mouse events with.
                DXMouseEventArgs ea = e as DXMouseEventArgs;
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The hit test decides whether the click landed in a data cell and which column it
                // hit.
                GridHitInfo info = view.CalcHitInfo(ea.Location);

                // The popup opens only for a right-click on a data cell outside the two fixed
                // columns, whose editor is not read-only, while the grid is editable and the
                // focused value is not null. Locked past-month columns therefore never get it.
                if (info.InRowCell &&
                    info.Column.FieldName != "WorkId" &&
                    info.Column.FieldName != "PersonnelName" &&
                    view.GetFocusedValue() != null &&
                    info.Column.ColumnEdit.ReadOnly == false &&
                    gridView1.OptionsBehavior.Editable)
                {

                    //根据菜单项目显示编辑项目
                    var buttons = pellelorListItemControl1.Controls.OfType<PellelorButton>();
                    // The buttons are shown or hidden for the current cell before the popup
                    // appears.
                    if (buttons != null && buttons.Any())
                    {
                        //如果当前选中的列不是,则去掉菜单
                        var bt = buttons.ToList().Find(x => x.Text == "删除目标");
                        // Looked up by its text, exactly as in button_MouseClick.
                        var bt1 = buttons.ToList().Find(x => x.Text == "向下填充");
                        // The visibility toggles below run only when both buttons are found.
                        if (bt != null && bt1 != null)
                        {
                            // Clearing is offered only when the focused value is non-zero, since
                            // setting 0 to 0 would change nothing.
                            bt.Visible = Convert.ToDecimal(gridView1.GetFocusedValue()) != 0.00M;
                            // Fill-down is hidden on the last row, because there is no row below
                            // to fill.
                            bt1.Visible = gridView1.FocusedRowHandle != gridView1.RowCount - 1;
                        }
                    }

                    //弹出菜单
                    popupControlContainer1.ShowPopup(barManager1, Cursor.Position);
                }
            }

        }

        /// <summary>
        /// 行更改
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Print needs rows plus print permission. The two export items need rows plus export
            // permission, independently of print.
            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Target.Print.AllowPrint;
            meuOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Target.Print.AllowExport;
            meuOutPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Target.Print.AllowExport;

            // Save depends only on there being rows. The year-based lock is enforced through grid
            // editability and read-only editors, not through this button.
            bitSave.Enabled = gridView1.RowCount > 0;
            // The edit-group button follows the group permission alone. It is refreshed here,
            // whenever the row count changes.
            bitEditGroup.Enabled = Limit.Com.Limit.TargetGroup.Enabled;
        }
        /// <summary>
        /// 新建技能目标组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens unless a node with a non-null Id is focused.
            try
            {
                // The default is FirstLevel, and it stays so when the focused node has Id 0.
                PellelorTargetType type = PellelorTargetType.FirstLevel;
                //判断当前选中的目标要新建的类型
                if (trlList.FocusedNode != null &&
                    trlList.FocusedNode.GetValue("Id") != null)
                {
                    // For a positive Id, the type comes from the parent: a parent Id of -1 means
                    // FirstLevel, and any other parent Id means Extend. For a negative Id, the
                    // node's own Id decides, with -1 giving FirstLevel.
                    if (Convert.ToInt32(trlList.FocusedNode.GetValue("Id")) > 0)
                        type = Convert.ToInt32(trlList.FocusedNode.ParentNode.GetValue("Id")) == -1 ? PellelorTargetType.FirstLevel : PellelorTargetType.Extend;
                    else if (Convert.ToInt32(trlList.FocusedNode.GetValue("Id")) < 0)
                        type = Convert.ToInt32(trlList.FocusedNode.GetValue("Id")) == -1 ? PellelorTargetType.FirstLevel : PellelorTargetType.Extend;

                    // The dialog opens in Append mode with the chosen level. The using block
                    // disposes it after it closes.
                    using (NewTargetGroup dialog = new NewTargetGroup(PellelorFormEditType.Append, type))
                    {

                        // Only an OK result with a TargetGroup value adds a node.
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            //选定返回数据区
                            var model = dialog.Value as TargetGroup;
                            // A positive focused Id adds the new node as a sibling, under the
                            // focused node's parent. Otherwise it is added as a child of the
                            // focused node.
                            if (model != null)
                            {
                                //在列表当成添加一行数据
                                trlList.AppendNode(
                                   new object[] { model.Id, model.Title, model.TimeStamp }, Convert.ToInt32(trlList.FocusedNode.GetValue("Id")) > 0 ? trlList.FocusedNode.ParentNode : trlList.FocusedNode);
                            }
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                // An ObjectDisposedException from a dialog is dropped silently. Any other
                // exception goes to the helper and is rethrown only when the helper returns true.
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.CatchNonSystemException))
                    throw;
            }
        }

        /// <summary>
        /// 技能目标组焦点发生改变
        /// </summary>
        private void trlList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Focusing a group reloads the grid for the current metric and year. Focusing the root
            // (Id 0) unbinds the grid and leaves the columns in place.
            if (e.Node != null)
            {
                // The group Id is read from the node's "Id" column value.
                var GroupId = Convert.ToInt32(e.Node.GetValue("Id"));
                // No query runs without a year, so choosing the empty year entry leaves the grid
                // as it is.
                if (GroupId > 0)
                {
                    // The query also needs a metric selected in the radio group.
                    if (string.IsNullOrWhiteSpace(cmbYear.Text) == false && radioGroup1.EditValue != null)
                        QueryData((radioGroup1.EditValue).ToString(), GroupId, Convert.ToInt32(cmbYear.Text));
                }
                else
                {
                    // The columns from the last query remain, shown with no rows.
                    gridControl1.DataSource = null;
                }
            }
        }




        /// <summary>
        /// 选择年发生改变
        /// </summary>
        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the data only when a year is chosen, a group node with a positive Id is
            // focused and a metric is selected.
            if (cmbYear.Text != "" && trlList.FocusedNode != null && Convert.ToInt32(trlList.FocusedNode.GetValue("Id")) > 0 && radioGroup1.EditValue != null)
                QueryData((radioGroup1.EditValue).ToString(), Convert.ToInt32(trlList.FocusedNode.GetValue("Id")), Convert.ToInt32(cmbYear.Text));
        }


        /// <summary>
        /// Converts the grid rows into Target records, one per employee per month of the selected
        /// metric, and sends them in a single server call.
        /// </summary>
        private void Save()
        {
            //1.关闭编辑器
            gridView1.CloseEditor();
            // Closing the editor and updating the row commit any value still being typed. Without
            // them, the last edited cell would be missing from the list read below.
            gridView1.UpdateCurrentRow();

            // The user must confirm that the data cannot be modified after saving. Answering no
            // leaves everything unsaved.
            if (!this.ShowQuestionMessage("数据保存后将无法修改，是否确定继续保存?"))
                return;

            //2.获取当前行列表的数据源
            BindingList<TargetInfo> list = gridControl1.DataSource as BindingList<TargetInfo>;

            //3.开始处理当前列表
            //3.1更新列表数据
            if (list != null && list.Any())
            {
                // All rows are collected into one CreateUpdate input rather than saved one by one.
                CreateUpdateTarget input = new CreateUpdateTarget();
                input.List = new List<Db.Model.Db.Target>();
                foreach (var item in list.ToList())
                {
                    var type = item.GetType();
                    // Picks the properties of the selected metric, one per month. Each of them
                    // yields one Target record.
                    var typelist = type.GetProperties().Where(x => x.Name.Contains(radioGroup1.EditValue.ToString()));
                    foreach (var prop in typelist)
                    {

                        // The month prefix is the text before the first underscore, such as "Mar"
                        // from "Mar_UnitPrice". It is joined with the row's Year and "01" and then
                        // converted to a DateTime.
                        DateTime _result = Convert.ToDateTime(item.Year + prop.Name.Substring(0, prop.Name.IndexOf("_")) + "01");
                        Db.Model.Db.Target target = new Db.Model.Db.Target
                        {
                            PersonnelId = item.PersonnelId,
                            Month = _result,
                        };


                        // Each record carries all six metrics of that month, not just the selected
                        // one. With the prefix "Mar", this reads Mar_PerCustomer, Mar_Activation,
                        // Mar_Evaluation, Mar_AssociatedRate and Mar_UnitPrice.
                        target.PerCustomer = Convert.ToDecimal(type.GetProperty(prop.Name.Substring(0, 3) + "_PerCustomer").GetValue(item, null));
                        target.Activation = Convert.ToInt32(type.GetProperty(prop.Name.Substring(0, 3) + "_Activation").GetValue(item, null));
                        target.Evaluation = Convert.ToDecimal(type.GetProperty(prop.Name.Substring(0, 3) + "_Evaluation").GetValue(item, null));
                        target.AssociatedRate = Convert.ToDecimal(type.GetProperty(prop.Name.Substring(0, 3) + "_AssociatedRate").GetValue(item, null));
                        target.UnitPrice = Convert.ToDecimal(type.GetProperty(prop.Name.Substring(0, 3) + "_UnitPrice").GetValue(item, null));
                        // RepurchaseRate takes the first four characters, underscore included,
                        // such as "Mar_". So it reads "Mar_RepurchaseRate", while the other
                        // metrics add "_" themselves.
                        target.RepurchaseRate = Convert.ToDecimal(type.GetProperty(prop.Name.Substring(0, 4) + "RepurchaseRate").GetValue(item, null));
                        input.List.Add(target);
                    }
                }
                // The whole batch goes to the server in one request.
                var jr = new Db.Data.Target().CreateUpdate(input);
                if (jr.Succeed == false)
                {
                    // On failure the message is shown and the method stops.
                    jr.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }
        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The save button simply runs Save, which includes its own confirmation prompt.
            Save();
        }

        /// <summary>
        /// Prints the targets through a custom report file when that file exists, and otherwise
        /// prints the grid.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {

            gridView1.CloseEditor();
            // Commits a pending cell edit, so the printout includes the value still in the editor.
            gridView1.UpdateCurrentRow();
            // Printing happens only when the grid is bound to the query's list and that list has
            // rows.
            BindingList<TargetInfo> list = gridControl1.DataSource as BindingList<TargetInfo>;
            if (list != null && list.Any())
            {
                //打印 该打印用的是自定义报表打印
                var note = Limit.Com.Setting.ReportPath.Target;
                var reportFile = note.Path;
                // With no report file at the configured path, the plain grid print is used.
                if (File.Exists(reportFile) == false)
                {
                    this.PrintGrid(gridView1, "技能目标列表", Limit.Com.Setting.Printer.ReportPrinter);
                    return;
                }

                try
                {
                    // Loads the report layout from the file.
                    var Report = XtraReport.FromFile(reportFile, true);
                    // The header fields come from the page state: the metric's display text, the
                    // selected year, the focused group's title and the company title and logo.
                    TorsaZo.Input.Target input = new TorsaZo.Input.Target();
                    input.OrderInfo = new TorsaZo.Data.TargetInfo
                    {
                        Type = radioGroup1.Properties.Items.GetItemByValue(radioGroup1.EditValue).Description,
                        Year = cmbYear.Text.getValue<int>(),
                        TargetGroup = trlList.FocusedNode?.GetValue("Title")?.getValue<string>(),
                        Company = note.Title,
                        CompanyImage = Limit.Com.User.MerchantLogo,
                    };

                    // One TargetListInfo is built per employee row.
                    input.SourceList = new List<TargetListInfo>();
                    foreach (var item in list.ToList())
                    {
                        var type = item.GetType();
                        // Uses the same metric filter as Save, giving one property per month.
                        var typelist = type.GetProperties().Where(x => x.Name.Contains(radioGroup1.EditValue.ToString()));

                        TargetListInfo info = new TargetListInfo();

                        foreach (var property in typelist)
                        {

                            var month = property.Name.Substring(0, 3);
                            // The month is matched by the first three characters of the property
                            // name. Each value is stored in the matching month field, and a prefix
                            // with no match is ignored.
                            var value = Convert.ToDecimal(type.GetProperty(property.Name).GetValue(item, null));
                            if (month == "Apr") info.April = value;
                            if (month == "Aug") info.August = value;
                            if (month == "Dec") info.December = value;
                            if (month == "Feb") info.February = value;
                            if (month == "Jan") info.January = value;
                            if (month == "Jul") info.July = value;
                            if (month == "Jun") info.June = value;
                            if (month == "Mar") info.March = value;
                            if (month == "May") info.May = value;
                            if (month == "Nov") info.November = value;
                            if (month == "Oct") info.October = value;
                            if (month == "Sep") info.September = value;

                        }
                        info.PersonnelName = item.PersonnelName;
                        info.WorkId = item.WorkId;
                        input.SourceList.Add(info);
                    }


                    // The assembled data is attached to the report through Tag.
                    Report.Tag = input;
                    Report.PrinterName = Limit.Com.Setting.Printer.ReportPrinter;
                    // Page size, margins, copy count and printer all come from the report's
                    // configured settings, and the paper kind is set to Custom.
                    Report.PageSize = new System.Drawing.Size(note.Width, note.Height);
                    Report.Margins = new System.Drawing.Printing.Margins(note.Left, note.Right, note.Top, note.Bottom);
                    var print = new Pellelor.Helper.PellelorPrintHelper();
                    // Printing goes through a preview step.
                    print.PrintPreview(Report, System.Drawing.Printing.PaperKind.Custom, note.PrintCopies, "");
                }
                catch (Exception)
                {
                    // Any error while loading or filling the report is passed on to the caller
                    // unchanged.
                    throw;
                }

            }
        }

        private void meuPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid as shown, without the custom report.
            this.PrintGrid(gridView1, "技能目标列表", Limit.Com.Setting.Printer.ReportPrinter);

        }

        /// <summary>
        /// 导出全部到excel表格中
        /// </summary>
        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid under the user's company name.
            this.ExpExportGrid(gridView1, Limit.Com.User.Company, "技能目标列表", PellelorExportExt.Excel);
        }
        /// <summary>
        /// 导出全部到pdf文件中
        /// </summary>
        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same export as the Excel item, but written as a PDF.
            this.ExpExportGrid(gridView1, Limit.Com.User.Company, "技能目标列表", PellelorExportExt.Pdf);
        }
        private void cmbYear_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing changes when the empty year entry is selected.
            if (cmbYear.EditValue != null && cmbYear.EditValue.ToString() != "")
            {
                // Only a user with edit permission can edit, and only the current year or a later
                // one. For a later year, every editor's ReadOnly flag is cleared, including on
                // columns already built.
                gridView1.OptionsBehavior.Editable = Limit.Com.Limit.Target.Edited && Convert.ToInt32(cmbYear.EditValue) >= Limit.Com.Date.Year;
                if (Convert.ToInt32(cmbYear.EditValue) > Limit.Com.Date.Year)
                {
                    gridView1.Columns.Where(x => x.ColumnEdit != null)
                        .ToList()
                        .ForEach(x =>
                    {
                        x.ColumnEdit.ReadOnly = false;
                    });
                }
            }
        }

        #endregion

        //目标类型发生改变
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the grid with the newly chosen metric for the focused group and year. A
            // non-positive group Id or an empty year skips the query.
            if (Convert.ToInt32(trlList.FocusedNode.GetValue("Id")) > 0 && string.IsNullOrWhiteSpace(cmbYear.Text) == false && radioGroup1.EditValue != null)
                QueryData((radioGroup1.EditValue).ToString(), Convert.ToInt32(trlList.FocusedNode.GetValue("Id")), Convert.ToInt32(cmbYear.Text));

        }


        //编辑目标组
        private void bitEditGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The edit dialog returns the full updated group list on OK.
                using (EditTargetGroup dialog = new EditTargetGroup())
                {

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        //选定返回数据区
                        var model = dialog.Value as BindingList<TargetGroup>;
                        if (model != null)
                        {
                            // Rebuilds the tree from the returned list without another server
                            // call. The focused group is reset as a result.
                            CreateTree(model.ToList());
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                // Handled in the same way as in bitNew_ItemClick.
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.CatchNonSystemException))
                    throw;
            }
        }


        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {

            // Editing is allowed in the newly focused column only when the focused cell holds a
            // value, so a null cell cannot be typed into.
            if (gridView1.GetFocusedRow() != null && gridView1.FocusedColumn != null)
                e.FocusedColumn.OptionsColumn.AllowEdit = gridView1.GetFocusedValue() != null;
        }
    }
}
