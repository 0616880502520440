/*
 * Provides a WinForms tab page for entering a PaymentRecrease order. It has a header with company,
 * department, agent, remark, code and date, a grid of subject rows with amounts, and a tile list
 * of saved drafts. SetDefault puts a new CreateUpdatePaymentRecrease in _Recrease, binds the
 * header editors to its Order and fills the grid with 20 blank rows; GetCode then fetches an order
 * code in the background. Subject cells turn typed codes or dialog picks into the focused row and
 * refuse a subject already used on another row. Save filters the filled rows, totals them and
 * sends the order with the chosen action, while draft tiles reopen a stored order into the same
 * state.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using TorsaZo.Class;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Pellelor.Business.Financial
{
	public class PaymentRecreasePage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
	{
		/// <summary>
		/// Holds the order being edited; SetDefault replaces it with a fresh instance. Binding ties
		/// the header editors to its Order, a draft opened from a tile fills OldOrderList, and Save
		/// writes OrderList, Amount and Action before sending it.
		/// </summary>
		private CreateUpdatePaymentRecrease _Recrease;

		private IContainer components;

		private BarManager barManager1;

		private Bar bar1;

		private BarLargeButtonItem bitNew;

		private BarLargeButtonItem bitSave;

		private BarLargeButtonItem bitDeleteRow;

		private BarLargeButtonItem bitDelete;

		private BarLargeButtonItem bitMade;

		private BarEditItem Code;

		private RepositoryItemTextEdit repositoryItemTextEdit3;

		private BarEditItem Date;

		private RepositoryItemDateEdit repositoryItemDateEdit1;

		private BarLargeButtonItem bitPrint;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		internal ImageCollection MenuImage24;

		internal ImageCollection MenuImage16;

		private LayoutControl layoutControl1;

		private PellelorTextEdit Remark;

		private PellelorButtonEdit DepartmentId;

		private PellelorButtonEdit AgentId;

		private PellelorButtonEdit CompanyId;

		internal GridControl gridControl1;

		internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		internal PellelorTileControl TileControl1;

		private LayoutControlGroup layoutControlGroup1;

		private LayoutControlItem layoutControlItem10;

		private EmptySpaceItem emptySpaceItem2;

		private LayoutControlItem layoutControlItem4;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem2;

		private LayoutControlItem layoutControlItem3;

		private LayoutControlItem layoutControlItem8;

		private BarLargeButtonItem meuOutExcel;

		private BarLargeButtonItem meuOutPdf;

		private PopupMenu popupMenu1;

		/// <summary>
		/// Reports content without looking at the header fields. A stored order (Id &gt; 0) always
		/// counts as having data. Otherwise a row counts when its Amount is non-null and nonzero or
		/// its SubjectId is positive, so the 20 blank rows from SetDefault give false.
		/// </summary>
		bool Pellelor.Interface.IDataPage.HasData
		{
			get
			{
				if (!(this._Recrease?.Order?.Id > 0))
				{
					BindingList<PaymentRecreaseListInfo> bindingList = this.gridControl1.DataSource as BindingList<PaymentRecreaseListInfo>;
					if (bindingList == null)
					{
						return false;
					}
					return bindingList.Where((PaymentRecreaseListInfo x) => (x.Amount != (decimal?)0 && x.Amount != null) || x.SubjectId > 0).Count<PaymentRecreaseListInfo>() > 0;
				}
				return true;
			}
		}

		/// <summary>
		/// Builds the editing page. CreateDb loads the draft tiles, CreateColumns must run before
		/// SetDefault binds data to the grid, and GetCode comes after SetDefault so the code lands
		/// on the new Order's bound editor.
		/// </summary>
		public PaymentRecreasePage()
		{
			this.InitializeComponent();
			this.CompanyId.SetField("Id", "CompanyShort", true);
			this.DepartmentId.SetField("Id", "Department", true);
			this.AgentId.SetField("Id", "Name", true);
			this.Remark.SetStyle(PellelorTextDisplay.编辑文本, true);
			this.repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.查询文本);
			gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
			gridView1.ShownEditor += new EventHandler(GridView1_ShownEditor);
			this.TileControl1.CreateDb();
			this.CreateColumns();
			this.SetDefault();
			this.GetCode();
		}

		/// <summary>
		/// Builds a display-only variant: it skips the draft tiles, the default order and the code
		/// fetch, so _Recrease stays null until OnCreateDataSource calls SetDefault. It detaches
		/// RowCountChanged so button states are not recalculated, and it makes every column
		/// unfocusable so cells cannot be edited.
		/// </summary>
		public PaymentRecreasePage(bool createDefault)
		{
			this.InitializeComponent();
			this.CompanyId.SetField("Id", "CompanyShort", true);
			this.DepartmentId.SetField("Id", "Department", true);
			this.AgentId.SetField("Id", "Name", true);
			this.Remark.SetStyle(PellelorTextDisplay.编辑文本, true);
			this.repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.查询文本);
			gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
			gridView1.ShownEditor += new EventHandler(GridView1_ShownEditor);
			this.CreateColumns();
			this.gridView1.RowCountChanged -= new EventHandler(gridView1_RowCountChanged);
			this.gridView1.Columns.ToList<GridColumn>().ForEach(delegate(GridColumn x)
			{
				x.OptionsColumn.AllowFocus = false;
			});
		}

		/// <summary>
		/// For the Amount column only, a zero value is cleared when the editor opens, so typing
		/// starts from an empty box instead of appending to "0". A KeyPress handler is attached to
		/// the active editor each time it is shown.
		/// </summary>
		private void GridView1_ShownEditor(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
			if (gridView.FocusedColumn.FieldName.Equals("Amount", StringComparison.OrdinalIgnoreCase))
			{
				if (gridView.ActiveEditor.EditValue.getValue<decimal>() == decimal.Zero)
				{
					gridView.ActiveEditor.EditValue = null;
				}
				gridView.ActiveEditor.KeyPress += new KeyPressEventHandler(ActiveEditor_KeyPress);
			}
		}

		/// <summary>
		/// Typing a digit or an uppercase letter enables the delete-row button before any cell
		/// value is committed. For example, '5' enables it, while '.' or a lowercase letter does
		/// not.
		/// </summary>
		private void ActiveEditor_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z'))
			{
				this.bitDeleteRow.Enabled = true;
			}
		}

		/// <summary>
		/// Defines the five grid columns: Id, SubjectCode, Subject, Amount with a Sum footer
		/// formatted to two decimals, and Remark. SubjectCode gets a button editor that resolves
		/// subjects through Subject_KeyDown and Subject_ButtonClick. Amount gets a money text
		/// editor with mouse-wheel changes turned off, so the wheel moves between rows through
		/// gridView1_MouseWheel instead of altering the value.
		/// </summary>
		private void CreateColumns()
		{
			GridViewColumns gridViewColumns = new GridViewColumns();
			gridViewColumns.Add(new GridViewColumnStyle("Id", "Id", false, true, false, false, 30, 30, SummaryItemType.None, "", FixedStyle.None));
			gridViewColumns.Add(new GridViewColumnStyle("SubjectCode", "科目编号", true, false, true, true, 150, 150, SummaryItemType.None, "", FixedStyle.None));
			gridViewColumns.Add(new GridViewColumnStyle("Subject", "科目名称", true, false, false, false, 300, 300, SummaryItemType.None, "", FixedStyle.None));
			gridViewColumns.Add(new GridViewColumnStyle("Amount", "减少金额", true, false, true, true, 200, 200, SummaryItemType.Sum, "合计:{0:n2}", FixedStyle.None));
			gridViewColumns.Add(new GridViewColumnStyle("Remark", "备注", true, false, true, true, 300, 300, SummaryItemType.None, "", FixedStyle.None));
			PellelorGridViewHelper.CreateColumns(this.gridView1, gridViewColumns);
			RepositoryItemButtonEdit repositoryItemButtonEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemButtonEdit>(this.gridView1, PellelorTextDisplay.编辑下拉框, false);
			RepositoryItemTextEdit repositoryItemTextEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.gridView1, PellelorTextDisplay.编辑金额, false);
			repositoryItemTextEdit.AllowMouseWheel = false;
			this.gridView1.Columns["Amount"].ColumnEdit = repositoryItemTextEdit;
			this.gridView1.Columns["SubjectCode"].ColumnEdit = repositoryItemButtonEdit;
			repositoryItemButtonEdit.KeyDown += new KeyEventHandler(Subject_KeyDown);
			repositoryItemButtonEdit.ButtonClick += new ButtonPressedEventHandler(Subject_ButtonClick);
		}

		/// <summary>
		/// On Enter, turns the SubjectCode cell text into a subject for the focused row. Empty text
		/// opens the picker. A number equal to the row's current code reopens the picker on that
		/// subject. Any other number is looked up with a fuzzy query: one match is taken directly,
		/// several open the picker, and none clears the cell. Text that is not a number resolves
		/// nothing, and the row is only committed.
		/// </summary>
		private void Subject_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				(sender as DevExpress.XtraEditors.ButtonEdit).IfNotNull(delegate(DevExpress.XtraEditors.ButtonEdit x)
				{
					// A subject can be chosen only after a company has been picked; the cell text
					// is cleared and the key is marked handled.
					if (this.CompanyId.Value == null || !(this.CompanyId.Value is OrganInfo))
					{
						this.ShowMessage("请选择单位！", MessageBoxIcon.Asterisk);
						x.Text = "";
						e.Handled = true;
					}
					else
					{
						BindingList<PaymentRecreaseListInfo> data = this.gridControl1.DataSource as BindingList<PaymentRecreaseListInfo>;
						PaymentRecreaseListInfo row = this.gridView1.GetFocusedRow() as PaymentRecreaseListInfo;
						SubjectSelectInfo subjectInfo = null;
						// Nothing is resolved without a bound list and a focused row; the method
						// then only commits the current row.
						if (data != null && data.Any<PaymentRecreaseListInfo>() && row != null)
						{
							if (string.IsNullOrWhiteSpace(x.Text))
							{
								using (SelectSubject selectSubject = new SelectSubject("科目", PellelorSubjectType.主营业务成本类 | PellelorSubjectType.主营业务收入类, null))
								{
									if (selectSubject.ShowDialog() == DialogResult.OK)
									{
										subjectInfo = (selectSubject.Value as SubjectSelectInfo);
									}
									else
									{
										e.Handled = true;
										return;
									}
								}
							}
							else if (x.Text.isNumber<long>())
							{
								// Re-entering the code the row already holds is read as a request
								// to change it, so the picker opens with the current subject
								// preselected.
								if (row.SubjectId > 0 && x.Text.Equals(row.SubjectCode))
								{
									using (SelectSubject selectSubject = new SelectSubject("科目", PellelorSubjectType.主营业务成本类 | PellelorSubjectType.主营业务收入类, new SubjectSelectInfo
									{
										Id = row.SubjectId
									}))
									{
										if (selectSubject.ShowDialog() == DialogResult.OK)
										{
											subjectInfo = (selectSubject.Value as SubjectSelectInfo);
										}
										else
										{
											e.Handled = true;
											return;
										}
									}
								}
								else
								{
									// The fuzzy query is limited to the same two subject types
									// that the picker dialogs use.
									PellelorResponse pellelorResponse = new DbCommon().QuerySubjectLike(x.Text, PellelorSubject.GetSubject(PellelorSubjectType.主营业务成本类 | PellelorSubjectType.主营业务收入类), true);
									if (!pellelorResponse.Succeed)
									{
										pellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
										x.Text = "";
										e.Handled = true;
										return;
									}
									else
									{
										List<SubjectSelectInfo> list = pellelorResponse.Value.deserializeObject<List<SubjectSelectInfo>>();
										if (list != null && list.Any<SubjectSelectInfo>())
										{
											// Several matches open a plain picker; the matched
											// list itself is not passed to it. Cancelling leaves
											// the row unchanged.
											if (list.Count > 1)
											{
												try
												{
													using (SelectSubject selectSubject = new SelectSubject("选择科目", PellelorSubjectType.主营业务成本类 | PellelorSubjectType.主营业务收入类, null))
													{
														if (selectSubject.ShowDialog() == DialogResult.OK)
														{
															subjectInfo = (selectSubject.Value as SubjectSelectInfo);
														}
														else
														{
															e.Handled = true;
															return;
														}
													}
												}
												catch (ObjectDisposedException)
												{
												}
												catch (Exception e2)
												{
													if (e2.HandleException(PellelorExceptionType.Form, ""))
													{
														throw;
													}
												}
											}
											else
											{
												subjectInfo = list.First<SubjectSelectInfo>();
											}
										}
										else if ((list == null || !list.Any<SubjectSelectInfo>()) && x.Text.isNumber<long>())
										{
											this.ShowMessage("该科目编号不存在!", MessageBoxIcon.Asterisk);
											x.Text = "";
											e.Handled = true;
											return;
										}
									}
								}
							}
						}
						if (subjectInfo != null)
						{
							// Rejects a subject already used on another row. Example: another row
							// holds SubjectId 7 and the focused row has 0, so choosing 7 is
							// refused. If the focused row already holds 7, choosing 7 again
							// passes.
							if (data.ToList<PaymentRecreaseListInfo>().Find((PaymentRecreaseListInfo m) => m.SubjectId == subjectInfo.Id) != null && (row.SubjectId <= 0 || row.SubjectId != subjectInfo.Id))
							{
								this.ShowMessage("该科目已存在，请重新选择!", MessageBoxIcon.Asterisk);
								e.Handled = true;
								return;
							}
							else
							{
								// Writes code, name and id into the row, and also through
								// SetFocusedRowCellValue, so the editor text and the grid cell
								// both show the resolved code before ValidatingEditor checks it.
								x.Text = subjectInfo.Code.ToString();
								row.Subject = subjectInfo.Subject;
								row.SubjectId = subjectInfo.Id;
								row.SubjectCode = subjectInfo.Code.ToString();
								this.gridView1.SetFocusedRowCellValue(this.gridView1.Columns["SubjectCode"], row.SubjectCode);
							}
						}
						this.gridView1.UpdateCurrentRow();
					}
				});
			}
		}

		/// <summary>
		/// Handles the cell's button with the same company check and duplicate-subject rule as
		/// Subject_KeyDown, but always through the picker, which preselects the row's subject when
		/// it has one. On success, focus moves to Amount and its editor opens, so the user can type
		/// the amount next.
		/// </summary>
		private void Subject_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (this.CompanyId.Value == null || !(this.CompanyId.Value is OrganInfo))
			{
				this.ShowMessage("请选择单位！", MessageBoxIcon.Asterisk);
			}
			else
			{
				BindingList<PaymentRecreaseListInfo> data = this.gridControl1.DataSource as BindingList<PaymentRecreaseListInfo>;
				PaymentRecreaseListInfo row = this.gridView1.GetFocusedRow() as PaymentRecreaseListInfo;
				if (data != null && data.Any<PaymentRecreaseListInfo>() && row != null)
				{
					try
					{
						using (SelectSubject selectSubject = new SelectSubject("选择科目", PellelorSubjectType.主营业务成本类 | PellelorSubjectType.主营业务收入类, (row.SubjectId <= 0) ? null : new SubjectSelectInfo
						{
							Id = row.SubjectId
						}))
						{
							if (selectSubject.ShowDialog() == DialogResult.OK)
							{
								(selectSubject.Value as SubjectSelectInfo).IfNotNull(delegate(SubjectSelectInfo subjectvalue)
								{
									if (data.ToList<PaymentRecreaseListInfo>().Find((PaymentRecreaseListInfo x) => x.SubjectId == subjectvalue.Id) != null && (row.SubjectId <= 0 || row.SubjectId != subjectvalue.Id))
									{
										this.ShowMessage("该科目已存在，请重新选择!", MessageBoxIcon.Asterisk);
									}
									else
									{
										row.Subject = subjectvalue.Subject;
										row.SubjectCode = subjectvalue.Code.ToString();
										row.SubjectId = subjectvalue.Id;
										this.gridView1.SetFocusedRowCellValue(this.gridView1.Columns["SubjectCode"], row.SubjectCode);
										this.gridView1.FocusedColumn = this.gridView1.Columns["Amount"];
										this.gridView1.ShowEditor();
									}
								});
							}
						}
					}
					catch (ObjectDisposedException)
					{
					}
					catch (Exception e2)
					{
						if (e2.HandleException(PellelorExceptionType.Form, ""))
						{
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// Fetches the next order code on a thread-pool task. Invoke needs a window handle, so the
		/// task waits until the handle exists and then sets Code.EditValue on the UI thread. On
		/// failure the response message is shown and the code is left unchanged.
		/// </summary>
		private void GetCode()
		{
			Task.Run(async delegate
			{
				PellelorResponse response = await new DbCommon().QueryOrderCode(PellelorOrderType.付款减少单, 0);
				if (!response.Succeed)
				{
					response.showMessage(this, MessageBoxIcon.Asterisk);
				}
				else
				{
					while (!this.IsHandleCreated)
					{
					}
					this.Invoke(new Action(delegate
					{
						this.Code.EditValue = response.Value;
					}));
				}
			});
		}

		/// <summary>
		/// Resets the page to a blank order dated Limit.Com.Date, with 20 empty rows. The bar and
		/// layout are reset through their setDefault extensions, and Binding binds the editors to
		/// the new Order. A stored order (Id &gt; 0) is editable only with the Edited permission; a
		/// new one is always editable.
		/// </summary>
		private void SetDefault()
		{
			this._Recrease = new CreateUpdatePaymentRecrease();
			this._Recrease.Order.Date = Limit.Com.Date;
			BindingList<PaymentRecreaseListInfo> bindingList = new BindingList<PaymentRecreaseListInfo>();
			for (int i = 0; i < 20; i++)
			{
				bindingList.Add(new PaymentRecreaseListInfo());
			}
			this.gridControl1.DataSource = bindingList;
			this.barManager1.setDefault();
			this.layoutControl1.setDefault();
			this.Binding();
			if (this._Recrease.Order.Id > 0)
			{
                this.gridView1.OptionsBehavior.Editable = Limit.Com.Limit.PaymentRecrease.Edit.Edited;
			}
			else
			{
                this.gridView1.OptionsBehavior.Editable = true;
			}
		}

		/// <summary>
		/// Binds the header editors to the current Order with OnPropertyChanged, so each edit
		/// reaches the order at once and Save reads the order rather than the controls. Only the
		/// Date binding turns formatting on. The three selector editors bind their Id property.
		/// </summary>
		private void Binding()
		{
			this.Code.DataBindings.Add("EditValue", this._Recrease.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
			this.Date.DataBindings.Add("EditValue", this._Recrease.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
			this.CompanyId.DataBindings.Add("Id", this._Recrease.Order, "CompanyId", false, DataSourceUpdateMode.OnPropertyChanged);
			this.DepartmentId.DataBindings.Add("Id", this._Recrease.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
			this.AgentId.DataBindings.Add("Id", this._Recrease.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
			this.Remark.DataBindings.Add("Text", this._Recrease.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
		}

		/// <summary>
		/// Puts the cursor on the company selector first, the field that subject entry depends on.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.CompanyId.Focus();
		}

		/// <summary>
		/// Supplies company lookups of type UpDealer. The 创建实例 action returns a full selection
		/// form. For 模糊查询, one match is assigned directly, several open the form limited to those
		/// matches, and a failed query or no match cancels the lookup. The department and agent
		/// handlers below follow the same pattern.
		/// </summary>
		private void CompanyId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
		{
			PellelorButtonEditAction action = e.Action;
			if (action == PellelorButtonEditAction.创建实例)
			{
				e.Form = new SelectOrgan("选择单位", PellelorOrganType.UpDealer, null);
			}
			else if (action == PellelorButtonEditAction.模糊查询)
			{
				PellelorResponse pellelorResponse = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.UpDealer, true);
				if (!pellelorResponse.Succeed)
				{
					pellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
					e.Cancel = true;
					return;
				}
				List<OrganInfo> list = pellelorResponse.Value.deserializeObject<List<OrganInfo>>();
				if (list != null && list.Any<OrganInfo>())
				{
					if (list.Count > 1)
					{
						e.Form = new SelectOrgan("选择单位", PellelorOrganType.UpDealer, list);
					}
					else
					{
						e.Value = list.First<OrganInfo>();
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Department lookup limited to PellelorDepartmentType.销售部, with the same one, many or none
		/// handling as the company lookup.
		/// </summary>
		private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
		{
			PellelorButtonEditAction action = e.Action;
			if (action == PellelorButtonEditAction.创建实例)
			{
				e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.销售部, null);
			}
			else if (action == PellelorButtonEditAction.模糊查询)
			{
				PellelorResponse pellelorResponse = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.销售部, true);
				if (!pellelorResponse.Succeed)
				{
					pellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
					e.Cancel = true;
					return;
				}
				List<DepartmentSelectInfo> list = pellelorResponse.Value.deserializeObject<List<DepartmentSelectInfo>>();
				if (list != null && list.Any<DepartmentSelectInfo>())
				{
					if (list.Count > 1)
					{
						e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.销售部, list);
					}
					else
					{
						e.Value = list.First<DepartmentSelectInfo>();
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Agent lookup over users of PellelorDepartmentType.销售部, with the same one, many or none
		/// handling as the company lookup.
		/// </summary>
		private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
		{
			PellelorButtonEditAction action = e.Action;
			if (action == PellelorButtonEditAction.创建实例)
			{
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.销售部, null);
			}
			else if (action == PellelorButtonEditAction.模糊查询)
			{
				PellelorResponse pellelorResponse = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.销售部, true);
				if (!pellelorResponse.Succeed)
				{
					pellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
					e.Cancel = true;
					return;
				}
				List<PersonnelSelectInfo> list = pellelorResponse.Value.deserializeObject<List<PersonnelSelectInfo>>();
				if (list != null && list.Any<PersonnelSelectInfo>())
				{
                    if (list.Count > 1)
					{
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.销售部, list);
					}
					else
					{
						e.Value = list.First<PersonnelSelectInfo>();
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Copies the chosen company's OrganType into the order's CompanyType. A value that is not
		/// an OrganInfo leaves CompanyType unchanged. TileControl1_OnItemClick calls this directly
		/// after setting the value in code.
		/// </summary>
		private void CompanyId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
		{
			OrganInfo organInfo = this.CompanyId.Value as OrganInfo;
			if (organInfo != null)
			{
				this._Recrease.Order.CompanyType = organInfo.OrganType;
			}
		}

		/// <summary>
		/// Loads the draft list for the tile panel. On a failed query the message is shown and no
		/// data source is set.
		/// </summary>
		private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
		{
			PellelorResponse pellelorResponse = new Pellelor.Db.Data.PaymentRecrease().QueryDraftList(true);
			if (!pellelorResponse.Succeed)
			{
				pellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
				return;
			}
			e.DataSource = pellelorResponse.Value.deserializeObject<List<PaymentRecreaseDraft>>();
		}

		/// <summary>
		/// Maps one draft onto tile text: date at top left, department at top right, company in the
		/// centre and code at bottom right. OrderId links the tile back to the draft for
		/// OnItemClick.
		/// </summary>
		private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
		{
			PaymentRecreaseDraft paymentRecreaseDraft = e.Value as PaymentRecreaseDraft;
			if (paymentRecreaseDraft != null)
			{
				e.OrderId = paymentRecreaseDraft.Id;
				e.TopLeftText = paymentRecreaseDraft.Date.Value.ToString("yyyy-MM-dd");
				e.TopRightText = paymentRecreaseDraft.Department;
				e.CenterText = paymentRecreaseDraft.Company;
				e.BottomRightText = paymentRecreaseDraft.Code;
			}
		}

		/// <summary>
		/// Opens a draft into the page. Clicking the draft already open does nothing. If the grid
		/// holds a row with a subject or a nonzero amount, the user must confirm losing it. A
		/// missing response removes the tile, and a response without an order or rows leaves the
		/// page as it was.
		/// </summary>
		private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
		{
			PellelorTileItem pellelorTileItem = sender as PellelorTileItem;
			if (pellelorTileItem == null)
			{
				return;
			}
			if (pellelorTileItem.OrderId == this._Recrease.Order.Id)
			{
				return;
			}
			BindingList<PaymentRecreaseListInfo> bindingList = this.gridControl1.DataSource as BindingList<PaymentRecreaseListInfo>;
			if (bindingList != null && bindingList.Any<PaymentRecreaseListInfo>() && bindingList.Where((PaymentRecreaseListInfo x) => x.SubjectId > 0 || (x.Amount != (decimal?)0 && x.Amount != null)).Any<PaymentRecreaseListInfo>() && !this.ShowQuestionMessage("打开草稿将造成当前数据丢失，是否继续打开?"))
			{
				return;
			}
			PellelorResponse pellelorResponse = new Pellelor.Db.Data.PaymentRecrease().OpenDraftOrder(pellelorTileItem.OrderId, true);
			if (!pellelorResponse.Succeed)
			{
				pellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
				return;
			}
			OrderAndList<PaymentRecreaseInfo, PaymentRecreaseListInfo> orderAndList = pellelorResponse.Value.deserializeObject<OrderAndList<PaymentRecreaseInfo, PaymentRecreaseListInfo>>();
			if (orderAndList != null)
			{
				PaymentRecreaseInfo order = orderAndList.Order;
				List<PaymentRecreaseListInfo> orderList = orderAndList.OrderList;
				if (order != null && orderList != null && orderList.Any<PaymentRecreaseListInfo>())
				{
					// SetDefault runs first, so the draft is copied into a fresh order and
					// binding. The company Value is rebuilt from the draft's fields so that
					// validation and CompanyType see a real OrganInfo.
					this.SetDefault();
					order.copyTo(this._Recrease.Order);
					this.gridView1.OptionsBehavior.Editable = Limit.Com.Limit.PaymentRecrease.Edit.Edited;
					this.CompanyId.Text = order.Company;
					this.DepartmentId.Text = order.Department;
					this.AgentId.Text = order.Agent;
					this.CompanyId.Value = new OrganInfo
					{
						Id = order.CompanyId,
						OrganType = order.CompanyType,
						CompanyShort = order.Company,
						Balance = order.CompanyBalance
					};
					this.CompanyId_OnValueChanged(this.CompanyId, new ButtonEditValueChangedEventArgs
					{
						Value = this.CompanyId.Value
					});
					// OldOrderList keeps the stored rows so that Save can reuse their Ids for rows
					// with the same SubjectId.
					this._Recrease.OldOrderList = orderList.castTo<PaymentRecreaseList>();
					int count = orderList.Count;
					// Pads the grid back to 20 rows. Example: a draft with 3 rows gets 17 blank
					// rows added. Lists of 20 or more rows are left as they are.
					if (orderList.Count < 20)
					{
						for (int i = 0; i < 20 - count; i++)
						{
							orderList.Add(new PaymentRecreaseListInfo());
						}
					}
					// Empties the list that was bound before SetDefault ran, then binds a new list
					// around the padded draft rows.
					if (bindingList != null)
					{
						bindingList.Clear();
					}
					this.gridControl1.DataSource = new BindingList<PaymentRecreaseListInfo>(orderList);
				}
			}
			else
			{
				this.ShowMessage("该单据已失效或该单据已被他人处理!", MessageBoxIcon.Asterisk);
				this.TileControl1.DeleteItem(pellelorTileItem.OrderId);
			}
		}

		/// <summary>
		/// Commits the open cell, then checks the required selectors and the date. A date other
		/// than today must be confirmed. Only rows with both a subject and a nonzero amount are
		/// saved, so a subject without an amount, or an amount without a subject, is dropped.
		/// </summary>
		private void Save(PellelorOrderAction action, string message)
		{
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
			if (!base.InvalidInput(new List<Control>
			{
				this.CompanyId,
				this.DepartmentId,
				this.AgentId
			}))
			{
				return;
			}
			if (!this._Recrease.Order.Date.HasValue)
			{
				this.ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
				return;
			}
			if (this._Recrease.Order.Date.Value.Date != Limit.Com.Date.Date && !this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
			{
				return;
			}
			BindingList<PaymentRecreaseListInfo> bindingList = this.gridControl1.DataSource as BindingList<PaymentRecreaseListInfo>;
			if (bindingList != null && bindingList.Any<PaymentRecreaseListInfo>())
			{
				List<PaymentRecreaseListInfo> list = (from x in bindingList
				where x.SubjectId > 0 && (x.Amount != (decimal?)0 && x.Amount != null)
				select x).ToList<PaymentRecreaseListInfo>();
				if (list == null || !list.Any<PaymentRecreaseListInfo>())
				{
					this.ShowMessage("请填写应付款减少列表中的科目名称和金额!", MessageBoxIcon.Asterisk);
				}
				else if (this.ShowQuestionMessage(message))
				{
					this._Recrease.OrderList = list.castTo<PaymentRecreaseList>();
					decimal num = 0.00m;
					try
					{
						// Each amount is rounded to two places away from zero before summing.
						// Example: 10.005 and 2.345 become 10.01 and 2.35, giving a total of
						// 12.36.
						num = this._Recrease.OrderList.Sum((PaymentRecreaseList x) => decimal.Round(x.Amount.getValue<decimal>(), 2, MidpointRounding.AwayFromZero));
					}
					catch (Exception e3)
					{
						if (e3.HandleException(PellelorExceptionType.Math, ""))
						{
							throw;
						}
					}
					if (this._Recrease.OldOrderList != null && this._Recrease.OldOrderList.Any<PaymentRecreaseList>())
					{
						this._Recrease.OrderList.ForEach(delegate(PaymentRecreaseList x)
						{
							PaymentRecreaseList old = this._Recrease.OldOrderList.Find((PaymentRecreaseList a) => a.SubjectId == x.SubjectId);
							if (old != null)
							{
								x.Id = old.Id;
							}
						});
					}
					// The Id is read before sending because the tile handling below depends on
					// whether the order was new when Save began.
					long id = this._Recrease.Order.Id;
					this._Recrease.Order.Amount = num;
					this._Recrease.Action = action;
					this._Recrease.Order.Agent = this.AgentId.Text;
					PellelorResponse pellelorResponse = new Pellelor.Db.Data.PaymentRecrease().CreateUpdateOrder(this._Recrease, true);
					if (!pellelorResponse.Succeed)
					{
						pellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
					}
					else
					{
						Dictionary<string, string> dictionary = pellelorResponse.Value.deserializeObject<Dictionary<string, string>>();
						if (dictionary != null && dictionary.Any<KeyValuePair<string, string>>())
						{
							// A new order saved as a draft gets a tile built from the returned id
							// and code. A stored draft saved with 制单 has its tile removed. Either
							// way the page is then reset and a new code fetched.
							if (id <= 0 && action == PellelorOrderAction.暂存草稿)
							{
								this.TileControl1.AddItem(new PaymentRecreaseDraft
								{
									Id = Convert.ToInt64(dictionary["id"]),
									Code = dictionary["code"],
									Company = this.CompanyId.Text,
									Date = Limit.Com.Date,
									Department = this.DepartmentId.Text
								});
							}
							else if (id > 0 && action == PellelorOrderAction.制单)
							{
								this.TileControl1.DeleteItem(id);
							}
						}
						this.SetDefault();
						this.GetCode();
					}
				}
			}
		}

		/// <summary>
		/// Recalculates button states whenever rows are added or deleted.
		/// </summary>
		private void gridView1_RowCountChanged(object sender, EventArgs e)
		{
			this.SetBitEnabled();
		}

		/// <summary>
		/// Asks before discarding if the grid has rows or the order is stored. SetDefault always
		/// binds 20 rows, so the question normally appears on every click.
		/// </summary>
		private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (this.gridView1.RowCount > 0 || this._Recrease.Order.Id > 0)
			{
				if (!this.ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续新建?"))
				{
					return;
				}
			}
			this.SetDefault();
			this.GetCode();
		}

		/// <summary>
		/// Saves with the 暂存草稿 action.
		/// </summary>
		private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Save(PellelorOrderAction.暂存草稿, "是否确定将当前单据存为草稿？");
		}

		/// <summary>
		/// Saves with the 制单 action after a confirmation.
		/// </summary>
		private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Save(PellelorOrderAction.制单, "单据制单后将无法恢复，是否继续制单?");
		}

		/// <summary>
		/// Deletes the focused row, asking first when it has a subject, an amount or a Remark other
		/// than "". A blank row is then appended so the row count stays the same.
		/// </summary>
		private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
			BindingList<PaymentRecreaseListInfo> bindingList = this.gridControl1.DataSource as BindingList<PaymentRecreaseListInfo>;
			PaymentRecreaseListInfo paymentRecreaseListInfo = this.gridView1.GetFocusedRow() as PaymentRecreaseListInfo;
			if (bindingList != null && bindingList.Any<PaymentRecreaseListInfo>() && paymentRecreaseListInfo != null)
			{
				if ((paymentRecreaseListInfo.SubjectId > 0 || (paymentRecreaseListInfo.Amount != (decimal?)0 && paymentRecreaseListInfo.Amount != null) || paymentRecreaseListInfo.Remark != "") && !this.ShowQuestionMessage("数据删除后将无法恢复，是否继续删除?"))
				{
					return;
				}
				this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
				bindingList.Add(new PaymentRecreaseListInfo());
			}
		}

		/// <summary>
		/// For a stored order, asks for confirmation, deletes it on the server and removes its
		/// tile; a failed delete stops here. An unsaved order is simply cleared. Both paths end
		/// with a reset and a new code.
		/// </summary>
		private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.gridView1.CloseEditor();
			this.gridView1.UpdateCurrentRow();
			if (this._Recrease.Order.Id > 0)
			{
				if (!this.ShowQuestionMessage("单据删除后将无法恢复,是否继续删除?"))
				{
					return;
				}
				DeleteOrder deleteOrder = new DeleteOrder();
				this._Recrease.Order.copyTo(deleteOrder);
				PellelorResponse pellelorResponse = new Pellelor.Db.Data.PaymentRecrease().DeleteOrder(deleteOrder, true);
				if (!pellelorResponse.Succeed)
				{
					pellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
					return;
				}
				this.TileControl1.DeleteItem(deleteOrder.Id);
				this.SetDefault();
			}
			this.SetDefault();
			this.GetCode();
		}

		/// <summary>
		/// Prints the rows with a positive amount and a subject; rows with negative amounts are
		/// left out. If the configured report file is missing, the grid itself is printed.
		/// Otherwise the report is loaded with the order header, capped at 1000 rows, and sized and
		/// margined from the report settings before preview.
		/// </summary>
		private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			BindingList<PaymentRecreaseListInfo> bindingList = this.gridControl1.DataSource as BindingList<PaymentRecreaseListInfo>;
			if (bindingList != null && bindingList.Any<PaymentRecreaseListInfo>())
			{
				List<PaymentRecreaseListInfo> list = (from x in bindingList
				where x.Amount > (decimal?)0 && x.SubjectId > 0
				select x).ToList<PaymentRecreaseListInfo>();
				PellelorReportPathItem reportOrder = Limit.Com.Setting.ReportPath.PaymentRecrease;
				if (list != null && list.Any<PaymentRecreaseListInfo>())
				{
					TorsaZo.Input.PaymentRecrease paymentRecrease = new TorsaZo.Input.PaymentRecrease();
					paymentRecrease.OrderInfo = new TorsaZo.Data.PaymentRecreaseInfo
					{
						Code = this._Recrease.Order.Code,
						Agent = this.AgentId.Text,
						Company = reportOrder.Title,
						CompanyImage = Limit.Com.User.MerchantLogo,
						CompanyName = this.CompanyId.Text,
						Date = this._Recrease.Order.Date.Value.ToString("yyyy/MM/dd"),
						Department = this.DepartmentId.Text,
						Remark = this.Remark.Text
					};
					paymentRecrease.SourceList = list.castTo<TorsaZo.Data.PaymentRecreaseListInfo>();
					TorsaZo.Input.PaymentRecrease value = paymentRecrease;
					string path = reportOrder.Path;
					if (!System.IO.File.Exists(path))
					{
						this.PrintGrid(this.gridView1, "应付款减少列表", Limit.Com.Setting.Printer.ServicePrinter);
					}
					else
					{
						try
						{
							XtraReport dataSource = XtraReport.FromFile(path, true);
							if (value.SourceList.Count > 1000)
							{
								value.SourceList = value.SourceList.Take(1000).ToList<TorsaZo.Data.PaymentRecreaseListInfo>();
							}
							dataSource.DataSource = value;
							dataSource.PrinterName = Limit.Com.Setting.Printer.ServicePrinter;
							dataSource.PageSize = new Size(reportOrder.Width, reportOrder.Height);
							dataSource.Margins = new System.Drawing.Printing.Margins(reportOrder.Left, reportOrder.Right, reportOrder.Top, reportOrder.Bottom);
							new PellelorPrintHelper().PrintPreview(dataSource, System.Drawing.Printing.PaperKind.Custom, reportOrder.PrintCopies, "");
						}
						catch (Exception)
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Keeps the SubjectCode cell in step with the resolved subject. A row without a subject is
		/// cleared, and typed text that differs from the stored code reverts to it. Example: the
		/// row holds 6001 and the user types 6002 without pressing Enter, so the cell shows 6001
		/// again.
		/// </summary>
		private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			if (this.gridView1.FocusedColumn.FieldName.Equals("SubjectCode"))
			{
				PaymentRecreaseListInfo paymentRecreaseListInfo = this.gridView1.GetFocusedRow() as PaymentRecreaseListInfo;
				if (paymentRecreaseListInfo.SubjectId <= 0)
				{
					e.Value = "";
					return;
				}
				if (!e.Value.ToString().Equals(paymentRecreaseListInfo.SubjectCode))
				{
					e.Value = paymentRecreaseListInfo.SubjectCode;
				}
			}
		}

		/// <summary>
		/// Shows Amount as blank when it is null or zero, and otherwise with two decimals. For
		/// example, 12.5 is drawn as "12.50".
		/// </summary>
		private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.Column.FieldName.Equals("Amount"))
			{
				e.DisplayText = ((e.CellValue != null && Convert.ToDecimal(e.CellValue) != decimal.Zero) ? string.Format("{0:f2}", e.CellValue) : null);
			}
		}

		/// <summary>
		/// Draws the row indicator without its focus image.
		/// </summary>
		private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			e.Info.ImageIndex = -1;
		}

		/// <summary>
		/// Refreshes the footer total right after an Amount edit, and recalculates the buttons
		/// after any cell change.
		/// </summary>
		private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.FieldName.Equals("Amount"))
			{
				this.gridView1.UpdateTotalSummary();
			}
			this.SetBitEnabled();
		}

		/// <summary>
		/// When no Sum value has been computed yet, the footer shows a zero total instead of an
		/// empty cell.
		/// </summary>
		private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
		{
			GridSummaryItem summaryItem = e.Column.SummaryItem;
			if (summaryItem.SummaryType == SummaryItemType.Sum && summaryItem.SummaryValue == null)
			{
				e.Info.DisplayText = "合计:0.00";
			}
		}

		/// <summary>
		/// Exports the grid to Excel under the user's company name.
		/// </summary>
		private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.ExpExportGrid(this.gridView1, Limit.Com.User.Company, "应付款减少列表", PellelorExportExt.Excel);
		}

		/// <summary>
		/// Exports the grid to PDF under the user's company name.
		/// </summary>
		private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.ExpExportGrid(this.gridView1, Limit.Com.User.Company, "应付款减少列表", PellelorExportExt.Pdf);
		}

		/// <summary>
		/// A row counts as content when it has a subject, a nonzero amount or a Remark other than
		/// "". New, save, print and make each require content plus their permission in Limit.Com,
		/// and delete-row needs content only.
		/// </summary>
		private void SetBitEnabled()
		{
			BindingList<PaymentRecreaseListInfo> bindingList = this.gridControl1.DataSource as BindingList<PaymentRecreaseListInfo>;
			bool flag = bindingList != null && bindingList.Any<PaymentRecreaseListInfo>() && bindingList.Any((PaymentRecreaseListInfo x) => x.SubjectId > 0 || (x.Amount != (decimal?)0 && x.Amount != null) || x.Remark != "");
			this.bitNew.Enabled = (flag && Limit.Com.Limit.PaymentRecrease.Edit.Created);
			this.bitSave.Enabled = (flag && Limit.Com.Limit.PaymentRecrease.Edit.Created);
			// Content alone enables Delete for an unsaved order. A stored order needs the Deleted
			// permission.
			this.bitDelete.Enabled = ((this._Recrease.Order.Id > 0) ? Limit.Com.Limit.PaymentRecrease.Edit.Deleted : flag);
			this.bitDeleteRow.Enabled = flag;
			this.bitPrint.Enabled = (flag && Limit.Com.Limit.PaymentRecrease.Print.AllowPrint);
			this.bitMade.Enabled = (flag && Limit.Com.Limit.PaymentRecrease.Edit.Made);
		}

		/// <summary>
		/// Each wheel event moves the focused row by one: a positive delta moves up and a negative
		/// delta moves down.
		/// </summary>
		private void gridView1_MouseWheel(object sender, MouseEventArgs e)
		{
			if (e.Delta > 0)
			{
				this.gridView1.MovePrev();
			}
			else if (e.Delta < 0)
			{
				this.gridView1.MoveNext();
			}
		}

		/// <summary>
		/// Fills the page from serialized order data and returns false when deserialization yields
		/// null. Unlike the draft path, the rows are bound without padding, and only the editor
		/// texts are set, not the company Value. Print is then enabled by permission alone.
		/// </summary>
		public bool OnCreateDataSource(object sourceValue)
		{
			OrderAndList<PaymentRecreaseInfo, PaymentRecreaseListInfo> orderAndList = sourceValue.deserializeObject<OrderAndList<PaymentRecreaseInfo, PaymentRecreaseListInfo>>();
			if (orderAndList != null)
			{
				this.SetDefault();
				orderAndList.Order.copyTo(this._Recrease.Order);
				this.CompanyId.Text = orderAndList.Order.Company;
				this.DepartmentId.Text = orderAndList.Order.Department;
				this.AgentId.Text = orderAndList.Order.Agent;
				this.gridControl1.DataSource = new BindingList<PaymentRecreaseListInfo>(orderAndList.OrderList);
                this.bitPrint.Enabled = Limit.Com.Limit.PaymentRecrease.Print.AllowPrint;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Disposes the designer components container before the base class releases the page.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the toolbar, header editors, subject grid and draft tile panel, and wires their
		/// event handlers. Every toolbar button starts disabled until SetBitEnabled runs, and the
		/// Code editor is read-only, so the code comes only from GetCode or a loaded order.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PaymentRecreasePage));
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.bitNew = new BarLargeButtonItem();
            this.bitSave = new BarLargeButtonItem();
            this.bitDeleteRow = new BarLargeButtonItem();
            this.bitDelete = new BarLargeButtonItem();
            this.bitMade = new BarLargeButtonItem();
            this.Code = new BarEditItem();
            this.repositoryItemTextEdit3 = new RepositoryItemTextEdit();
            this.Date = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.bitPrint = new BarLargeButtonItem();
            this.popupMenu1 = new PopupMenu(this.components);
            this.meuOutExcel = new BarLargeButtonItem();
            this.meuOutPdf = new BarLargeButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.MenuImage16 = new ImageCollection(this.components);
            this.MenuImage24 = new ImageCollection(this.components);
            this.layoutControl1 = new LayoutControl();
            this.Remark = new PellelorTextEdit();
            this.DepartmentId = new PellelorButtonEdit();
            this.AgentId = new PellelorButtonEdit();
            this.CompanyId = new PellelorButtonEdit();
            this.gridControl1 = new GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TileControl1 = new PellelorTileControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem10 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            ((ISupportInitialize)this.barAndDockingController1).BeginInit();
            ((ISupportInitialize)this.barManager1).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEdit3).BeginInit();
            ((ISupportInitialize)this.repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.popupMenu1).BeginInit();
            ((ISupportInitialize)this.MenuImage16).BeginInit();
            ((ISupportInitialize)this.MenuImage24).BeginInit();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.Remark.Properties).BeginInit();
            ((ISupportInitialize)this.DepartmentId.Properties).BeginInit();
            ((ISupportInitialize)this.AgentId.Properties).BeginInit();
            ((ISupportInitialize)this.CompanyId.Properties).BeginInit();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem10).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem8).BeginInit();
            base.SuspendLayout();
            this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new Bar[]
            {
                this.bar1
            });
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.MenuImage16;
            this.barManager1.Items.AddRange(new BarItem[]
            {
                this.bitMade,
                this.Date,
                this.bitDelete,
                this.bitPrint,
                this.Code,
                this.bitNew,
                this.bitSave,
                this.bitDeleteRow,
                this.meuOutExcel,
                this.meuOutPdf
            });
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 39;
            this.barManager1.RepositoryItems.AddRange(new RepositoryItem[]
            {
                this.repositoryItemDateEdit1,
                this.repositoryItemTextEdit3
            });
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(this.bitNew),
                new LinkPersistInfo(this.bitSave),
                new LinkPersistInfo(this.bitDeleteRow),
                new LinkPersistInfo(this.bitDelete),
                new LinkPersistInfo(this.bitMade, true),
                new LinkPersistInfo(BarLinkUserDefines.Width, this.Code, "", false, true, true, 142),
                new LinkPersistInfo(this.Date),
                new LinkPersistInfo(this.bitPrint, true)
            });
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AutoPopupMode = BarAutoPopupMode.OnlyMenu;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            this.bitNew.Caption = "新建";
            this.bitNew.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.bitNew.Enabled = false;
            this.bitNew.Id = 26;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new ItemClickEventHandler(this.bitNew_ItemClick);
            this.bitSave.Caption = "存为草稿";
            this.bitSave.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.bitSave.Enabled = false;
            this.bitSave.Id = 27;
            this.bitSave.ImageOptions.LargeImageIndex = 5;
            this.bitSave.Name = "bitSave";
            this.bitSave.ItemClick += new ItemClickEventHandler(this.bitSave_ItemClick);
            this.bitDeleteRow.Caption = "删除行";
            this.bitDeleteRow.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.bitDeleteRow.Enabled = false;
            this.bitDeleteRow.Id = 35;
            this.bitDeleteRow.ImageOptions.LargeImageIndex = 3;
            this.bitDeleteRow.Name = "bitDeleteRow";
            this.bitDeleteRow.ItemClick += new ItemClickEventHandler(this.bitDeleteRow_ItemClick);
            this.bitDelete.Caption = "删除单据";
            this.bitDelete.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 11;
            this.bitDelete.ImageOptions.LargeImageIndex = 1;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.bitDelete.ItemClick += new ItemClickEventHandler(this.bitDelete_ItemClick);
            this.bitMade.Caption = "制单";
            this.bitMade.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.bitMade.Enabled = false;
            this.bitMade.Id = 3;
            this.bitMade.ImageOptions.LargeImageIndex = 4;
            this.bitMade.Name = "bitMade";
            this.bitMade.ItemClick += new ItemClickEventHandler(this.bitMade_ItemClick);
            this.Code.Alignment = BarItemLinkAlignment.Right;
            this.Code.Caption = "单据号:";
            this.Code.Edit = this.repositoryItemTextEdit3;
            this.Code.EditWidth = 180;
            this.Code.Id = 25;
            this.Code.Name = "Code";
            this.Code.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.repositoryItemTextEdit3.AppearanceReadOnly.BackColor = Color.White;
            this.repositoryItemTextEdit3.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.ReadOnly = true;
            this.Date.Alignment = BarItemLinkAlignment.Right;
            this.Date.Caption = "单据日期:";
            this.Date.Edit = this.repositoryItemDateEdit1;
            this.Date.EditWidth = 120;
            this.Date.Id = 10;
            this.Date.Name = "Date";
            this.Date.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.Date.Tag = "订单日期";
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            this.bitPrint.DropDownControl = this.popupMenu1;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 16;
            this.bitPrint.ImageOptions.LargeImageIndex = 7;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new ItemClickEventHandler(this.bitPrint_ItemClick);
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(this.meuOutExcel, true),
                new LinkPersistInfo(this.meuOutPdf)
            });
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.meuOutExcel.Caption = "导出Excel文件";
            this.meuOutExcel.Id = 37;
            this.meuOutExcel.ImageOptions.ImageIndex = 1;
            this.meuOutExcel.Name = "meuOutExcel";
            this.meuOutExcel.ItemClick += new ItemClickEventHandler(this.meuOutExcel_ItemClick);
            this.meuOutPdf.Caption = "导出Pdf文件";
            this.meuOutPdf.Id = 38;
            this.meuOutPdf.ImageOptions.ImageIndex = 2;
            this.meuOutPdf.Name = "meuOutPdf";
            this.meuOutPdf.ItemClick += new ItemClickEventHandler(this.meuOutPdf_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new Padding(2);
            this.barDockControlTop.Size = new Size(800, 32);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 600);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new Padding(2);
            this.barDockControlBottom.Size = new Size(800, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 32);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new Padding(2);
            this.barDockControlLeft.Size = new Size(0, 568);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(800, 32);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new Padding(2);
            this.barDockControlRight.Size = new Size(0, 568);
            this.MenuImage16.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject("MenuImage16.ImageStream");
            this.MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
            this.MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
            this.MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
            this.MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
            this.MenuImage16.Images.SetKeyName(4, "Menu16-12.png");
            this.MenuImage24.ImageSize = new Size(24, 24);
            this.MenuImage24.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject("MenuImage24.ImageStream");
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-10.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-12.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-17.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-18.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-20.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-25.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(8, "24all-46.png");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.Remark);
            this.layoutControl1.Controls.Add(this.DepartmentId);
            this.layoutControl1.Controls.Add(this.AgentId);
            this.layoutControl1.Controls.Add(this.CompanyId);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.TileControl1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 32);
            this.layoutControl1.Margin = new Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(420, 465, 312, 437));
            this.layoutControl1.OptionsFocus.AllowFocusGroups = false;
            this.layoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(800, 568);
            this.layoutControl1.TabIndex = 19;
            this.layoutControl1.Text = "layoutControl1";
            this.Remark.EditValue = "";
            this.Remark.Id = 0;
            this.Remark.Location = new Point(81, 32);
            this.Remark.Margin = new Padding(2);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Size = new Size(495, 20);
            this.Remark.StyleController = this.layoutControl1;
            this.Remark.TabIndex = 3;
            this.Remark.Value = null;
            this.DepartmentId.EditValue = "";
            this.DepartmentId.Id = 0;
            this.DepartmentId.Location = new Point(216, 4);
            this.DepartmentId.Margin = new Padding(2);
            this.DepartmentId.MenuManager = this.barManager1;
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.DepartmentId.Size = new Size(50, 20);
            this.DepartmentId.StyleController = this.layoutControl1;
            this.DepartmentId.TabIndex = 1;
            this.DepartmentId.Tag = "部门";
            this.DepartmentId.Value = null;
            this.DepartmentId.OnCreateFrom += new PellelorButtonEdit.CreateFormHandler(this.DepartmentId_OnCreateFrom);
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new Point(351, 4);
            this.AgentId.Margin = new Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.AgentId.Size = new Size(50, 20);
            this.AgentId.StyleController = this.layoutControl1;
            this.AgentId.TabIndex = 2;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            this.CompanyId.EditValue = "";
            this.CompanyId.Id = 0;
            this.CompanyId.Location = new Point(81, 4);
            this.CompanyId.Margin = new Padding(2);
            this.CompanyId.MenuManager = this.barManager1;
            this.CompanyId.Name = "CompanyId";
            this.CompanyId.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            this.CompanyId.Size = new Size(50, 20);
            this.CompanyId.StyleController = this.layoutControl1;
            this.CompanyId.TabIndex = 0;
            this.CompanyId.Tag = "单位";
            this.CompanyId.Value = null;
            this.CompanyId.OnCreateFrom += new PellelorButtonEdit.CreateFormHandler(this.CompanyId_OnCreateFrom);
            this.CompanyId.OnValueChanged += new PellelorButtonEdit.ValueChangedHandler(this.CompanyId_OnValueChanged);
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(2);
            this.gridControl1.ImeMode = ImeMode.Off;
            this.gridControl1.Location = new Point(2, 58);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(576, 508);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.Tag = "科目";
            this.gridControl1.ViewCollection.AddRange(new BaseView[]
            {
                this.gridView1
            });
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.DetailHeight = 280;
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsClipboard.AllowCopy = DefaultBoolean.False;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CellValueChanged += new CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.MouseWheel += new MouseEventHandler(this.gridView1_MouseWheel);
            this.gridView1.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.RowCountChanged += new EventHandler(this.gridView1_RowCountChanged);
            this.TileControl1.AllowDrag = false;
            this.TileControl1.AllowDragTilesBetweenGroups = false;
            this.TileControl1.AllowItemHover = true;
            this.TileControl1.AllowSelectedItemBorder = false;
            this.TileControl1.AppearanceGroupText.Font = new Font("微软雅黑", 10f);
            this.TileControl1.AppearanceGroupText.Options.UseFont = true;
            this.TileControl1.AppearanceItem.Normal.BackColor = Color.WhiteSmoke;
            this.TileControl1.AppearanceItem.Normal.BackColor2 = Color.WhiteSmoke;
            this.TileControl1.AppearanceItem.Normal.ForeColor = Color.Black;
            this.TileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.TileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.TileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.TileControl1.AppearanceText.Font = new Font("微软雅黑", 13f);
            this.TileControl1.AppearanceText.Options.UseFont = true;
            this.TileControl1.BorderStyle = BorderStyles.Default;
            this.TileControl1.IndentBetweenGroups = 12;
            this.TileControl1.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.TileControl1.ItemSize = 90;
            this.TileControl1.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.TileControl1.Location = new Point(582, 2);
            this.TileControl1.Margin = new Padding(2);
            this.TileControl1.Name = "TileControl1";
            this.TileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.TileControl1.Padding = new Padding(4);
            this.TileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.TileControl1.ShowGroupText = true;
            this.TileControl1.ShowText = true;
            this.TileControl1.ShowToolTips = false;
            this.TileControl1.Size = new Size(216, 564);
            this.TileControl1.TabIndex = 5;
            this.TileControl1.Text = "草稿";
            this.TileControl1.VerticalContentAlignment = VertAlignment.Top;
            this.TileControl1.OnCreateDb += new PellelorTileControl.CreateDbHandler(this.TileControl1_OnCreateDb);
            this.TileControl1.OnCreateTileItem += new PellelorTileControl.CreateItemHandler(this.TileControl1_OnCreateTileItem);
            this.TileControl1.OnItemClick += new PellelorTileControl.ItemClickHandler(this.TileControl1_OnItemClick);
            this.layoutControlGroup1.AllowHide = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                this.layoutControlItem10,
                this.emptySpaceItem2,
                this.layoutControlItem4,
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.layoutControlItem8
            });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new Size(800, 568);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem10.Control = this.TileControl1;
            this.layoutControlItem10.Location = new Point(580, 0);
            this.layoutControlItem10.MaxSize = new Size(220, 0);
            this.layoutControlItem10.MinSize = new Size(220, 21);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(220, 568);
            this.layoutControlItem10.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(405, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(175, 28);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            this.layoutControlItem4.Control = this.gridControl1;
            this.layoutControlItem4.Location = new Point(0, 56);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(580, 512);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem1.Control = this.CompanyId;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(135, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "单位*(&C):";
            this.layoutControlItem1.TextSize = new Size(73, 14);
            this.layoutControlItem2.Control = this.AgentId;
            this.layoutControlItem2.Location = new Point(270, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(135, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem2.Text = "经办人*(&T)：";
            this.layoutControlItem2.TextSize = new Size(73, 14);
            this.layoutControlItem3.Control = this.DepartmentId;
            this.layoutControlItem3.Location = new Point(135, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(135, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "部门*(&D):";
            this.layoutControlItem3.TextSize = new Size(73, 14);
            this.layoutControlItem8.Control = this.Remark;
            this.layoutControlItem8.Location = new Point(0, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(580, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Text = "备注(&K):";
            this.layoutControlItem8.TextSize = new Size(73, 14);
            base.Appearance.BackColor = Color.White;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.layoutControl1);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Margin = new Padding(3);
            base.Name = "PaymentRecreasePage";
            ((ISupportInitialize)this.barAndDockingController1).EndInit();
            ((ISupportInitialize)this.barManager1).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEdit3).EndInit();
            ((ISupportInitialize)this.repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize)this.popupMenu1).EndInit();
            ((ISupportInitialize)this.MenuImage16).EndInit();
            ((ISupportInitialize)this.MenuImage24).EndInit();
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.Remark.Properties).EndInit();
            ((ISupportInitialize)this.DepartmentId.Properties).EndInit();
            ((ISupportInitialize)this.AgentId.Properties).EndInit();
            ((ISupportInitialize)this.CompanyId.Properties).EndInit();
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem10).EndInit();
            ((ISupportInitialize)this.emptySpaceItem2).EndInit();
            ((ISupportInitialize)this.layoutControlItem4).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem8).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
	}
}
