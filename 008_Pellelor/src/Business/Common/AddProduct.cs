/*
 * A product picker dialog: a category tree on the left and a stock grid on the right, where users
 * tick rows and OK returns the accumulated ticks. Focusing a category, or confirming the advanced
 * query form, builds a condition list (supplier, category, depot, quantity of zero or more, cost
 * price type) and passes it to GetData. GetData loads the depot quantity rows into a fresh filter
 * helper, which hides or shows zero-stock rows by the checkbox. Ticks from several queries build
 * up in the shared list through union, so the count label and the OK result span every query until
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Web;
using Newtonsoft.Json;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Form;
using Pellelor.PellelorEventArgs;

namespace Pellelor.Business.Common
{
    public partial class AddProduct<T> :  BaseDialog where T : class, IEquatable<T>
    {
        #region 字段
        /// <summary>
        /// Zero means no supplier restriction; above zero it adds an Updealer condition to every
        /// query, shows the cost price panel, and draws the separator line.
        /// </summary>
        private int _UpDealerId;
        /// <summary>
        /// Sent as the Depot condition on every query.
        /// </summary>
        private int _DepotId;
        /// <summary>
        /// Stays null until the first successful GetData, so toggling the zero-stock checkbox
        /// before any query does nothing.
        /// </summary>
        private PellelorFilterHelper<T> _Filter;
        #endregion

        #region 属性
        /// <summary>
        /// Accumulated selection across queries; null means empty.
        /// </summary>
        private List<T> _List;
        private List<T> List
        {
            // A null backing field yields a new empty list that is not stored, so adding to the
            // returned list is lost; callers keep their changes by assigning back, as in List =
            // UnionList().
            get { return _List ?? new List<T>(); }
            set { _List = value; }
        }

        private DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return gridView1; }
        }
        #endregion

        #region 构造
        /// <summary>
        /// Builds the controls only; grid columns are created by the depot constructors.
        /// </summary>
        public AddProduct()
        {
            InitializeComponent();
        }

        public AddProduct(int depotId, bool isShowchkDepot = true)
            : this()
        {
            // The depot must be set before the grid columns and any query.
            _DepotId = depotId;
            CreateColumns();
            chkDepot.Visible = isShowchkDepot;
        }

        public AddProduct(int depotId, int updealerId)
            : this(depotId, true)
        {
            // Assigned after the chained constructor has run; only OnPaint, OnLoad and the query
            // handlers read it.
            _UpDealerId = updealerId;
        }
        #endregion

        #region 方法
        protected override void OnPaint(PaintEventArgs e)
        {
            // Example: tree at Y 66 with height 306 has bottom 372; the panel is at Y 393, so the
            // line is at 372 + 21 / 2 = 382 with integer division.
            if (_UpDealerId > 0)
            {
                e.Graphics.DrawLine(new Pen(Color.LightGray, 1), new Point(trlList.Location.X, trlList.Bottom + (panelControl1.Location.Y - trlList.Bottom) / 2), new Point(trlList.Location.X + trlList.Width, trlList.Bottom + (panelControl1.Location.Y - trlList.Bottom) / 2));
            }
            base.OnPaint(e);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a supplier the cost price panel is hidden, and the tree is stretched to the
            // grid's height (403 instead of 306) to fill the gap.
            panelControl1.Visible = _UpDealerId > 0;
            trlList.Height = panelControl1.Visible ? trlList.Height : gridControl1.Height;
            LoadTreeData();
        }

        private void CreateColumns()
        {
            GridViewColumns heads = new GridViewColumns
            {
                new GridViewColumnStyle("No","货号" , true,false, false, false,  100, 50, DevExpress.Data.SummaryItemType.None  ),
                new GridViewColumnStyle("Band","品牌", true, false, false, false, 100, 50, DevExpress.Data.SummaryItemType.None),               
                new GridViewColumnStyle("Commodity","品名", true, false, false, false, 100, 50, DevExpress.Data.SummaryItemType.None),               
                new GridViewColumnStyle("Specs","规格", true, false, false, false, 60, 50, DevExpress.Data.SummaryItemType.None),
                new GridViewColumnStyle("Model", "型号", true, false, false, false, 60, 50, DevExpress.Data.SummaryItemType.None),              
                new GridViewColumnStyle("Measure","单位", true,false, false, false, 80, 50, DevExpress.Data.SummaryItemType.None),            
                new GridViewColumnStyle("MeasureRemark","单位备注", true,false, false, false, 100, 50, DevExpress.Data.SummaryItemType.None),
                new GridViewColumnStyle("Production","产地", true,false, false, false, 80, 50, DevExpress.Data.SummaryItemType.None),
                new GridViewColumnStyle("DepotQty","库存数量", true,false, false, false, 80, 50, DevExpress.Data.SummaryItemType.None),
                new GridViewColumnStyle("TradePrice","批发单价", true,false, false, false, 100, 50, DevExpress.Data.SummaryItemType.None),
                new GridViewColumnStyle("RetailPrice","零售单价", true,false, false, false, 100, 50, DevExpress.Data.SummaryItemType.None),
                new GridViewColumnStyle("TradeAgio","批发折扣", true,false, false, false,80, 50, DevExpress.Data.SummaryItemType.None),
                new GridViewColumnStyle("RetailAgio","零售折扣", true,false, false, false,80, 50, DevExpress.Data.SummaryItemType.None),
                new GridViewColumnStyle("ProductClass","类别", true,false, false, false, 100, 50, DevExpress.Data.SummaryItemType.None)       
            };
            PellelorGridViewHelper.CreateColumns(gridView1, heads);
            // The trade price and discount columns reuse the retail display formats.
            gridView1.Columns["RetailPrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.RETAILPRICE, false);
            gridView1.Columns["RetailAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.RETAILAGIO, false);
            gridView1.Columns["TradePrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.RETAILPRICE, false);
            gridView1.Columns["TradeAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.RETAILAGIO, false);
            // Forces the grid to build its columns now, including the checkbox selector column
            // that the designer's CheckBoxRowSelect mode adds, so it can be found by field name on
            // the next line.
            gridControl1.ForceInitialize();
            gridView1.VisibleColumns.FirstOrDefault(x => x.FieldName == "DX$CheckboxSelectorColumn").ToolTip = "全选";         
        }

        private void LoadTreeData()
        {
            // The wait form stays up for the whole class query and closes when the manager is
            // disposed.
            using (SplashScreenManager waitManager = new SplashScreenManager((System.Windows.Forms.Form)null, typeof(Form.PellelorWaitForm), true, true))
            {
                waitManager.ShowWaitForm();
                trlList.ClearNodes();
                DbCommon oDb = new DbCommon();
                // Tree nodes show the Caption field; the designer's Id and ParentId fields link
                // each node to its parent.
                trlList.Columns.Add(new TreeListColumn { Caption = "类别", FieldName = "Caption", Visible = true });
                PellelorResponse response = oDb.QueryProductClass(false);
                // A failed query reports the error and closes the dialog, since there are no
                // categories to pick from.
                if (!response.Succeed)
                {
                    response.showMessage();
                    Close();
                    return;
                }
                trlList.DataSource = response.Value?.deserializeObject<List<ProductClassInfo>>();
                // Expands only the root level, leaving deeper categories collapsed.
                trlList.ExpandToLevel(0);
            }
        }

        private void GetData(DepotCondition condition)
        {
            DbCommon oDb = new DbCommon();
            // On failure the dialog is closed, as in LoadTreeData.
            PellelorResponse response = oDb.QueryDepotQtyList(condition, true);
            if (!response.Succeed)
            {
                response.showMessage();
                Close();
                return;
            }
            // Each query replaces the filter helper and its data, so only the latest results are
            // listed; earlier ticks survive in List.
            _Filter = new PellelorFilterHelper<T>(gridControl1, response.Value.deserializeObject<List<T>>());
            // Checked shows stock of zero or more, unchecked only stock above zero; rows that are
            // not DepotQtyListInfo make both comparisons false, because comparing null with a
            // number is false.
            _Filter?.Filter(x => chkDepot.Checked ? ((object)x as DepotQtyListInfo)?.DepotQty >= 0 : ((object)x as DepotQtyListInfo)?.DepotQty > 0);
        }

        #endregion

        #region 事件

        private void butQuery_Click(object sender, EventArgs e)
        {
            try
            {
                using (FindForm find = new FindForm(PellelorFormType.ADDPRODUCT))
                {
                    // Lets the handler below strip the Depot item from the query form, since the
                    // depot is fixed by this dialog.
                    find.OnCreatedItem += Find_OnCreatedItem;
                    if (find.ShowDialog() == DialogResult.OK)
                    {
                        List<PellelorCondition> conditions = find.Value as List<PellelorCondition>;
                        if (conditions != null)
                        {
                            if (_UpDealerId > 0)
                            {
                                conditions.Add(new PellelorCondition() { Actor = PellelorActor.Equal, FieldName = "Updealer", Operator = PellelorOperator.And, Value = _UpDealerId });
                            }
                            if (typeof(T) == typeof(DepotQtyFullListInfo))
                            {
                                conditions.Add(new PellelorCondition() { Actor = PellelorActor.Equal, FieldName = "IsQueryList", Operator = PellelorOperator.And, Value = true });
                            }
                            conditions.Add(new PellelorCondition() { Actor = PellelorActor.Equal, FieldName = "Depot", Operator = PellelorOperator.And, Value = _DepotId });
                            conditions.Add(new PellelorCondition() { Actor = PellelorActor.GreaterEqual, FieldName = "Qty", Operator = PellelorOperator.And, Value = 0 });
                            // Index 0 maps to cost price, 1 to last stock price, and any other
                            // index to the highest stock price.
                            conditions.Add(new PellelorCondition() { Actor = PellelorActor.Equal, FieldName = "CostPriceType", Operator = PellelorOperator.And, Value = radioGroup2.SelectedIndex == 0 ? PellelorCostPriceType.CostPrice : radioGroup2.SelectedIndex == 1 ? PellelorCostPriceType.LastRecordStockPrice : PellelorCostPriceType.HighestStockPrice });
                            DepotCondition oDt = new DepotCondition() { Conditions = conditions };
                            GetData(oDt);
                        }
                        // Unsubscribed only on OK; otherwise the form is disposed with the handler
                        // still attached.
                        find.OnCreatedItem -= Find_OnCreatedItem;
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                // The helper decides whether the exception is rethrown or only reported.
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.UI, ""))
                {
                    throw;
                }
            }
        }

        void Find_OnCreatedItem(object sender, FindItemCreatedArgs e)
        {
            PellelorConditionItem oCondition = e.Items.Find(x => x.FiledName.Equals("Depot"));
            if (oCondition != null)
            {
                e.Items.Remove(oCondition);
            }
        }

        private void trlList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Only nodes with a positive Id trigger a query; other nodes, or no focus, clear the
            // grid.
            if (trlList.FocusedNode != null && Convert.ToInt32(trlList.FocusedNode.GetValue("Id")) > 0)
            {
                List<PellelorCondition> conditions = new List<PellelorCondition>();
                if (_UpDealerId > 0)
                {
                    conditions.Add(new PellelorCondition() { Actor = PellelorActor.Equal, FieldName = "Updealer", Operator = PellelorOperator.And, Value = _UpDealerId });
                }
                // The node's Id is passed unconverted as the category value.
                conditions.Add(new PellelorCondition() { Actor = PellelorActor.Equal, FieldName = "ProductClass", Operator = PellelorOperator.And, Value = trlList.FocusedNode.GetValue("Id") });             
                if (typeof(T) == typeof(DepotQtyFullListInfo))
                {
                    conditions.Add(new PellelorCondition() { Actor = PellelorActor.Equal, FieldName = "IsQueryList", Operator = PellelorOperator.And, Value = true });
                }
                conditions.Add(new PellelorCondition() { Actor = PellelorActor.Equal, FieldName = "Depot", Operator = PellelorOperator.And, Value = _DepotId });
                conditions.Add(new PellelorCondition() { Actor = PellelorActor.GreaterEqual, FieldName = "Qty", Operator = PellelorOperator.And, Value = 0 });
                conditions.Add(new PellelorCondition() { Actor = PellelorActor.Equal, FieldName = "CostPriceType", Operator = PellelorOperator.And, Value = radioGroup2.SelectedIndex == 0 ? PellelorCostPriceType.CostPrice : radioGroup2.SelectedIndex == 1 ? PellelorCostPriceType.LastRecordStockPrice : PellelorCostPriceType.HighestStockPrice });             
                DepotCondition oDt = new DepotCondition() { Conditions = conditions };
                GetData(oDt);
            }
            else
            {
                gridControl1.DataSource = null;
            }
        }

        private void bitContinue_Click(object sender, EventArgs e)
        {
            // Requires ticked rows on the current grid, not just earlier accumulated ones.
            if (gridView1.SelectedRowsCount <= 0)
            {
                ShowMessage("请选择商品!", MessageBoxIcon.Information);
                return;
            }
            // Shows the accumulated count, then unticks the grid so the user can pick more.
            labelControl2.Text = string.Format("已选择 {0} 项", List.Count);
            gridView1.ClearSelection();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Merges the ticks still on the grid before returning, so rows ticked just before OK
            // are included.
            List = UnionList();
            if (!List.Any())
            {
                ShowMessage("请选择商品行!", MessageBoxIcon.Information);
                // Resetting DialogResult keeps the dialog open when nothing has been picked.
                DialogResult = DialogResult.None;
                return;
            }
            Value = List;
        }
      
        private List<T> UnionList()
        {
            List<T> selectCommoditys = new List<T>();
            foreach (int selectedRowsIndex in GridView.GetSelectedRows())
            {
                T oCommodityInfo = GridView.GetRow(selectedRowsIndex) as T;
                if (oCommodityInfo != null)
                {
                    selectCommoditys.Add(oCommodityInfo);
                }
            }
            // Union compares items with T's IEquatable equality, so a product picked in two
            // queries is kept once, and earlier picks come first.
            return List.Union(selectCommoditys).ToList();
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // An unticked row is removed from the accumulated list first; otherwise the union
            // would keep it. Example: List {A, B}, the user unticks B, so {A} joins selected {A}
            // and the label reads 1 item.
            if (e.Action == System.ComponentModel.CollectionChangeAction.Remove)
            {
                T oRemoved = GridView.GetRow(e.ControllerRow) as T;
                if (oRemoved != null)
                {
                    List.Remove(oRemoved);
                }
            }
            List = UnionList();
            labelControl2.Text = string.Format("已选择 {0} 项", List.Count);
            ChangedEnabled();
        }

        private void butClearAll_Click(object sender, EventArgs e)
        {
            // Null makes the getter return fresh empty lists, dropping every accumulated pick.
            List = null;
            gridView1.ClearSelection();
            labelControl2.Text = string.Format("已选择 {0} 项", 0);
            butClearAll.Enabled = gridView1.SelectedRowsCount > 0;
        }

        private void ChangedEnabled()
        {
            // Tracks only the rows ticked on the current grid, not the accumulated list.
            butClearAll.Enabled = GridView.SelectedRowsCount > 0;
        }

        private void chkDepot_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the zero-stock rule from GetData to the current results without querying
            // again.
            _Filter?.Filter(x => chkDepot.Checked ? ((object)x as DepotQtyListInfo)?.DepotQty >= 0 : ((object)x as DepotQtyListInfo)?.DepotQty > 0);
        }   
        #endregion
    }
}
