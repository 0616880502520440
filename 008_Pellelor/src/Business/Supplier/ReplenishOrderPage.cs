/*
 * Builds a replenishment order in a grid and submits it. The user first picks a warehouse in
 * DepotId, which locks that editor and enables product adding. Rows of ReplenishListInfo then come
 * from the AddProduct dialog or from the quick-generate panel, and can be edited, batch-updated
 * and deleted. Header editors are data-bound to _Create.Order, and the grid holds a BindingList
 * that SetDefault replaces each time it resets the page. Save turns rows with a positive Qty into
 * _Create.OrderList and calls Replenish.CreateOrders; an out-of-stock reply lets the user review
 * the affected rows and drop them. Rows are matched throughout by the pair ProductCodeId and
 * UpDealerId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using TorsaZo.Base;
using TorsaZo.Data;
using TorsaZo.Input;
using Pellelor.SystemSources;
using Pellelor.Web;

namespace Pellelor.Business.Supplier
{
	public class ReplenishOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage
	{
		/// <summary>
		/// The order being built. Binding ties the header editors to its Order, and Save fills
		/// OrderList just before submitting. SetDefault swaps in a new instance, so Binding must
		/// run again after every swap for edits to reach the new object.
		/// </summary>
		private CreateReplenish _Create;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private BarManager barManager1;
		private Bar bar1;
		private BarLargeButtonItem bitNew;
		private BarLargeButtonItem bitAdd;
		private BarLargeButtonItem bitBatchUpdate;
		private BarLargeButtonItem bitBatchDelete;
		private BarLargeButtonItem bitDeleteRow;
		private BarLargeButtonItem bitMade;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		internal DevExpress.Utils.ImageCollection MenuImage24;

		private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SystemDeliveryTypeId;
		private RepositoryItemDateEdit repositoryItemDateEdit1;
		private RepositoryItemTextEdit repositoryItemTextEdit3;

		private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
		private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit DepotId;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton butCreate;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		internal DevExpress.XtraGrid.GridControl gridControl1;
		internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit EndCreateDate;
		private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit BeginCreateDate;
		private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit EndSaleDate;
		private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit BeginSaleDate;
		private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit SaleQty;
		private Pellelor.Controls.PellelorControls.Editors.PellelorTreeListLookUpEdit ProductClass;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private BarLargeButtonItem bitPrint;
		private BarLargeButtonItem bitImport;
		private BarLargeButtonItem bitView;
		/// <summary>
		/// Counts the rows of the grid view rather than the bound list, so any row the view shows
		/// counts as data.
		/// </summary>
		bool IDataPage.HasData => gridView1.RowCount > 0;

		private PellelorButtonEdit PurchaseType;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		/// <summary>
		/// Order matters here. InitializeComponent creates every control used below, CreateColumns
		/// must exist before the grid receives data, and SetDefault runs last so the fresh
		/// BindingList and bindings attach to fully configured editors.
		/// </summary>
		public ReplenishOrderPage()
		{
			InitializeComponent();

			ProductClass.Properties.AppearanceDisabled.BackColor = Color.White;
			ProductClass.Properties.AppearanceDisabled.Options.UseBackColor = true;

			ProductClass.Properties.AppearanceReadOnly.BackColor = Color.White;
			ProductClass.Properties.AppearanceReadOnly.Options.UseBackColor = true;

			// UseDefaultLookAndFeel is turned off so that this named skin applies to the tree
			// lookup instead of the application-wide look.
			ProductClass.Properties.LookAndFeel.SkinName = "TalsaLor";
			ProductClass.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			ProductClass.LookAndFeel.UseDefaultLookAndFeel = false;

			//因为改为是能为正整数后，之前为负数也可能一样显示0.00的情况，所以需要改一下
			SaleQty.SetStyle(PellelorTextDisplay.IntegerNonNegative);
			
			// Each button editor is given a pair of field names. PurchaseType is the only one
			// whose first name is not Id; this matches the PurchaseType property that
			// PurchaseType_OnCreateFrom copies into its Id.
			DepotId.SetField("Id", "Department");
			AgentId.SetField("Id", "Name");
			SystemDeliveryTypeId.SetField("Id", "DeliveryType");
			PurchaseType.SetField("PurchaseType", "PurchaseTypeName");

			Remark.SetStyle(PellelorTextDisplay.Remark, true);

			SaleQty.SetStyle(PellelorTextDisplay.IntegerNonNegative);

			// Both create dates and sale dates use the same date style. However, butCreate_Click
			// requires only the create dates and treats the sale dates as optional.
			BeginCreateDate.SetStyle(PellelorTextDisplay.DateTime, true, false);
			BeginSaleDate.SetStyle(PellelorTextDisplay.DateTime, true, false);

			EndCreateDate.SetStyle(PellelorTextDisplay.DateTime, true, false);
			EndSaleDate.SetStyle(PellelorTextDisplay.DateTime, true, false);

			gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
			CreateColumns();
			LoadData();
			SetDefault();
		}
		/// <summary>
		/// A saved column layout in Columns takes precedence. Without one, the default BtcReplenish
		/// layout is built and stored in Columns, so a later call, or the ViewForm in bitView,
		/// starts from it. Editors are then reassigned on every call, because a rebuilt column set
		/// loses them.
		/// </summary>
		void CreateColumns()
		{
			if (Columns != null)
			{
				PellelorGridViewHelper.CreateColumns(gridView1, Columns);
			}
			else
			{
				Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.BtcReplenish);
			}

			// Matches on the column Name rather than FieldName, and as a substring, so every name
			// containing Price or Amount gets the decimal editor.
			var amountColumns = gridView1.Columns.Where(x => x.Name.Contains("Price") || x.Name.Contains("Amount")).ToList();
			if (amountColumns != null && amountColumns.Any())
			{
				foreach (var amountColumn in amountColumns)
				{
					amountColumn.ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Decimal);
				}
			}

			RepositoryItemTextEdit num;
			num = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.IntegerNonNegative);
			// Six characters with a non-negative integer style caps an entered quantity at 999999.
			num.MaxLength = 6;
			gridView1.Columns["Qty"].ColumnEdit = num;

			gridView1.Columns["TradeSaleQty"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.IntegerNonNegative);
			gridView1.Columns["RetailSaleQty"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.IntegerNonNegative);

			// PurchaseAgio and CreateDateTime may be absent from a customized layout, so they are
			// looked up before an editor is assigned. The other named columns are assumed present.
			if (gridView1.Columns.ToList().Find(x => x.FieldName == "PurchaseAgio") != null)
			{
				gridView1.Columns["PurchaseAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Agio);
			}

			gridView1.Columns["DepotQty"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.IntegerNonNegative);

			if (gridView1.Columns.ToList().Find(x => x.FieldName == "CreateDateTime") != null)
			{
				gridView1.Columns["CreateDateTime"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemDateEdit>(gridView1, PellelorTextDisplay.DateTimeNullable);
			}
			
			// ForceInitialize creates the checkbox selector column, which comes from the
			// CheckBoxRowSelect mode set in InitializeComponent. The next line dereferences it
			// directly, so that column must exist.
			gridControl1.ForceInitialize();
			gridView1.VisibleColumns.FirstOrDefault(x => x.FieldName == "DX$CheckboxSelectorColumn").ToolTip = "全选";
		}

		/// <summary>
		/// Adds the pinyin-code and category columns to the tree and switches the key fields to Id
		/// and ParentId, replacing the dId and dParentId set by the designer. It then loads product
		/// classes; if the query fails, a message is shown and the tree stays without data.
		/// </summary>
		private void LoadData()
		{
			ProductClass.TreeListEdit.Columns.Add(new DevExpress.XtraTreeList.Columns.TreeListColumn()
			{
				FieldName = "Pym",
				Caption = "拼音码",
				Visible = true
			});
			ProductClass.TreeListEdit.Columns.Add(new DevExpress.XtraTreeList.Columns.TreeListColumn()
			{
				FieldName = "Caption",
				Caption = "类别",
				Visible = true
			});
			ProductClass.DisplayMember = "Caption";
			ProductClass.ValueMember = "Id";
			ProductClass.ParentFieldName = "ParentId";
			ProductClass.KeyFieldName = "Id";
			var result = new DbCommon().QueryProductClass(true);
			if (!result.Succeed)
			{
				result.showMessage();
				return;
			}
			ProductClass.DataSource = result.Value?.deserializeObject<List<ProductClassInfo>>();
		}
		
		/// <summary>
		/// Focus starts on the warehouse because both adding products and quick generation refuse
		/// to run without one. Index 0 selects the single-product sum type.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			DepotId.Focus();
			radioGroup1.SelectedIndex = 0;
		}

		/// <summary>
		/// Clears the old list before replacing it, so anything still holding a reference to it
		/// sees no rows. The new empty list starts the next order.
		/// </summary>
		void SetDefault()
		{
			_Create = new CreateReplenish();
			(gridControl1.DataSource as BindingList<ReplenishListInfo>)?.Clear();
			gridControl1.DataSource = new BindingList<ReplenishListInfo>();

			layoutControl1.setDefault();
			barManager1.setDefault();
			Binding();
		}

		/// <summary>
		/// OnPropertyChanged pushes each keystroke or selection into _Create.Order at once. Save
		/// therefore submits the current header values even when an editor has not lost focus.
		/// </summary>
		void Binding()
		{
			DepotId.DataBindings.Add("Id", _Create.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
			SystemDeliveryTypeId.DataBindings.Add("Id", _Create.Order, "DeliveryTypeId", false, DataSourceUpdateMode.OnPropertyChanged);

			Remark.DataBindings.Add("Text", _Create.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);

			PurchaseType.DataBindings.Add("Id", _Create.Order, "PurchaseType", false, DataSourceUpdateMode.OnPropertyChanged);
		}
		/// <summary>
		/// Handles both editor actions. CreateForm opens an empty picker. LoadData searches with
		/// the typed text: one match is taken directly, several open a picker preloaded with them,
		/// and none or a failed query cancels the edit.
		/// </summary>
		private void DepotId_OnCreateFrom(object sender, Pellelor.PellelorEventArgs.ButtonEditFormEventArgs e)
		{
			if (e.Action == PellelorButtonEditAction.CreateForm)
			{
				e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.PointOfSales, null);
			}
			else if (e.Action == PellelorButtonEditAction.LoadData)
			{
				var result = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.PointOfSales, true);
				if (!result.Succeed)
				{
					result.showMessage();
					e.Cancel = true;
					return;
				}
				var obj = result.Value.deserializeObject<List<DepartmentSelectInfo>>();
				if (obj != null && obj.Any())
				{
					if (obj.Count() > 1)
					{
						e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.PointOfSales, obj);
					}
					else
					{
						e.Value = obj.First();
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
		}
		/// <summary>
		/// Same search-and-pick pattern as the warehouse editor, applied to users and waiters.
		/// </summary>
		private void AgentId_OnCreateFrom(object sender, Pellelor.PellelorEventArgs.ButtonEditFormEventArgs e)
		{
			if (e.Action == PellelorButtonEditAction.CreateForm)
			{
				e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.UsersAndWaiters, null);
			}
			else if (e.Action == PellelorButtonEditAction.LoadData)
			{
				var result = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.UsersAndWaiters, true);
				if (!result.Succeed)
				{
					result.showMessage();
					e.Cancel = true;
					return;
				}
				var obj = result.Value.deserializeObject<List<PersonnelSelectInfo>>();
				if (obj != null && obj.Any())
				{
					if (obj.Count() > 1)
					{
						e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.UsersAndWaiters, obj);
					}
					else
					{
						e.Value = obj.First();
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Matching runs locally through Deliverys.likeDeliverys instead of a database query, so
		/// there is no failure branch. The outcomes are the same: one match, several, or cancel.
		/// </summary>
		private void SystemDeliveryTypeId_OnCreateFrom(object sender, Pellelor.PellelorEventArgs.ButtonEditFormEventArgs e)
		{
			if (e.Action == PellelorButtonEditAction.CreateForm)
			{
				e.Form = new SelectDeliveryType("选择交货方式", null);
			}
			else if (e.Action == PellelorButtonEditAction.LoadData)
			{
				var obj = Deliverys.likeDeliverys(e.Text);
				if (obj != null && obj.Any())
				{
					if (obj.Count() > 1)
					{
						e.Form = new SelectDeliveryType("选择交货方式", obj);
					}
					else
					{
						e.Value = obj.First();
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// While a warehouse is set, the editor is disabled and Add is enabled. Rows come from that
		/// warehouse's stock, so this stops the warehouse changing under an order that already has
		/// rows. A null value reverses both.
		/// </summary>
		private void DepotId_OnValueChanged(object sender, Pellelor.PellelorEventArgs.ButtonEditValueChangedEventArgs e)
		{
			var depart = DepotId.Value as DepartmentSelectInfo;

			bitAdd.Enabled = depart != null;
			DepotId.Enabled = depart == null;
		}

		/// <summary>
		/// A Sum footer with no value, as with an empty grid, is drawn as a zero total. Quantity
		/// columns get an integer form and price or amount columns a decimal-looking form; other
		/// columns keep the default text.
		/// </summary>
		private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
		{
			if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum && e.Column.SummaryItem.SummaryValue == null)
			{
				if (e.Column.FieldName.Contains("Qty"))
				{
					e.Info.DisplayText = "合计:0";
				}
				else if (e.Column.FieldName.Contains("Price") || e.Column.FieldName.Contains("Amount"))
				{
					e.Info.DisplayText = "合计:0:00";
				}
			}
		}

		/// <summary>
		/// Print also requires the print permission. Batch delete and order creation depend only on
		/// the grid having rows.
		/// </summary>
		private void gridView1_RowCountChanged(object sender, EventArgs e)
		{
			bitPrint.Enabled = Limit.Com.Limit.ReplenishOrder.Print.AllowPrint && gridView1.RowCount > 0;

			bitBatchDelete.Enabled = gridView1.RowCount > 0;
			bitMade.Enabled = gridView1.RowCount > 0;
		}

		/// <summary>
		/// Products chosen for the current warehouse become rows with Qty 1. On a non-empty grid, a
		/// product whose ProductCodeId and UpDealerId already exist is skipped and the existing row
		/// is left unchanged. For example, a grid holding (5,2) receiving (5,2) and (5,3) gains
		/// only (5,3). Only the empty-grid path also sets PurchaseAgio to 1.000.
		/// </summary>
		private void bitAdd_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				var depart = DepotId.Value as DepartmentSelectInfo;
				if (depart == null)
				{
					return;
				}

				using (var form = new AddProduct<DepotQtyFullListInfo>(depart.Id, true))
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						var p = form.Value as List<DepotQtyFullListInfo>;
						var dataSource = gridControl1.DataSource as BindingList<ReplenishListInfo>;
						if (p != null && p.Any() && dataSource != null)
						{
							if (dataSource.Any())
							{
								foreach (var item in p)
								{
									if (dataSource.ToList().Find(x => x.ProductCodeId == item.ProductCodeId && item.UpDealerId == x.UpDealerId) == null)
									{
										var addItem = new ReplenishListInfo();
										item.copyTo(addItem);
										addItem.Qty = 1;
										dataSource.Add(addItem);
									}
								}
							}
							else
							{
								var source = p.castTo<ReplenishListInfo, int>("Qty", 1);
								source.ForEach(x => x.PurchaseAgio = 1.000M);
								gridControl1.DataSource = new BindingList<ReplenishListInfo>(source);
							}
						}
					}
				}
			}
			catch (ObjectDisposedException)
			{ }
			catch (Exception ex)
			{
				// When HandleException returns true the exception is rethrown; otherwise it is
				// absorbed here. ObjectDisposedException from the dialog is ignored.
				if (ex.HandleException(Enums.PellelorExceptionType.Open))
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Selected rows are collected first and removed afterwards, because removing from the list
		/// while walking row handles would shift the handles still to be read.
		/// </summary>
		private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			var dataSource = gridControl1.DataSource as BindingList<ReplenishListInfo>;
			if (dataSource == null || !dataSource.Any())
			{
				return;
			}
			if (gridView1.SelectedRowsCount > 0)
			{
				if (!ShowQuestionMessage("您所选择的数据删除后将无法恢复，是否确定需要删除?"))
				{
					return;
				}
				else
				{
					List<ReplenishListInfo> removeData = new List<ReplenishListInfo>();
					foreach (var item in gridView1.GetSelectedRows())
					{
						var row = gridView1.GetRow(item) as ReplenishListInfo;
						if (row != null)
						{
							removeData.Add(row);
						}
					}

					removeData.ForEach(x => dataSource.Remove(x));
				}
			}
			else
			{
				ShowMessage("请选择您需要删除的数据!");
			}
		}
        /// <summary>
        /// 系统数据快速生成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void butCreate_Click(object sender, EventArgs e)
		{
            // Needs a warehouse, a product class with a positive id, both create dates, a sale
            // quantity and a sum type; sale dates are optional. Results are merged by product and
            // dealer. For example, a grid with (5,2) at Qty 3 and a result of (5,2) and (7,1)
            // gives (5,2) Qty 4 and adds (7,1) at Qty 1.
            var dataSource = gridControl1.DataSource as BindingList<ReplenishListInfo>;
			var department = DepotId.Value as DepartmentSelectInfo;
			if (department == null)
			{
				ShowMessage("请选择仓库!");
				DepotId.Focus();
				return;
			}
			if (string.IsNullOrWhiteSpace(ProductClass.Text)
				|| string.IsNullOrWhiteSpace(BeginCreateDate.Text)
				||string.IsNullOrWhiteSpace(EndCreateDate.Text)
				||string.IsNullOrWhiteSpace(SaleQty.Text)
				||radioGroup1.SelectedIndex < 0)
			{
				ShowMessage("请将右侧除销售日期外的生成条件填写完整!");
				return;
			}
			if (ProductClass.EditValue.getValue<int>() <= 0)
			{
				ShowMessage("无效产品品类!");
				return;
			}
			// The radio index maps straight to PellelorSumType through a byte cast: 0 single
			// product, 1 spec, 2 series, matching the RadioGroupItem values.
			ReplenishFastQuery query = new ReplenishFastQuery()
			{
				SumType = (PellelorSumType)(byte)radioGroup1.SelectedIndex,
				ProductClassId = Convert.ToInt32(ProductClass.EditValue),
				DepartmentId = department.Id,
				BeginCreateDateTime = BeginCreateDate.EditValue as DateTime?,
				EndCreateDateTime = EndCreateDate.EditValue as DateTime?,
				SaleQty = Convert.ToInt32(SaleQty.Text)
			};
            // Sale dates are set only when the editors hold something, so an empty editor leaves
            // the query's range ends unset.
            if (BeginSaleDate.EditValue!=null && BeginSaleDate.EditValue.ToString() != "")
            {
                query.BeginSaleDateTime = BeginSaleDate.EditValue as DateTime?;
            }
            if (EndSaleDate.EditValue!=null && EndSaleDate.EditValue.ToString()!="")
            {
                query.EndSaleDateTime = EndSaleDate.EditValue as DateTime?;
            }
            var result = new Pellelor.Db.Data.Replenish().FastQuery(query, true);
			if (!result.Succeed)
			{
				result.showMessage();
				return;
			}
			var data = result.Value?.deserializeObject<List<ReplenishListInfo>>();
			if (data == null || !data.Any())
			{
				ShowMessage("没有查询到相关数据，请更换查询条件后重试!");
				return;
			}
			if (data != null && dataSource != null)
			{
				if (dataSource.Any())
				{
					foreach (var item in data)
					{
						var find = dataSource.ToList().Find(x => x.ProductCodeId == item.ProductCodeId && x.UpDealerId == item.UpDealerId);
						if (find == null)
						{
							item.Qty = 1;
							dataSource.Add(item);
						}
						else
						{
							find.Qty += 1;
						}
					}
				}
				else
				{
					data.ForEach(x => x.Qty = 1);
					gridControl1.DataSource = new BindingList<ReplenishListInfo>(data);
				}
			}
		}

		/// <summary>
		/// Closing the editor and updating the current row first commits a half-typed cell. The
		/// quantity check and the submitted list both read the latest values.
		/// </summary>
		void Save()
		{
			gridView1.CloseEditor();
			gridView1.UpdateCurrentRow();
			var dataSource = gridControl1.DataSource as BindingList<ReplenishListInfo>;
			if (dataSource == null || !dataSource.Any())
			{
				ShowMessage("请添加单据内容!");
				return;
			}
			List<Control> objects = new List<Control>();
			objects.Add(this.DepotId);
			objects.Add(this.AgentId);
			objects.Add(this.SystemDeliveryTypeId);
            objects.Add(this.PurchaseType);
            // InvalidInput checks the four header pickers. Warehouse, agent, delivery type and
            // purchase type must pass before anything is sent.
            if (!InvalidInput(objects))
			{
				return;
			}

			#region 转为正式单据
			var countQty = 0;
			try
			{
				// Enumerable.Sum over int uses checked arithmetic, so a total beyond int range
				// throws OverflowException, which goes to HandleException.
				countQty = dataSource.Sum(x => x.Qty);
			}
			catch (Exception ex)
			{
				if (ex.HandleException(PellelorExceptionType.Execute))
				{
					throw;
				}
			}

			if (countQty <= 0)
			{
				ShowMessage("当前单据进货总数量必须大于零!");
				return;
			}

			// Rows with Qty zero stay in the grid but are not sent, so the order holds only
			// positive quantities.
			_Create.OrderList = dataSource.Where(x => x.Qty > 0).ToList().castTo<ReplenishList>();

			var result = new Pellelor.Db.Data.Replenish().CreateOrders(_Create, true);
			if (!result.Succeed)
			{
				if (result.Code == PellelorWebError.ProductOutOfStock)
				{
					if (!ShowQuestionMessage(result.Message))
					{
						return;
					}
					var outOfStock = result.Value.deserializeObject<List<ReplenishOutOfStockInfo>>();
					if (outOfStock != null && outOfStock.Any())
					{
						// Each entry's OutOfStockQty is replaced by Qty minus the returned value.
						// For example, Qty 10 with a returned 4 becomes 6.
						outOfStock.ForEach(x => x.OutOfStockQty = x.Qty - x.OutOfStockQty );
						// Joins grid rows to out-of-stock entries on the same key. The anonymous
						// type's Chinese property names are what QtyView receives for each row.
						var view = (from a in dataSource
									from b in outOfStock
									where a.ProductCodeId == b.ProductCodeId
									&& a.UpDealerId == b.UpDealerId
									select new
									{
										a, b
									}).Select(x => new
									{
										编码 = x.a.No,
										系列 = x.a.Band,
										单品 = x.a.Commodity,
										规格 = x.a.Specs,
										型 = x.a.Model,
										进货数量 = x.a.Qty,
										缺货数量 = x.b.OutOfStockQty,
										进货单价 = x.a.TradePrice,
										折扣率 = x.a.TradeAgio
									}).ToList();
						try
						{
							using (var form = new QtyView("缺货商品", view))
							{
								// Confirming removes every out-of-stock product from the grid. The
								// order is not resent, so the user must run the create step again
								// on the remaining rows.
								if (form.ShowDialog() == DialogResult.OK)
								{
									foreach (var item in outOfStock)
									{
										var remove = dataSource.ToList().Find(x => x.ProductCodeId == item.ProductCodeId && x.UpDealerId == item.UpDealerId);
										if (remove != null)
										{
											dataSource.Remove(remove);
										}
									}
								}
							}
						}
						catch (ObjectDisposedException)
						{ }
						catch (Exception ex)
						{
							if (ex.HandleException(PellelorExceptionType.Open))
							{
								throw;
							}
							return;
						}
					}
				}
				else
				{
					result.showMessage();
				}
			}
			else
			{
				// A successful create resets the page to a new empty order.
				SetDefault();
			}
			#endregion
		}

		/// <summary>
		/// Confirms first because a created order can no longer be changed, then delegates to Save.
		/// </summary>
		private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!ShowQuestionMessage("生成单据后数据将无法修改，是否确定继续执行生成进货单?"))
			{
				return;
			}

			Save();
		}

		/// <summary>
		/// BatchDelete returns an object array whose first item names the criterion and whose
		/// second holds the value. Matching rows are gathered with ToList before removal, so the
		/// BindingList is not changed while it is being enumerated.
		/// </summary>
		private void bitBatchDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			gridView1.CloseEditor();
			gridView1.UpdateCurrentRow();
			var source = gridControl1.DataSource as BindingList<ReplenishListInfo>;
			try
			{
				using (var form = new Supplier.ReplenishOrder.BatchDelete(source))
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						var resultset = form.Value as object[];
						if (resultset != null && resultset.Any())
						{
							if (resultset[0].Equals("UpDealer"))
							{
								source.Where(x => x.UpDealerId == Convert.ToInt32(resultset[1])).ToList().ForEach(x => { source.Remove(x); });
							}
							if (resultset[0].Equals("ProductClass"))
							{
								source.Where(x => x.ProductClass == resultset[1].ToString()).ToList().ForEach(x => { source.Remove(x); });
							}
							if (resultset[0].Equals("SumRetailQty"))
							{
								source.Where(x => x.RetailSaleQty == Convert.ToInt32(resultset[1])).ToList().ForEach(x => { source.Remove(x); });
							}
							if (resultset[0].Equals("SumTradeQty"))
							{
								source.Where(x => x.TradeSaleQty == Convert.ToInt32(resultset[1])).ToList().ForEach(x => { source.Remove(x); });
							}
						}
					}
				}
			}
			catch (ObjectDisposedException)
			{ }
			catch (Exception ex)
			{
				if (ex.HandleException(PellelorExceptionType.Open))
				{
					throw;
				}
			}
			return;
		}

		/// <summary>
		/// Sets every selected row's Qty to the single value from BatchEdit. RefreshData then makes
		/// the grid show the assigned quantities.
		/// </summary>
		private void bitBatchUpdate_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{

				if (gridView1.GetSelectedRows().Count() <= 0)
				{
					ShowMessage("请选择数据行!");
					return;
				}
				using (var form = new Supplier.ReplenishOrder.BatchEdit())
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						object sumvalue = form.Value;
						var selectedRows = gridView1.GetSelectedRows();
						for (int i = 0; i < selectedRows.Count(); i++)
						{
							(gridView1.GetRow(selectedRows[i]) as ReplenishListInfo).Qty = Convert.ToInt32(sumvalue);
						}
						gridView1.RefreshData();
						sumvalue = null;
					}
				}
			}
			catch (ObjectDisposedException)
			{ }
			catch (Exception ex)
			{
				if (ex.HandleException(PellelorExceptionType.Open))
				{
					throw;
				}
			}
			return;
		}

		/// <summary>
		/// Asks for confirmation only when there are rows to lose; otherwise it resets straight
		/// away.
		/// </summary>
		private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (gridView1.RowCount > 0 && !ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续新建?"))
			{
				return;
			}

			SetDefault();
			return;
		}
		/// <summary>
		/// Keeps the generate button 50 pixels above the panel's bottom edge. For example, a panel
		/// of height 564 and a button of height 36 put its top at 478. The null checks cover size
		/// changes before InitializeComponent has created the controls.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (panelControl1 != null && butCreate != null)
			{
				butCreate.Location = new Point(butCreate.Left, panelControl1.Height - 50 - butCreate.Height);
			}
		}

		/// <summary>
		/// Draws two dashed separators across the panel, each midway between two editors. With
		/// designer positions, ProductClass ends at 75 and BeginSaleDate starts at 106, so that
		/// line sits at 75 + (106 - 75) / 2 = 90 in integer pixels.
		/// </summary>
		private void panelControl1_Paint(object sender, PaintEventArgs e)
		{
			Pen pen = new Pen(Color.DarkGray, 1);
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			pen.DashPattern = new float[] { 2, 4 };
			e.Graphics.DrawLine(pen, new Point(25, EndCreateDate.Bottom + (radioGroup1.Top - EndCreateDate.Bottom) / 2), new Point(panelControl1.Width - 15, EndCreateDate.Bottom + (radioGroup1.Top - EndCreateDate.Bottom) / 2));
			e.Graphics.DrawLine(pen, new Point(25, ProductClass.Bottom + (BeginSaleDate.Top - ProductClass.Bottom) / 2), new Point(panelControl1.Width - 15, ProductClass.Bottom + (BeginSaleDate.Top - ProductClass.Bottom) / 2));
			pen.Dispose();
		}
		/// <summary>
		/// The header comes from editor texts and today's date, and only rows with positive Qty are
		/// printed. PurchaseAmount is Qty × PurchaseAgio × PurchasePrice rounded to two places; for
		/// example, 3 × 0.9 × 12.50 gives 33.75.
		/// </summary>
		private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			gridView1.CloseEditor();
			gridView1.UpdateCurrentRow();
			var dataSource = gridControl1.DataSource as BindingList<ReplenishListInfo>;
			if (dataSource != null && dataSource.Any())
			{
				TorsaZo.Data.ReplenishOrderInfo order = new TorsaZo.Data.ReplenishOrderInfo()
				{
					Agent = this.AgentId.Text,
					Company = Limit.Com.Setting.ReportPath.Replenish.Title,//由于非主机打印，所以使用自建的报表抬头
					CompanyImage = Limit.Com.User.MerchantLogo,//由于非主机打印，需要从本地取影像
					Delivery = this.SystemDeliveryTypeId.Text,
					Remark = this.Remark.Text,
					Department = DepotId.Text,
					Date = DateTime.Now.ToString("yyyy/MM/dd")
				};
				var model = new TorsaZo.Input.Replenish()
				{
					OrderInfo = order,
					SourceList = dataSource.Where(x => x.Qty > 0).ToList().castTo<ReplenishProductInfo>()
				};

				model.SourceList.ForEach(x =>
				{
					x.PurchaseAmount = Math.Round(x.Qty * x.PurchaseAgio * x.PurchasePrice, 2);
				});

				var reportFile = Limit.Com.Setting.ReportPath.Replenish.Path;
				// Without the configured report file, the grid itself is printed on the report
				// printer. Otherwise the report is loaded, given the configured page size, margins
				// and copies, and previewed for the service printer.
				if (!System.IO.File.Exists(reportFile))
				{
					this.PrintGrid(this.gridView1, "补货单列表", Limit.Com.Setting.Printer.ReportPrinter);
				}
				else
				{
					try
					{
						var report = DevExpress.XtraReports.UI.XtraReport.FromFile(reportFile, true);
						report.DataSource = model;
						report.PrinterName = Limit.Com.Setting.Printer.ServicePrinter;
						report.PageSize = new Size(Limit.Com.Setting.ReportPath.Replenish.Width, Limit.Com.Setting.ReportPath.Replenish.Height);
						report.Margins = new Margins(Limit.Com.Setting.ReportPath.Replenish.Left,
													Limit.Com.Setting.ReportPath.Replenish.Right,
													Limit.Com.Setting.ReportPath.Replenish.Top,
													Limit.Com.Setting.ReportPath.Replenish.Bottom);

						new PellelorPrintHelper().PrintPreview(report, PaperKind.Custom, Limit.Com.Setting.ReportPath.Replenish.PrintCopies, "");
					}
					catch (Exception ex)
					{
						throw new Exception(ex.Message);
					}

				}
			}
		}
		/// <summary>
		/// PurchasePrice shows two decimals only for users with the show-price permission or the
		/// boss flag. Everyone else sees the "*.**" pattern instead.
		/// </summary>
		private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.Column.FieldName.Equals("PurchasePrice"))
			{
				e.DisplayText = Limit.Com.Limit.ReplenishOrder.ShowPurchasePrice || Limit.Com.User.IsBoss ?
					Convert.ToDecimal(e.CellValue).ToString("0.00") : Convert.ToDecimal(e.CellValue).ToString("*.**");
			}
		}
		/// <summary>
		/// Runs only when a warehouse is selected. The button is set to Visibility Never in
		/// InitializeComponent.
		/// </summary>
		private void bitImport_ItemClick(object sender, ItemClickEventArgs e)
		{
			var department = DepotId.Value as DepartmentSelectInfo;
			if (department != null)
			{
				try
				{
					using (var form = new Supplier.ReplenishOrder.ImportPurchaseOrder(department.Id))
					{
						if (form.ShowDialog() == DialogResult.OK)
						{
							var result = form.Value;
                            var data = result.deserializeObject<object>();
						}
					}
				}
				catch (ObjectDisposedException)
				{ }
				catch (Exception ex)
				{
					if (ex.HandleException(PellelorExceptionType.Open))
					{
						throw;
					}
				}
			}
		}
		/// <summary>
		/// A confirmed column layout replaces Columns. CreateColumns is then called again, and it
		/// now takes the saved-layout branch.
		/// </summary>
		private void bitView_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				using (var form = new ViewForm(PellelorFormType.BtcReplenish, Columns))
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						var columns = form.Value as GridViewColumns;
						if (columns != null)
						{
							this.Columns = columns;
							CreateColumns();
						}
                    }
				}
			}
			catch (ObjectDisposedException)
			{ }
			catch (Exception ex)
			{
				if (ex.HandleException(PellelorExceptionType.Open))
				{
					throw;
				}
			}
		}
        /// <summary>
        /// 按下键盘是响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void ProductClass_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter with a category already chosen consumes the key and moves on to the sale
			// dates; with no category it opens the tree popup.
			if (e.KeyCode == Keys.Return)
			{
				if (!string.IsNullOrWhiteSpace(ProductClass.Text))
				{
					e.Handled = true;
					BeginSaleDate.Focus();
				}
				else
				{
					ProductClass.ShowPopup();
				}
			}
			return;
		}
		/// <summary>
		/// Deleting rows and batch-updating quantities both act on the checked rows, so both follow
		/// the selection count.
		/// </summary>
		private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
			bitDeleteRow.Enabled = gridView1.SelectedRowsCount > 0;
			bitBatchUpdate.Enabled = gridView1.SelectedRowsCount > 0;
		}
		/// <summary>
		/// 补货类型选择窗口
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PurchaseType_OnCreateFrom(object sender, Pellelor.PellelorEventArgs.ButtonEditFormEventArgs e)
		{
			if (e.Action == PellelorButtonEditAction.CreateForm)
			{
				e.Form = new SelectPurchaseType("选择补货类型", null);
			}
			else if (e.Action == PellelorButtonEditAction.LoadData)
			{
				var obj = SelectPurchaseType.DataSource.Where(x => (x.Pym.Equals(e.Text, StringComparison.OrdinalIgnoreCase))).ToList();
				if (obj != null && obj.Any())
				{
					if (obj.Count > 1)
					{
						e.Form = new SelectPurchaseType("选择补货类型", obj);
					}
					else
					{
						e.Value = obj.First();
						this.PurchaseType.Id = obj.First().PurchaseType;
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
		}
		/// <summary>
		/// Disposes the designer components container, which owns barManager1 and MenuImage24,
		/// before the base class disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Visual Studio 自动生成的代码
		/// <summary>
		/// Builds the toolbar, the header pickers, the quick-generate panel and the grid. The grid
		/// uses checkbox multi-select with sorting, grouping and column moving turned off. Add,
		/// batch update, batch delete, delete row and create order start disabled; the value,
		/// selection and row-count handlers enable them.
		/// </summary>
		private void InitializeComponent()
        { 
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplenishOrderPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitBatchUpdate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitBatchDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitImport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitView = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PurchaseType = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.SystemDeliveryTypeId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.DepotId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.butCreate = new DevExpress.XtraEditors.SimpleButton();
            this.EndCreateDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.BeginCreateDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.EndSaleDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.BeginSaleDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.SaleQty = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.ProductClass = new Pellelor.Controls.PellelorControls.Editors.PellelorTreeListLookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemDeliveryTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepotId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EndCreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginCreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndSaleDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndSaleDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginSaleDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginSaleDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitMade,
            this.bitBatchDelete,
            this.bitAdd,
            this.bitDeleteRow,
            this.bitNew,
            this.bitBatchUpdate,
            this.bitPrint,
            this.bitImport,
            this.bitView});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 50;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit3});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitBatchUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitBatchDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitView)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitNew.Id = 42;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitAdd
            // 
            this.bitAdd.Caption = "添加商品";
            this.bitAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitAdd.Enabled = false;
            this.bitAdd.Id = 26;
            this.bitAdd.ImageOptions.LargeImageIndex = 3;
            this.bitAdd.Name = "bitAdd";
            this.bitAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitAdd_ItemClick);
            // 
            // bitBatchUpdate
            // 
            this.bitBatchUpdate.Caption = "批量修改";
            this.bitBatchUpdate.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitBatchUpdate.Enabled = false;
            this.bitBatchUpdate.Id = 45;
            this.bitBatchUpdate.ImageOptions.LargeImageIndex = 5;
            this.bitBatchUpdate.Name = "bitBatchUpdate";
            this.bitBatchUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitBatchUpdate_ItemClick);
            // 
            // bitBatchDelete
            // 
            this.bitBatchDelete.Caption = "批量删除";
            this.bitBatchDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitBatchDelete.Enabled = false;
            this.bitBatchDelete.Id = 11;
            this.bitBatchDelete.ImageOptions.LargeImageIndex = 2;
            this.bitBatchDelete.Name = "bitBatchDelete";
            this.bitBatchDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitBatchDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitBatchDelete_ItemClick);
            // 
            // bitDeleteRow
            // 
            this.bitDeleteRow.Caption = "删除行";
            this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDeleteRow.Enabled = false;
            this.bitDeleteRow.Id = 41;
            this.bitDeleteRow.ImageOptions.LargeImageIndex = 4;
            this.bitDeleteRow.Name = "bitDeleteRow";
            this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
            // 
            // bitImport
            // 
            this.bitImport.Caption = "导入进货单";
            this.bitImport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitImport.Id = 48;
            this.bitImport.ImageOptions.LargeImageIndex = 1;
            this.bitImport.Name = "bitImport";
            this.bitImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bitImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitImport_ItemClick);
            // 
            // bitMade
            // 
            this.bitMade.Caption = "生成进货订单";
            this.bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitMade.Enabled = false;
            this.bitMade.Id = 3;
            this.bitMade.ImageOptions.LargeImageIndex = 6;
            this.bitMade.Name = "bitMade";
            this.bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMade_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.Id = 46;
            this.bitPrint.ImageOptions.LargeImageIndex = 7;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // bitView
            // 
            this.bitView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitView.Id = 49;
            this.bitView.ImageOptions.LargeImageIndex = 8;
            this.bitView.Name = "bitView";
            this.bitView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitView_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 32);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 568);
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-37.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-09.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-12.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-17.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-25.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-39.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(8, "24all-28.png");
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.MaxValue = new System.DateTime(2026, 12, 31, 0, 0, 0, 0);
            this.repositoryItemDateEdit1.MinValue = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.repositoryItemTextEdit3.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.ReadOnly = true;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.PurchaseType);
            this.layoutControl1.Controls.Add(this.Remark);
            this.layoutControl1.Controls.Add(this.SystemDeliveryTypeId);
            this.layoutControl1.Controls.Add(this.AgentId);
            this.layoutControl1.Controls.Add(this.DepotId);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 32);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(420, 465, 312, 437);
            this.layoutControl1.OptionsFocus.AllowFocusGroups = false;
            this.layoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 568);
            this.layoutControl1.TabIndex = 18;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PurchaseType
            // 
            this.PurchaseType.EditValue = "";
            this.PurchaseType.Id = 0;
            this.PurchaseType.Location = new System.Drawing.Point(84, 33);
            this.PurchaseType.MenuManager = this.barManager1;
            this.PurchaseType.Name = "PurchaseType";
            this.PurchaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PurchaseType.Size = new System.Drawing.Size(78, 20);
            this.PurchaseType.StyleController = this.layoutControl1;
            this.PurchaseType.TabIndex = 3;
            this.PurchaseType.Tag = "补货类型";
            this.PurchaseType.Value = null;
            this.PurchaseType.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.PurchaseType_OnCreateFrom);
            // 
            // Remark
            // 
            this.Remark.EditValue = "";
            this.Remark.Id = 0;
            this.Remark.Location = new System.Drawing.Point(250, 32);
            this.Remark.Margin = new System.Windows.Forms.Padding(2);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Properties.MaxLength = 50;
            this.Remark.Size = new System.Drawing.Size(326, 20);
            this.Remark.StyleController = this.layoutControl1;
            this.Remark.TabIndex = 4;
            this.Remark.Value = null;
            // 
            // SystemDeliveryTypeId
            // 
            this.SystemDeliveryTypeId.EditValue = "";
            this.SystemDeliveryTypeId.Id = 0;
            this.SystemDeliveryTypeId.Location = new System.Drawing.Point(417, 4);
            this.SystemDeliveryTypeId.Margin = new System.Windows.Forms.Padding(2);
            this.SystemDeliveryTypeId.MenuManager = this.barManager1;
            this.SystemDeliveryTypeId.Name = "SystemDeliveryTypeId";
            this.SystemDeliveryTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SystemDeliveryTypeId.Size = new System.Drawing.Size(80, 20);
            this.SystemDeliveryTypeId.StyleController = this.layoutControl1;
            this.SystemDeliveryTypeId.TabIndex = 2;
            this.SystemDeliveryTypeId.Tag = "交货方式";
            this.SystemDeliveryTypeId.Value = null;
            this.SystemDeliveryTypeId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.SystemDeliveryTypeId_OnCreateFrom);
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new System.Drawing.Point(250, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(80, 20);
            this.AgentId.StyleController = this.layoutControl1;
            this.AgentId.TabIndex = 1;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // DepotId
            // 
            this.DepotId.EditValue = "";
            this.DepotId.Id = 0;
            this.DepotId.Location = new System.Drawing.Point(83, 4);
            this.DepotId.Margin = new System.Windows.Forms.Padding(2);
            this.DepotId.MenuManager = this.barManager1;
            this.DepotId.Name = "DepotId";
            this.DepotId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DepotId.Size = new System.Drawing.Size(80, 20);
            this.DepotId.StyleController = this.layoutControl1;
            this.DepotId.TabIndex = 0;
            this.DepotId.Tag = "仓库";
            this.DepotId.Value = null;
            this.DepotId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.DepotId_OnCreateFrom);
            this.DepotId.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.DepotId_OnValueChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.butCreate);
            this.panelControl1.Controls.Add(this.EndCreateDate);
            this.panelControl1.Controls.Add(this.BeginCreateDate);
            this.panelControl1.Controls.Add(this.EndSaleDate);
            this.panelControl1.Controls.Add(this.BeginSaleDate);
            this.panelControl1.Controls.Add(this.SaleQty);
            this.panelControl1.Controls.Add(this.ProductClass);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.radioGroup1);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Location = new System.Drawing.Point(582, 2);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(216, 564);
            this.panelControl1.TabIndex = 11;
            this.panelControl1.Tag = "集中补货";
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // butCreate
            // 
            this.butCreate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.butCreate.Location = new System.Drawing.Point(26, 506);
            this.butCreate.Margin = new System.Windows.Forms.Padding(2);
            this.butCreate.MinimumSize = new System.Drawing.Size(168, 0);
            this.butCreate.Name = "butCreate";
            this.butCreate.Size = new System.Drawing.Size(168, 36);
            this.butCreate.TabIndex = 20;
            this.butCreate.Text = "快速生成";
            this.butCreate.Click += new System.EventHandler(this.butCreate_Click);
            // 
            // EndCreateDate
            // 
            this.EndCreateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EndCreateDate.EditValue = null;
            this.EndCreateDate.Location = new System.Drawing.Point(84, 202);
            this.EndCreateDate.Margin = new System.Windows.Forms.Padding(2);
            this.EndCreateDate.MaximumSize = new System.Drawing.Size(101, 0);
            this.EndCreateDate.MinimumSize = new System.Drawing.Size(118, 0);
            this.EndCreateDate.Name = "EndCreateDate";
            this.EndCreateDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.EndCreateDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.EndCreateDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.EndCreateDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.EndCreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndCreateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndCreateDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.EndCreateDate.Properties.MaxValue = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.EndCreateDate.Properties.MinValue = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.EndCreateDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.EndCreateDate.Size = new System.Drawing.Size(118, 20);
            this.EndCreateDate.TabIndex = 16;
            this.EndCreateDate.Tag = "建仓结束日期";
            // 
            // BeginCreateDate
            // 
            this.BeginCreateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BeginCreateDate.EditValue = null;
            this.BeginCreateDate.Location = new System.Drawing.Point(84, 170);
            this.BeginCreateDate.Margin = new System.Windows.Forms.Padding(2);
            this.BeginCreateDate.MaximumSize = new System.Drawing.Size(101, 0);
            this.BeginCreateDate.MinimumSize = new System.Drawing.Size(118, 0);
            this.BeginCreateDate.Name = "BeginCreateDate";
            this.BeginCreateDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.BeginCreateDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.BeginCreateDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.BeginCreateDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.BeginCreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginCreateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginCreateDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.BeginCreateDate.Properties.MaxValue = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.BeginCreateDate.Properties.MinValue = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.BeginCreateDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.BeginCreateDate.Size = new System.Drawing.Size(118, 20);
            this.BeginCreateDate.TabIndex = 14;
            this.BeginCreateDate.Tag = "建仓开始日期";
            // 
            // EndSaleDate
            // 
            this.EndSaleDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EndSaleDate.EditValue = null;
            this.EndSaleDate.Location = new System.Drawing.Point(84, 138);
            this.EndSaleDate.Margin = new System.Windows.Forms.Padding(2);
            this.EndSaleDate.MaximumSize = new System.Drawing.Size(101, 0);
            this.EndSaleDate.MinimumSize = new System.Drawing.Size(118, 0);
            this.EndSaleDate.Name = "EndSaleDate";
            this.EndSaleDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.EndSaleDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.EndSaleDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.EndSaleDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.EndSaleDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndSaleDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndSaleDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.EndSaleDate.Properties.MaxValue = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.EndSaleDate.Properties.MinValue = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.EndSaleDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.EndSaleDate.Size = new System.Drawing.Size(118, 20);
            this.EndSaleDate.TabIndex = 12;
            this.EndSaleDate.Tag = "销售结束日期";
            // 
            // BeginSaleDate
            // 
            this.BeginSaleDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BeginSaleDate.EditValue = null;
            this.BeginSaleDate.Location = new System.Drawing.Point(84, 106);
            this.BeginSaleDate.Margin = new System.Windows.Forms.Padding(2);
            this.BeginSaleDate.MaximumSize = new System.Drawing.Size(101, 0);
            this.BeginSaleDate.MinimumSize = new System.Drawing.Size(118, 0);
            this.BeginSaleDate.Name = "BeginSaleDate";
            this.BeginSaleDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.BeginSaleDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.BeginSaleDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.BeginSaleDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.BeginSaleDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginSaleDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginSaleDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.BeginSaleDate.Properties.MaxValue = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.BeginSaleDate.Properties.MinValue = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.BeginSaleDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.BeginSaleDate.Size = new System.Drawing.Size(118, 20);
            this.BeginSaleDate.TabIndex = 10;
            this.BeginSaleDate.Tag = "销售开始日期";
            // 
            // SaleQty
            // 
            this.SaleQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SaleQty.EditValue = "";
            this.SaleQty.Id = 0;
            this.SaleQty.Location = new System.Drawing.Point(84, 289);
            this.SaleQty.Margin = new System.Windows.Forms.Padding(2);
            this.SaleQty.MaximumSize = new System.Drawing.Size(101, 0);
            this.SaleQty.MenuManager = this.barManager1;
            this.SaleQty.MinimumSize = new System.Drawing.Size(118, 0);
            this.SaleQty.Name = "SaleQty";
            this.SaleQty.Size = new System.Drawing.Size(118, 20);
            this.SaleQty.TabIndex = 19;
            this.SaleQty.Tag = "销售量";
            this.SaleQty.Value = null;
            // 
            // ProductClass
            // 
            this.ProductClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ProductClass.DataSource = null;
            this.ProductClass.DisplayMember = "";
            this.ProductClass.EditValue = 0;
            this.ProductClass.KeyFieldName = "dId";
            this.ProductClass.Location = new System.Drawing.Point(84, 55);
            this.ProductClass.Margin = new System.Windows.Forms.Padding(2);
            this.ProductClass.MaximumSize = new System.Drawing.Size(101, 0);
            this.ProductClass.MenuManager = this.barManager1;
            this.ProductClass.MinimumSize = new System.Drawing.Size(118, 0);
            this.ProductClass.Name = "ProductClass";
            this.ProductClass.ParentFieldName = "dParentId";
            this.ProductClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductClass.Properties.PopupFormSize = new System.Drawing.Size(320, 400);
            this.ProductClass.Size = new System.Drawing.Size(118, 20);
            this.ProductClass.TabIndex = 8;
            this.ProductClass.Tag = "品类";
            this.ProductClass.ValueMember = "";
            this.ProductClass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductClass_KeyDown);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(46, 58);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(28, 14);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "品类:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(30, 291);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 14);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "销售量:";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroup1.EditValue = ((byte)(0));
            this.radioGroup1.Location = new System.Drawing.Point(77, 255);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup1.MenuManager = this.barManager1;
            this.radioGroup1.MinimumSize = new System.Drawing.Size(135, 0);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((byte)(0), "单品"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((byte)(1), "规格"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((byte)(2), "系列")});
            this.radioGroup1.Size = new System.Drawing.Size(135, 24);
            this.radioGroup1.TabIndex = 17;
            this.radioGroup1.Tag = "求和类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(62, 205);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 173);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "建仓日期:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(62, 141);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "至";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 109);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "销售日期:";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("微软雅黑", 13.2F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(14, 14);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 24);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "快速生成";
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(2, 60);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(576, 506);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.Tag = "集中补货";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.DetailHeight = 280;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridView1_SelectionChanged);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowHide = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gridControl1;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(580, 510);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(501, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(79, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(580, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(220, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(220, 6);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(220, 568);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.DepotId;
            this.layoutControlItem1.CustomizationFormText = "仓库(&S):";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(167, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "仓库*(&S):";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AgentId;
            this.layoutControlItem3.Location = new System.Drawing.Point(167, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(167, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "经办人*(&T):";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.SystemDeliveryTypeId;
            this.layoutControlItem4.CustomizationFormText = "交货方式(&L):";
            this.layoutControlItem4.Location = new System.Drawing.Point(334, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(167, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem4.Text = "交货方式*(&L):";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Remark;
            this.layoutControlItem6.Location = new System.Drawing.Point(167, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(413, 30);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem6.Text = "备注(&K):";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PurchaseType;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(167, 30);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem5.Text = "补货类型(&P):";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(75, 14);
            // 
            // ReplenishOrderPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "ReplenishOrderPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SystemDeliveryTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepotId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EndCreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginCreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndSaleDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndSaleDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginSaleDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginSaleDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
