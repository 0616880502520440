/*
 * Runs a DevExpress tab page where a depot receives stock against pending source orders. The tile
 * panel lists pending orders fetched from the server. Clicking a tile loads that order: its header
 * is copied into _Order.Order, which the header editors are bound to, and its lines replace the
 * grid's BindingList. The user sets received quantities by typing, scanning product codes or
 * filling selected rows. Save then checks the input, submits only lines with Qty above 0, and on
 * success resets the page with SetDefault and fetches a fresh code with GetCode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Controls.PellelorControls.Editors;
using TorsaZo.Class;

namespace Pellelor.Business.Depot
{
	/// <summary>
	/// 调拨入库单
	/// </summary>
	public class RequisitionInPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
	{
		/// <summary>
		/// Holds the header and lines to submit. SetDefault replaces it with a new instance and
		/// rebinds the editors, so any reference taken before a reset points at an object the page
		/// no longer uses.
		/// </summary>
		private CreateRequisitionInOrder _Order;
		/// <summary>
		/// True only after an order was loaded, since SourceOrderId comes from the loaded header. A
		/// null _Order or Order gives null, and null &gt; 0 is false.
		/// </summary>
		bool IDataPage.HasData => this._Order?.Order?.SourceOrderId > 0;//取得页面中是否存在单据数据

		/// <summary>
		/// Editable entry mode. It fills the tile list, builds focusable columns, creates and binds
		/// an empty order, then requests a new order code in the background.
		/// </summary>
		public RequisitionInPage()
		{
			InitializeComponent();
			AgentId.SetField("Id", "Name", true);
			DepartmentId.SetStyle(PellelorTextDisplay.Code, true);
			ToDepartmentId.SetStyle(PellelorTextDisplay.Code, true);
			ProductCode.SetStyle(PellelorTextDisplay.Code, true);
			Remark.SetStyle(PellelorTextDisplay.Text200, true);
			repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
			gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
			TileControl1.CreateDb();
			CreateColumns(true);
			SetDefault();
			GetCode();
		}

		/// <summary>
		/// Read-only viewing mode, meant to be filled by OnCreateDataSource. It loads no tiles,
		/// makes editable columns unfocusable, allows only single selection and detaches the
		/// row-count handler, so the toolbar buttons keep their designer-disabled state. _Order
		/// stays null until OnCreateDataSource runs SetDefault.
		/// </summary>
		public RequisitionInPage(bool createDefault)
		{
			InitializeComponent();
			AgentId.SetField("Id", "Name", true);
			DepartmentId.SetStyle(PellelorTextDisplay.Code, true);
			ToDepartmentId.SetStyle(PellelorTextDisplay.Code, true);
			ProductCode.SetStyle(PellelorTextDisplay.Code, true);
			Remark.SetStyle(PellelorTextDisplay.Text200, true);
			repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
			gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
			CreateColumns(false);
			gridView1.OptionsSelection.MultiSelect = false;
			gridView1.RowCountChanged -= gridView1_RowCountChanged;
		}

		#region 辅助方法

		/// <summary>
		/// Reuses the stored Columns layout when one exists, for example after the View dialog.
		/// Otherwise it builds the layout for the given form type and stores it for the next call.
		/// </summary>
		private void CreateColumns(bool allowedit)
		{
			if (this.Columns != null)
			{
				gridView1.CreateColumns(this.Columns);
			}
			else
			{
				this.Columns = gridView1.CreateColumns(PellelorFormType.RequisitionOutOrder);
			}
			// With allowedit false, every column that was editable and focusable loses focus,
			// which blocks typing into it.
			gridView1.Columns.ToList().FindAll(x => x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus).ForEach(x => x.OptionsColumn.AllowFocus = allowedit);
			if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("Qty")) != null)
			{
				var numbersRepository = gridView1.CreateRepositoryItem<RepositoryItemSpinEdit>(PellelorTextDisplay.Number);
				// Limits typed quantities to six characters, so 999999 is the largest value that
				// can be entered.
				numbersRepository.MaxLength = 6;
				gridView1.Columns["Qty"].ColumnEdit = numbersRepository;
			}
			gridView1.Columns["TradePrice"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
			if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("TradeAgio")) != null)
			{
				gridView1.Columns["TradeAgio"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Agio);
			}
			if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("RetailAgio")) != null)
			{
				gridView1.Columns["RetailAgio"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Agio);
			}
		}

		/// <summary>
		/// Queries the code on a thread-pool thread. Invoke needs a window handle, so the task
		/// waits for the handle to exist, then assigns the code on the UI thread. A failed query
		/// leaves Code unchanged and shows nothing.
		/// </summary>
		private void GetCode()
		{
			Task.Run(async () =>
			{
				var result = await new DbCommon().QueryOrderCode(PellelorOrderType.RequisitionInOrder);
				if (!result.Succeed) return;
				while (!this.IsHandleCreated) ;
				// Through the binding set up in Binding, this value also reaches
				// _Order.Order.Code.
				this.Invoke(new Action(() => Code.EditValue = result.Value));
			});
		}

		/// <summary>
		/// Resets the page to an empty order dated Com.Date, with an empty grid list and default
		/// layout and bar state, then binds the editors to the new header.
		/// </summary>
		private void SetDefault()
		{
			this._Order = new CreateRequisitionInOrder();
			this._Order.Order.Date = Com.Date;
			(this.gridControl1.DataSource as BindingList<RequisitionInOrderListInfo>)?.Clear();
			// The grid and the later checks in Save must share this same BindingList instance,
			// since Save reads its rows back from the grid's DataSource.
			gridControl1.DataSource = new BindingList<RequisitionInOrderListInfo>();
			LayoutControl1.setDefault();
			barManager1.setDefault();
			this.Binding();
		}

		/// <summary>
		/// Two-way binds each header editor to _Order.Order, pushing changes as soon as a property
		/// changes. Only the date binding enables formatting.
		/// </summary>
		private void Binding()
		{
			Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
			Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
			DepartmentId.DataBindings.Add("Id", _Order.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
			ToDepartmentId.DataBindings.Add("Id", _Order.Order, "ToDepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
			AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
			Remark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
		}

		#endregion

		#region 待处理调拨出库单事件

		/// <summary>
		/// Supplies the tile list. On a failed query it shows the message and sets Cancel;
		/// otherwise each deserialized draft is passed on to OnCreateTileItem.
		/// </summary>
		private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
		{
			var result = new Pellelor.Db.Data.RequisitionInOrder().QuerySourceOrder();
			if (!result.Succeed)
			{
				result.showMessage(this, MessageBoxIcon.Asterisk);
				e.Cancel = true;
				return;
			}
			e.DataSource = result.Value.deserializeObject<List<RequisitionInOrderDraft>>();
		}

		private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
		{
			// Items that are not RequisitionInOrderDraft get no tile text.
			if (!(e.Value is RequisitionInOrderDraft qingkuan)) return;
			e.OrderId = qingkuan.Id;
			// Shows the two departments on two lines, with Date as yyyy-MM-dd top left and Code
			// bottom right.
			e.CenterText = $"从{qingkuan.Department}入库到\n{qingkuan.ToDepartment}";
			e.TopLeftText = qingkuan.Date.Value.ToString("yyyy-MM-dd");
			e.BottomRightText = qingkuan.Code;
		}

		private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
		{
			// Commits any pending cell edit, so the Qty total below includes values that are still
			// being typed.
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
			var item = (PellelorTileItem)sender;
			var value = item.Value as RequisitionInOrderDraft;
			//没有选取新的草稿,就无需继续操作
			if (value != null && this._Order.Order.SourceOrderId == Convert.ToInt32(item.OrderId))
			{
				return;
			}
			//判断是否存在正在操作的数据
			var source = gridControl1.DataSource as BindingList<RequisitionInOrderListInfo>;
			// Any loaded order, any row or a positive Qty total counts as unsaved work and asks
			// for confirmation before it is replaced.
			var total = source.ToList().Sum(x => x.Qty);
			if (this._Order.Order.SourceOrderId > 0 || source.Count > 0 || total > 0)
			{
				if (!this.ShowQuestionMessage("打开草稿文档会造成当前修改数据丢失,\n是否继续打开?")) return;
			}
			// On failure the message is shown and the tile is removed from the list.
			var result = new Pellelor.Db.Data.RequisitionInOrder().OpenSourceOrder(item.OrderId, value.SourceOrderType);
			if (!result.Succeed)
			{
				result.showMessage();
				TileControl1.DeleteItem(item.OrderId);
				return;
			}
			var orderdata = result.Value.deserializeObject<OrderAndList<RequisitionInOrderInfo, RequisitionInOrderListInfo>>();
			if (orderdata != null)
			{
				var title = orderdata.Order;
				var list = orderdata.OrderList;
				// A header plus at least one line is required. Otherwise the message says another
				// user already handled the order, and the tile is removed.
				if (title != null && list != null && list.Any())
				{
					// SetDefault must run before copyTo, so the copied header lands in the freshly
					// bound instance rather than in the discarded one.
					SetDefault();
					title.copyTo(_Order.Order);
					// Stamps every line with the header's SourceOrderId before the lines are shown
					// and later submitted.
					list.ToList().ForEach(x => x.RequisitionOutOrderId = title.SourceOrderId);
					DepartmentId.Text = title.Department;
					ToDepartmentId.Text = title.ToDepartment;
					this.GetCode();
					source?.Clear();
					gridControl1.DataSource = new BindingList<RequisitionInOrderListInfo>(list);
				}
				else
				{
					this.ShowMessage("该单据已经被他人处理！");
					TileControl1.DeleteItem(item.OrderId);
				}
			}
		}

		/// <summary>
		/// Enables the actions only while rows exist. Fill also needs a selection, and print and
		/// export also need the matching permission.
		/// </summary>
		private void gridView1_RowCountChanged(object sender, System.EventArgs e)
		{
			bitFull.Enabled = this.gridView1.RowCount > 0 && this.gridView1.SelectedRowsCount > 0;
			bitIn.Enabled = this.gridView1.RowCount > 0;
			bitInAndEnd.Enabled = this.gridView1.RowCount > 0;
			bitEnd.Enabled = this.gridView1.RowCount > 0;
			bitPrint.Enabled = this.gridView1.RowCount > 0 && Com.Limit.RequisitionInOrder.Print.AllowPrint;
			meuOutExcel.Enabled = this.gridView1.RowCount > 0 && Com.Limit.RequisitionInOrder.Print.AllowExport;
			meuOutPdf.Enabled = this.gridView1.RowCount > 0 && Com.Limit.RequisitionInOrder.Print.AllowExport;
		}

		#endregion

		#region 文本框事件

		/// <summary>
		/// For QueryInfo, a single match fills the editor directly and several matches open the
		/// picker. No match, or a failed query, cancels.
		/// </summary>
		private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
		{
			switch (e.Action)
			{
				case PellelorButtonEditAction.CreateForm:
					e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot);
					break;
				case PellelorButtonEditAction.QueryInfo:
					var result = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Depot);
					if (!result.Succeed)
					{
						result.showMessage();
						e.Cancel = true;
						return;
					}
					var list = result.Value.deserializeObject<List<PersonnelSelectInfo>>();
					if (list != null && list.Any())
					{
						if (list.Count > 1)
						{
							e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot);
						}
						else
						{
							e.Value = list.First();
						}
					}
					else
					{
						e.Cancel = true;
					}
					break;
			}
		}

		/// <summary>
		/// On Enter with text, the row whose ProductCode equals the trimmed input gains 1 Qty,
		/// becomes focused, and plays the success sound. An unknown code plays the failure sound.
		/// An empty list plays nothing. The box is cleared and refocused every time.
		/// </summary>
		private void ProductCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter && !string.IsNullOrWhiteSpace(ProductCode.Text))
			{
				if (gridControl1.DataSource is BindingList<RequisitionInOrderListInfo> source)
				{
					if (source.Any())
					{
						//判断待入库列表中是否存在该商品
						var value = source.ToList().Find(x => x.ProductCode.Equals(ProductCode.Text.Trim()));
						if (value != null)
						{
							gridView1.FocusedRowHandle = gridView1.FindRow(value);
							// This increment is not capped. A line scanned past its OrderQty is
							// caught later by Save, which refuses to submit it.
							value.Qty += 1;
							this.gridView1.UpdateCurrentRow();
							// The sound plays on its own thread, so scanning is not held up while
							// it plays.
							new System.Threading.Thread(this.Speck).Start(AudioType.Succeed);
						}
						else
						{
							new System.Threading.Thread(this.Speck).Start(AudioType.Failed);
						}
					}
				}
				ProductCode.Text = "";
				ProductCode.Focus();
			}
		}

		#endregion

		#region 表格事件

		/// <summary>
		/// Clamps typed quantities. With OrderQty 10, typing 15 sets both the editor and the row
		/// Qty to 10. Typing -3 makes the editor value 0. A null or empty entry passes unchanged.
		/// </summary>
		private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
			if (!(this.gridView1.GetFocusedRow() is RequisitionInOrderListInfo value)) return;
			//验证实际数量是否超出单据数量
			if (e.Value == null || e.Value.ToString() == "") return;
			if (Convert.ToInt32(e.Value) > value.OrderQty)
			{
				e.Value = value.OrderQty;
				value.Qty = Convert.ToInt32(e.Value);
			}
			if (Convert.ToInt32(e.Value) < 0)
			{
				e.Value = 0;
			}
		}

		/// <summary>
		/// Raises each selected row to max(OrderQty, Qty). For example, OrderQty 8 and Qty 3 become
		/// 8. Qty is never lowered by this step.
		/// </summary>
		private void bitFull_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
			//取得调拨出库单列表数据
			if (!(this.gridControl1.DataSource is BindingList<RequisitionInOrderListInfo> list) || !list.Any()) return;
			if (gridView1.SelectedRowsCount == 0)
			{
				this.ShowMessage("请选择您要满量的商品!");
				return;
			}
			if (!this.ShowQuestionMessage("所选商品将按单据数量满额入库\n是否确定执行满量操作?")) return;
			foreach (var rowindex in this.gridView1.GetSelectedRows())
			{
				var value = gridView1.GetRow(rowindex) as RequisitionInOrderListInfo;
				if (value is null) continue;
				value.Qty = value.OrderQty > value.Qty ? value.OrderQty : value.Qty;
			}
		}

		/// <summary>
		/// Rows are gathered first and removed afterwards, because row handles shift as rows are
		/// removed.
		/// </summary>
		private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
			//取得调拨出库单列表数据
			if (!(this.gridControl1.DataSource is BindingList<RequisitionInOrderListInfo> source) || !source.Any()) return;
			if (this.gridView1.SelectedRowsCount > 0)
			{
				if (!this.ShowQuestionMessage("您所选择的数据删除后将无法恢复，是否确定需要删除?")) return;
				var list = new List<RequisitionInOrderListInfo>();
				foreach (var rowindex in this.gridView1.GetSelectedRows())
				{
					var value = gridView1.GetRow(rowindex) as RequisitionInOrderListInfo;
					if (value == null) continue;
					list.Add(value);
				}

				list.ForEach(x => source.Remove(x));
			}
			else
			{
				this.ShowMessage("请选择您要删除的数据!");
			}
		}

		#endregion

		#region 入库出库方法

		/// <summary>
		/// 保存数据
		/// </summary>
		/// <param name="action"></param>
		/// <param name="state"></param>
		private void Save(PellelorOrderAction action, PellelorOrderState state, string message)
		{
			// Checks run in this order: agent, date present, date differs from today (confirm),
			// list not empty, no line above OrderQty, save confirmation, then a total above 0.
			// Each failed check returns before anything is sent.
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
			//验证基本数据是否输入正确
			var controls = new List<Control> { AgentId };
			// Only the agent editor is checked here. The departments come from the loaded order.
			if (!this.InvalidInput(controls)) return;
			if (!_Order.Order.Date.HasValue)
			{
				this.ShowMessage("请选择单据日期!");
				return;
			}
			// Only the date parts are compared, so the time of day never triggers the prompt.
			if (_Order.Order.Date.Value.Date != Com.Date.Date &&
				!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？")) return;
			//取得调拨出库单列表数据
			if (!(this.gridControl1.DataSource is BindingList<RequisitionInOrderListInfo> source) || !source.Any())
			{
				this.ShowMessage("请选择调拨出库单!");
				return;
			}
			if (source.ToList().Find(x => x.Qty > x.OrderQty) != null)
			{
				this.ShowMessage("当前单据存在入库数量大于单据数量的商品，请检查修正!");
				return;
			}
			//询问是否保存数据
			if (!this.ShowQuestionMessage(message)) return;
			int qty;
			decimal cost;
			try
			{
				// Integer Sum is checked arithmetic, so an overflowing total throws.
				// HandleException then decides whether to rethrow or to abandon the save.
				qty = source.Sum(x => x.Qty);
				// Each line cost is rounded before adding. For example, 1.005 and 2.004 become
				// 1.01 and 2.00, totalling 3.01.
				cost = source.Sum(x => decimal.Round(x.CostAmount, 2, MidpointRounding.AwayFromZero));
			}
			catch (Exception ex)
			{
				if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.DataError)) throw;
				return;
			}
			if (qty <= 0)
			{
				this.ShowMessage("当前单据实际入库总数量必须大于0!");
				return;
			}
			//取得该单据中实际商品数量大于0的项，赋值给提交列表
			var list = source.Where(x => x.Qty > 0).ToList();
			this._Order.OrderList = list.castTo<RequisitionInOrderList>();
			_Order.Order.ShipmentQty = qty;
			// Qty is recomputed over the whole list, which gives the same total as qty above.
			_Order.Order.Qty = source.Sum(x => x.Qty);
			_Order.Order.CostAmount = cost;
			//提交数据到服务器
			this._Order.Action = action;
			this._Order.Order.State = state;
			this._Order.Order.Agent = AgentId.Text;
			var response = new Pellelor.Db.Data.RequisitionInOrder().CreateOrder(this._Order);
			//返回的状态不是成功的情况下，如果缺货状态就显示缺货信息，不然就直接显示当前的错误
			if (!response.Succeed)
			{
				if (response.Code == PellelorWebError.Tips)
				{
					if (!this.ShowQuestionMessage($"{response.Message}是否查看缺货信息?")) return;
					var outofstock = response.Value.deserializeObject<List<OutOfStockInfo>>();
					if (outofstock != null)
					{
						try
						{
							// Pairs grid lines with shortage entries on ProductCodeId, to show
							// each line's details next to its OutOfStockQty.
							var records = source.SelectMany(a => outofstock, (a, b) => new { a, b }).Where(a => a.a.ProductCodeId == a.b.ProductCodeId).Select(a => new { a.a.No, a.a.Band, a.a.Commodity, a.a.Specs, a.a.Model, a.a.Qty, a.b.OutOfStockQty, a.a.TradePrice, a.a.TradeAgio }).ToList();
							using (var qv = new QtyView("缺货信息", records))
							{
								if (qv.ShowDialog() == DialogResult.OK)
								{
									foreach (var item in outofstock)
									{
										var value = source.ToList().Find(x => x.ProductCodeId == item.ProductCodeId);
										// Uses the server's Qty, not the grid's. For example, Qty
										// 10 with OutOfStockQty 4 sets the line to 6.
										if (value != null) value.Qty = item.Qty - item.OutOfStockQty;
									}

									// Redraws the grid so the lowered quantities become visible.
									this.gridView1.RefreshData();
								}
							}
						}
						catch (ObjectDisposedException) {}
						catch (Exception ex)
						{
							if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.UiError)) throw;
						}
					}
				}
				else
				{
					response.showMessage();
				}
			}
			else
			{
				// The order's tile is removed when the server reports "isend" as true, or when
				// this save was the End action.
				if (Convert.ToBoolean(response.Value.deserializeObject<Dictionary<string, string>>()["isend"]) ||
				    state == PellelorOrderState.End)
				{
					TileControl1.DeleteItem(_Order.Order.SourceOrderId);
				}
				SetDefault();
				GetCode();
			}
		}

		/// <summary>
		/// Receives the goods and keeps the source order open.
		/// </summary>
		private void bitIn_ItemClick(object sender, ItemClickEventArgs e)
		{
			Save(PellelorOrderAction.Made, PellelorOrderState.Made, "是否确定要执行入库操作?");
		}

		/// <summary>
		/// Receives the goods and ends the source order in the same submission.
		/// </summary>
		private void bitInAndEnd_ItemClick(object sender, ItemClickEventArgs e)
		{
			Save(PellelorOrderAction.End, PellelorOrderState.End, "是否确定要执行入库并完结操作?");
		}

		#endregion

		#region 单据操作

		/// <summary>
		/// Ends the loaded source order without receiving it. The server call depends on
		/// SourceOrderType. For any type other than the two handled below, nothing happens after
		/// the confirmation.
		/// </summary>
		private void bitEnd_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (_Order.Order.SourceOrderId <= 0) return;
			if (!this.ShowQuestionMessage("完结该单据将会造成单据无法继续操作，是否确定完结单据?")) return;
			// Sends the header's TimeStamp along with the Id.
			var slip = new RebutOrder { Id = _Order.Order.SourceOrderId, TimeStamp = _Order.Order.TimeStamp };
			if (this._Order.Order.SourceOrderType == PellelorOrderType.RequisitionOutOrder)
			{
				var result = new Pellelor.Db.Data.RequisitionInOrder().EndRequisitionOutOrder(slip);
				if (!result.Succeed)
				{
					result.showMessage();
					return;
				}

				TileControl1.DeleteItem(this._Order.Order.SourceOrderId);
				SetDefault();
				GetCode();
			}
			else if (this._Order.Order.SourceOrderType == PellelorOrderType.DeliveryOrder)
			{
				var result = new Pellelor.Db.Data.RequisitionInOrder().EndDeliveryOrderOrder(slip);
				if (!result.Succeed)
				{
					result.showMessage();
					return;
				}

				TileControl1.DeleteItem(this._Order.Order.SourceOrderId);
				SetDefault();
				GetCode();
			}
		}

		#endregion

		#region 打印

		/// <summary>
		/// Prints only lines with Qty above 0. If none exist, nothing happens.
		/// </summary>
		private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!(gridControl1.DataSource is BindingList<RequisitionInOrderListInfo> source) || !source.Any()) return;
			var list = source.ToList().Where(x => x.Qty > 0).ToList();
			if (list == null || !list.Any()) return;

			PellelorReportPathItem type = Com.Setting.ReportPath.RequisitionInOrder;
			var filepath = type.Path;
			if (!System.IO.File.Exists(filepath))
			{
				// When the template file is missing, the grid itself is printed to the service
				// printer.
				PrintGrid(gridView1, "调拨入库单列表", Com.Setting.Printer.ServicePrinter);
			}
			try
			{
				// Fills the report with header values taken from the editors' text and with the
				// positive lines cast to the report's product type.
				var report = DevExpress.XtraReports.UI.XtraReport.FromFile(filepath, true);
				TorsaZo.Input.RequisitionInOrder orderbase = new TorsaZo.Input.RequisitionInOrder
				{
					OrderInfo = new TorsaZo.Data.RequisitionInOrderInfo
					{
						Code = _Order.Order.Code,
						Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
						Company = type.Title,
						Agent = AgentId.Text,
						CompanyImage = Com.User.MerchantLogo,
						//收货仓库
						ReceiveDepartment = ToDepartmentId.Text,
						//发货仓库
						SendDepartment = DepartmentId.Text,
						Remark = Remark.Text
					},
					SourceList = list.castTo<TorsaZo.Data.RequisitionInProductInfo>()
				};
				report.DataSource = orderbase;
				report.PrinterName = Com.Setting.Printer.ServicePrinter;
				// Page size and margins come from the report path settings, which is why the
				// preview uses PaperKind.Custom.
				report.PageSize = new Size(type.Width, type.Height);
				report.Margins = new System.Drawing.Printing.Margins(type.Left, type.Right, type.Top, type.Bottom);
				new PellelorPrintHelper().PrintPreview(report, System.Drawing.Printing.PaperKind.Custom, type.PrintCopies);
			}
			catch { }
		}

		#endregion

		#region 查看、输出

		/// <summary>
		/// When the dialog returns OK with a GridViewColumns, that layout is stored and the grid is
		/// rebuilt from it.
		/// </summary>
		private void View_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				using (var view = new ViewForm(PellelorFormType.RequisitionOutOrder, this.Columns))
				{
					if (view.ShowDialog() == DialogResult.OK)
					{
						if (view.Value is GridViewColumns cs)
						{
							this.Columns = cs;
							// A Tag that evaluates to true rebuilds the columns as non-editable.
							this.CreateColumns(this.Tag.getValue<bool>() ? false : true);
						}
					}
				}
			}
			catch (ObjectDisposedException) {}
			catch (Exception ex)
			{
				if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.UiError)) throw;
			}
		}

		/// <summary>
		/// Exports the grid as shown on screen, under the user's company name.
		/// </summary>
		private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
		{
			ExpExportGrid(gridView1, Com.User.Company, "调拨入库单列表", PellelorExportExt.Xls);
		}

		private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
		{
			ExpExportGrid(gridView1, Com.User.Company, "调拨入库单列表", PellelorExportExt.Pdf);
		}

		#endregion

		#region 表格事件
		/// <summary>
		/// Recomputes print access from the Qty footer sum. If all rows are 0, printing is disabled
		/// even though rows exist.
		/// </summary>
		private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
		{
			if (e.Column.FieldName.Equals("Qty") && e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum)
			{
				this.bitPrint.Enabled = e.Column.SummaryItem.SummaryValue.getValue<int>() > 0 && Com.Limit.RequisitionInOrder.Print.AllowPrint;
			}
		}
		/// <summary>
		/// Fill and delete work on the selection, so both follow whether anything is selected.
		/// </summary>
		private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			this.bitFull.Enabled = this.gridView1.SelectedRowsCount > 0;
			this.bitDeleteRow.Enabled = this.gridView1.SelectedRowsCount > 0;
		}
		#endregion

		#region 接口 IOpenOrder

		/// <summary>
		/// 打开一张订单
		/// </summary>
		/// <param name="sourceValue"></param>
		public bool OnCreateDataSource(object sourceValue)
		{
			// Needs a header and at least one line. It resets the page, copies the header, and
			// shows the department and agent names. It does not request a new code; Code comes
			// from the copied header. Otherwise it returns false and leaves the page as it was.
			var orderdata = sourceValue.deserializeObject<OrderAndList<RequisitionInOrderInfo, RequisitionInOrderListInfo>>();
			if (orderdata != null && orderdata.Order != null && orderdata.OrderList != null && orderdata.OrderList.Any())
			{
				SetDefault();
				orderdata.Order.copyTo(this._Order.Order);
				DepartmentId.Text = orderdata.Order.Department;
				ToDepartmentId.Text = orderdata.Order.ToDepartment;
				AgentId.Text = orderdata.Order.Agent;
				gridControl1.DataSource = new BindingList<RequisitionInOrderListInfo>(orderdata.OrderList);
				return true;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// 表格焦点行颜色改变
		/// </summary>
		private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
		{
			// Only an existing focused data row gets the lighter background.
			if (gridView1.FocusedRowHandle >= 0 && e.RowHandle == gridView1.FocusedRowHandle &&
			    gridView1.GetRow(e.RowHandle) != null)
			{
				e.Appearance.BackColor = Color.FromArgb(252, 252, 252);
			}
		}

		#region 组件设计器生成的代码

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Disposes the designer container, which owns the bar manager, popup menu and image
		/// collections.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. All action buttons start disabled, and the grid uses checkbox
		/// multi-selection. The event hooks wired here drive the enable states described above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequisitionInPage));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
			this.bitFull = new DevExpress.XtraBars.BarLargeButtonItem();
			this.bitIn = new DevExpress.XtraBars.BarLargeButtonItem();
			this.bitInAndEnd = new DevExpress.XtraBars.BarLargeButtonItem();
			this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
			this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
			this.bitEnd = new DevExpress.XtraBars.BarLargeButtonItem();
			this.Code = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.Date = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
			this.View = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
			this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
			this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.ProductCode = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
			this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
			this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
			this.ToDepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
			this.DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
			this.TileControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).BeginInit();
			this.LayoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ProductCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToDepartmentId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			this.SuspendLayout();
			// 
			// barAndDockingController1
			// 
			this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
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
			this.barManager1.Images = this.MenuImage16;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.bitDeleteRow,
			this.bitIn,
			this.bitInAndEnd,
			this.Date,
			this.bitFull,
			this.bitPrint,
			this.bitEnd,
			this.Code,
			this.View,
			this.meuOutExcel,
			this.meuOutPdf});
			this.barManager1.LargeImages = this.MenuImage24;
			this.barManager1.MainMenu = this.bar1;
			this.barManager1.MaxItemId = 30;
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
			new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
			new DevExpress.XtraBars.LinkPersistInfo(this.bitFull),
			new DevExpress.XtraBars.LinkPersistInfo(this.bitIn, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.bitInAndEnd),
			new DevExpress.XtraBars.LinkPersistInfo(this.bitEnd),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 135),
			new DevExpress.XtraBars.LinkPersistInfo(this.Date),
			new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.View)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Main menu";
			// 
			// bitDeleteRow
			// 
			this.bitDeleteRow.Caption = "删除行";
			this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.bitDeleteRow.Enabled = false;
			this.bitDeleteRow.Id = 0;
			this.bitDeleteRow.ImageOptions.LargeImageIndex = 2;
			this.bitDeleteRow.Name = "bitDeleteRow";
			this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
			// 
			// bitFull
			// 
			this.bitFull.Caption = "满量";
			this.bitFull.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.bitFull.Enabled = false;
			this.bitFull.Id = 11;
			this.bitFull.ImageOptions.LargeImageIndex = 1;
			this.bitFull.Name = "bitFull";
			this.bitFull.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.bitFull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitFull_ItemClick);
			// 
			// bitIn
			// 
			this.bitIn.Caption = "入库";
			this.bitIn.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.bitIn.Enabled = false;
			this.bitIn.Id = 3;
			this.bitIn.ImageOptions.LargeImageIndex = 4;
			this.bitIn.Name = "bitIn";
			this.bitIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitIn_ItemClick);
			// 
			// bitInAndEnd
			// 
			this.bitInAndEnd.ActAsDropDown = true;
			this.bitInAndEnd.Caption = "入库并完结";
			this.bitInAndEnd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.bitInAndEnd.DropDownControl = this.prtMenu;
			this.bitInAndEnd.Enabled = false;
			this.bitInAndEnd.Id = 5;
			this.bitInAndEnd.ImageOptions.LargeImageIndex = 5;
			this.bitInAndEnd.Name = "bitInAndEnd";
			this.bitInAndEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitInAndEnd_ItemClick);
			// 
			// prtMenu
			// 
			this.prtMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.meuOutExcel),
			new DevExpress.XtraBars.LinkPersistInfo(this.meuOutPdf)});
			this.prtMenu.Manager = this.barManager1;
			this.prtMenu.Name = "prtMenu";
			// 
			// meuOutExcel
			// 
			this.meuOutExcel.Caption = "导出Excel文件";
			this.meuOutExcel.Id = 28;
			this.meuOutExcel.ImageOptions.ImageIndex = 1;
			this.meuOutExcel.Name = "meuOutExcel";
			this.meuOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutExcel_ItemClick);
			// 
			// meuOutPdf
			// 
			this.meuOutPdf.Caption = "导出Pdf文件";
			this.meuOutPdf.Id = 29;
			this.meuOutPdf.ImageOptions.ImageIndex = 2;
			this.meuOutPdf.Name = "meuOutPdf";
			this.meuOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutPdf_ItemClick);
			// 
			// bitEnd
			// 
			this.bitEnd.Caption = "完结单据";
			this.bitEnd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.bitEnd.Enabled = false;
			this.bitEnd.Id = 23;
			this.bitEnd.ImageOptions.LargeImageIndex = 0;
			this.bitEnd.Name = "bitEnd";
			this.bitEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEnd_ItemClick);
			// 
			// Code
			// 
			this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.Code.Caption = "单据号:";
			this.Code.Edit = this.repositoryItemTextEdit3;
			this.Code.EditWidth = 180;
			this.Code.Id = 25;
			this.Code.Name = "Code";
			this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// repositoryItemTextEdit3
			// 
			this.repositoryItemTextEdit3.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.repositoryItemTextEdit3.AppearanceReadOnly.Options.UseBackColor = true;
			this.repositoryItemTextEdit3.AutoHeight = false;
			this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
			this.repositoryItemTextEdit3.ReadOnly = true;
			// 
			// Date
			// 
			this.Date.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.Date.Caption = "单据日期:";
			this.Date.Edit = this.repositoryItemDateEdit1;
			this.Date.EditWidth = 120;
			this.Date.Id = 10;
			this.Date.Name = "Date";
			this.Date.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.Date.Tag = "订单日期";
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			// 
			// bitPrint
			// 
			this.bitPrint.Caption = "打印";
			this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.bitPrint.DropDownControl = this.prtMenu;
			this.bitPrint.Enabled = false;
			this.bitPrint.Id = 16;
			this.bitPrint.ImageOptions.LargeImageIndex = 3;
			this.bitPrint.Name = "bitPrint";
			this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
			// 
			// View
			// 
			this.View.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.View.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.View.Id = 26;
			this.View.ImageOptions.LargeImageIndex = 6;
			this.View.Name = "View";
			this.View.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.View_ItemClick);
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
			// MenuImage16
			// 
			this.MenuImage16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage16.ImageStream")));
			this.MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
			this.MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
			this.MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
			this.MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
			this.MenuImage16.Images.SetKeyName(4, "Menu16-12.png");
			// 
			// MenuImage24
			// 
			this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
			this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
			this.MenuImage24.Images.SetKeyName(0, "24all-21.png");
			this.MenuImage24.Images.SetKeyName(1, "24all-15.png");
			this.MenuImage24.Images.SetKeyName(2, "24all-17.png");
			this.MenuImage24.Images.SetKeyName(3, "24all-34.png");
			this.MenuImage24.Images.SetKeyName(4, "24all-43.png");
			this.MenuImage24.Images.SetKeyName(5, "24all-55.png");
			this.MenuImage24.Images.SetKeyName(6, "24all-28.png");
			// 
			// LayoutControl1
			// 
			this.LayoutControl1.AllowCustomization = false;
			this.LayoutControl1.Controls.Add(this.ProductCode);
			this.LayoutControl1.Controls.Add(this.Remark);
			this.LayoutControl1.Controls.Add(this.AgentId);
			this.LayoutControl1.Controls.Add(this.ToDepartmentId);
			this.LayoutControl1.Controls.Add(this.DepartmentId);
			this.LayoutControl1.Controls.Add(this.TileControl1);
			this.LayoutControl1.Controls.Add(this.gridControl1);
			this.LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayoutControl1.Location = new System.Drawing.Point(0, 32);
			this.LayoutControl1.Name = "LayoutControl1";
			this.LayoutControl1.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControl1.OptionsFocus.AllowFocusGroups = false;
			this.LayoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
			this.LayoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
			this.LayoutControl1.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControl1.Root = this.LayoutControlGroup1;
			this.LayoutControl1.Size = new System.Drawing.Size(800, 568);
			this.LayoutControl1.TabIndex = 11;
			this.LayoutControl1.Text = "LayoutControl1";
			// 
			// ProductCode
			// 
			this.ProductCode.EditValue = "";
			this.ProductCode.EnterMoveNext = false;
			this.ProductCode.Id = 0;
			this.ProductCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ProductCode.Location = new System.Drawing.Point(494, 4);
			this.ProductCode.Margin = new System.Windows.Forms.Padding(2);
			this.ProductCode.MenuManager = this.barManager1;
			this.ProductCode.Name = "ProductCode";
			this.ProductCode.Properties.Mask.EditMask = "[^ ]{2,30}";
			this.ProductCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.ProductCode.Properties.Mask.ShowPlaceHolders = false;
			this.ProductCode.Size = new System.Drawing.Size(50, 20);
			this.ProductCode.StyleController = this.LayoutControl1;
			this.ProductCode.TabIndex = 34;
			this.ProductCode.Value = null;
			this.ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductCode_KeyDown);
			// 
			// Remark
			// 
			this.Remark.EditValue = "";
			this.Remark.Id = 0;
			this.Remark.Location = new System.Drawing.Point(83, 32);
			this.Remark.Margin = new System.Windows.Forms.Padding(2);
			this.Remark.MenuManager = this.barManager1;
			this.Remark.Name = "Remark";
			this.Remark.Size = new System.Drawing.Size(493, 20);
			this.Remark.StyleController = this.LayoutControl1;
			this.Remark.TabIndex = 35;
			this.Remark.Tag = "备注";
			this.Remark.Value = null;
			// 
			// AgentId
			// 
			this.AgentId.EditValue = "";
			this.AgentId.Id = 0;
			this.AgentId.Location = new System.Drawing.Point(357, 4);
			this.AgentId.Margin = new System.Windows.Forms.Padding(2);
			this.AgentId.MenuManager = this.barManager1;
			this.AgentId.Name = "AgentId";
			this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.AgentId.Size = new System.Drawing.Size(50, 20);
			this.AgentId.StyleController = this.LayoutControl1;
			this.AgentId.TabIndex = 33;
			this.AgentId.Tag = "经办人";
			this.AgentId.Value = null;
			this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
			// 
			// ToDepartmentId
			// 
			this.ToDepartmentId.EditValue = "";
			this.ToDepartmentId.Id = 0;
			this.ToDepartmentId.Location = new System.Drawing.Point(220, 4);
			this.ToDepartmentId.Margin = new System.Windows.Forms.Padding(2);
			this.ToDepartmentId.MenuManager = this.barManager1;
			this.ToDepartmentId.Name = "ToDepartmentId";
			this.ToDepartmentId.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.ToDepartmentId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.ToDepartmentId.Properties.ReadOnly = true;
			this.ToDepartmentId.Size = new System.Drawing.Size(50, 20);
			this.ToDepartmentId.StyleController = this.LayoutControl1;
			this.ToDepartmentId.TabIndex = 32;
			this.ToDepartmentId.Tag = "收货仓库";
			this.ToDepartmentId.Value = null;
			// 
			// DepartmentId
			// 
			this.DepartmentId.EditValue = "";
			this.DepartmentId.Id = 0;
			this.DepartmentId.Location = new System.Drawing.Point(83, 4);
			this.DepartmentId.Margin = new System.Windows.Forms.Padding(2);
			this.DepartmentId.MenuManager = this.barManager1;
			this.DepartmentId.Name = "DepartmentId";
			this.DepartmentId.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.DepartmentId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.DepartmentId.Properties.ReadOnly = true;
			this.DepartmentId.Size = new System.Drawing.Size(50, 20);
			this.DepartmentId.StyleController = this.LayoutControl1;
			this.DepartmentId.TabIndex = 31;
			this.DepartmentId.Tag = "发货仓库";
			this.DepartmentId.Value = null;
			// 
			// TileControl1
			// 
			this.TileControl1.AllowDrag = false;
			this.TileControl1.AllowDragTilesBetweenGroups = false;
			this.TileControl1.AllowItemHover = true;
			this.TileControl1.AllowSelectedItemBorder = false;
			this.TileControl1.AppearanceGroupText.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.TileControl1.AppearanceGroupText.Options.UseFont = true;
			this.TileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TileControl1.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.TileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
			this.TileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
			this.TileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
			this.TileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
			this.TileControl1.AppearanceText.Font = new System.Drawing.Font("微软雅黑", 13F);
			this.TileControl1.AppearanceText.Options.UseFont = true;
			this.TileControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.TileControl1.IndentBetweenGroups = 12;
			this.TileControl1.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
			this.TileControl1.ItemSize = 90;
			this.TileControl1.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
			this.TileControl1.Location = new System.Drawing.Point(582, 2);
			this.TileControl1.Margin = new System.Windows.Forms.Padding(2);
			this.TileControl1.Name = "TileControl1";
			this.TileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.TileControl1.Padding = new System.Windows.Forms.Padding(4);
			this.TileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
			this.TileControl1.ShowGroupText = true;
			this.TileControl1.ShowText = true;
			this.TileControl1.ShowToolTips = false;
			this.TileControl1.Size = new System.Drawing.Size(216, 564);
			this.TileControl1.TabIndex = 5;
			this.TileControl1.Text = "待入库单据";
			this.TileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
			this.TileControl1.OnCreateDb += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(this.TileControl1_OnCreateDb);
			this.TileControl1.OnCreateTileItem += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(this.TileControl1_OnCreateTileItem);
			this.TileControl1.OnItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(this.TileControl1_OnItemClick);
			// 
			// gridControl1
			// 
			this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
			this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.gridControl1.Location = new System.Drawing.Point(2, 58);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(576, 508);
			this.gridControl1.TabIndex = 29;
			this.gridControl1.Tag = "订单内容";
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
			this.gridView1.OptionsCustomization.AllowFilter = false;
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
			this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
			this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
			this.gridView1.RowHeight = 24;
			this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
			this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
			this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
			this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
			this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
			// 
			// LayoutControlGroup1
			// 
			this.LayoutControlGroup1.AllowHide = false;
			this.LayoutControlGroup1.CustomizationFormText = "LayoutControlGroup1";
			this.LayoutControlGroup1.GroupBordersVisible = false;
			this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.LayoutControlItem6,
			this.EmptySpaceItem2,
			this.LayoutControlItem4,
			this.layoutControlItem8,
			this.layoutControlItem1,
			this.layoutControlItem7,
			this.layoutControlItem3,
			this.layoutControlItem5});
			this.LayoutControlGroup1.Name = "Root";
			this.LayoutControlGroup1.Size = new System.Drawing.Size(800, 568);
			this.LayoutControlGroup1.TextVisible = false;
			// 
			// LayoutControlItem6
			// 
			this.LayoutControlItem6.Control = this.gridControl1;
			this.LayoutControlItem6.CustomizationFormText = "LayoutControlItem6";
			this.LayoutControlItem6.Location = new System.Drawing.Point(0, 56);
			this.LayoutControlItem6.MinSize = new System.Drawing.Size(85, 21);
			this.LayoutControlItem6.Name = "LayoutControlItem6";
			this.LayoutControlItem6.Size = new System.Drawing.Size(580, 512);
			this.LayoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.LayoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItem6.TextVisible = false;
			// 
			// EmptySpaceItem2
			// 
			this.EmptySpaceItem2.AllowHotTrack = false;
			this.EmptySpaceItem2.CustomizationFormText = "EmptySpaceItem2";
			this.EmptySpaceItem2.Location = new System.Drawing.Point(548, 0);
			this.EmptySpaceItem2.Name = "EmptySpaceItem2";
			this.EmptySpaceItem2.Size = new System.Drawing.Size(32, 28);
			this.EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// LayoutControlItem4
			// 
			this.LayoutControlItem4.Control = this.TileControl1;
			this.LayoutControlItem4.CustomizationFormText = "LayoutControlItem4";
			this.LayoutControlItem4.Location = new System.Drawing.Point(580, 0);
			this.LayoutControlItem4.MaxSize = new System.Drawing.Size(220, 0);
			this.LayoutControlItem4.MinSize = new System.Drawing.Size(220, 21);
			this.LayoutControlItem4.Name = "LayoutControlItem4";
			this.LayoutControlItem4.Size = new System.Drawing.Size(220, 568);
			this.LayoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.DepartmentId;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(137, 28);
			this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem8.Text = "发货仓库*(&S):";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(76, 14);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.ToDepartmentId;
			this.layoutControlItem1.Location = new System.Drawing.Point(137, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(137, 28);
			this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem1.Text = "收货仓库*(&I):";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(76, 14);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.Remark;
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 28);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(580, 28);
			this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem7.Text = "备注(&K):";
			this.layoutControlItem7.TextSize = new System.Drawing.Size(76, 14);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.AgentId;
			this.layoutControlItem3.Location = new System.Drawing.Point(274, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(137, 28);
			this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem3.Text = "经办人*(&T):";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(76, 14);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.ProductCode;
			this.layoutControlItem5.Location = new System.Drawing.Point(411, 0);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(137, 28);
			this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem5.Text = "商品条码(&C):";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(76, 14);
			// 
			// RequisitionInPage
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.LayoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Margin = new System.Windows.Forms.Padding(3);
			this.Name = "RequisitionInPage";
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).EndInit();
			this.LayoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ProductCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToDepartmentId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
		private DevExpress.XtraBars.BarLargeButtonItem bitFull;
		private DevExpress.XtraBars.BarLargeButtonItem bitIn;
		private DevExpress.XtraBars.BarLargeButtonItem bitInAndEnd;
		private DevExpress.XtraBars.PopupMenu prtMenu;
		private DevExpress.XtraBars.BarLargeButtonItem bitEnd;
		/// <summary>
		/// Read-only editor bound to the order code and filled by GetCode.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem Code;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
		/// <summary>
		/// Date editor bound to the header date. Save warns when it differs from today.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem Date;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		internal DevExpress.Utils.ImageCollection MenuImage24;
		internal DevExpress.Utils.ImageCollection MenuImage16;
		internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
		/// <summary>
		/// Scanner input, masked to 2 to 30 characters with no spaces.
		/// </summary>
		private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit ProductCode;
		private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;
		/// <summary>
		/// Agent picker. Save validates it and submits its text as Agent.
		/// </summary>
		private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
		/// <summary>
		/// Read-only, filled with the receiving department name from the loaded order.
		/// </summary>
		private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit ToDepartmentId;
		/// <summary>
		/// Read-only, filled with the sending department name from the loaded order.
		/// </summary>
		private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit DepartmentId;
		/// <summary>
		/// Pending-order tiles. Successful saves and ended orders remove their tile from it.
		/// </summary>
		private Pellelor.Controls.PellelorControls.Editors.PellelorTileControl TileControl1;
		/// <summary>
		/// Its DataSource is always the BindingList of lines that the page reads back.
		/// </summary>
		internal DevExpress.XtraGrid.GridControl gridControl1;
		internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
		internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
		internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraBars.BarLargeButtonItem View;
		private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
		private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;

		#endregion
	}
}
