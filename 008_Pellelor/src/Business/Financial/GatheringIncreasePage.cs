/*
 * Builds a receivable-increase voucher editor: header pickers for company, department and agent, a
 * grid of subject and amount rows, and a side tile list of saved drafts. The default constructor
 * loads the draft tiles, builds the grid columns, then calls SetDefault, which creates a fresh
 * _Increase with 20 blank rows and binds the header controls to _Increase.Order, and finally
 * GetCode fetches a voucher code in the background. A subject reaches a row only through
 * Subject_KeyDown or Subject_ButtonClick, and both reject a subject already used on another row.
 * Save sends the rows that have both a subject and an amount, reusing the row ids of an opened
 * draft, then updates the tiles and resets the page. SetBitEnabled recomputes the toolbar from row
 * content and Com.Limit permissions whenever a cell value or the row count changes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Financial;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using TorsaZo.Base;
using TorsaZo.Class;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Pellelor.Business.Financial
{
   public class GatheringIncreasePage : Pellelor.Controls.PellelorControls.Pages.TabPage, Interface.IDataPage, Interface.IOpenOrder
   {
      #region Variables
      /// <summary>
      /// The voucher being edited: Order is the header the controls bind to, OrderList is what Save
      /// sends, and OldOrderList holds the rows of an opened draft. SetDefault replaces the whole
      /// instance and rebinds the controls to the new one.
      /// </summary>
      CreateUpdateGatheringIncrease _Increase;
      #endregion
      #region Constructors
      /// <summary>
      /// The order of steps matters: columns exist before SetDefault assigns the data source, and
      /// SetDefault binds Code to the new order before GetCode writes the fetched code into the
      /// Code editor.
      /// </summary>
      public GatheringIncreasePage()
      {
         InitializeComponent();

         //编辑控件
         this.CompanyId.SetField("Id", "CompanyShort", true);
         this.DepartmentId.SetField("Id", "Department", true);
         this.AgentId.SetField("Id", "Name", true);
         this.Remark.SetStyle(PellelorTextDisplay.Details, true);
         this.repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.DateTime);
         //网格
         this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
         this.gridView1.ShownEditor += this.GridView1_ShownEditor;
         //草稿池
         this.TileControl1.CreateDb();
         //创建列
         this.CreateColumns();
         //默认
         this.SetDefault();

         //获取单据号
         this.GetCode();
      }

      /// <summary>
      /// A display-only variant: no draft tiles, no default voucher and no code fetch, so the page
      /// has no data until OnCreateDataSource is called with a serialized voucher.
      /// </summary>
      public GatheringIncreasePage(bool createDefault)
      {
         InitializeComponent();

         //编辑控件
         this.CompanyId.SetField("Id", "CompanyShort", true);
         this.DepartmentId.SetField("Id", "Department", true);
         this.AgentId.SetField("Id", "Name", true);
         this.Remark.SetStyle(PellelorTextDisplay.Details, true);
         this.repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.DateTime);
         //网格
         this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
         this.gridView1.ShownEditor += this.GridView1_ShownEditor;

         this.CreateColumns();

         // Row count changes no longer refresh the toolbar, so the buttons keep their designer
         // state while rows are loaded.
         this.gridView1.RowCountChanged -= this.gridView1_RowCountChanged;

         // With no column able to take focus, no cell can open an editor, so the loaded rows stay
         // read-only.
         this.gridView1.Columns.ToList().ForEach(x =>
         {
            x.OptionsColumn.AllowFocus = false;
         });
      }
      #endregion

      #region Methods
      #region ISubPage
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         // The company is the first required field, and both subject editors refuse to work until
         // it is set.
         this.CompanyId.Focus();
      }
      #endregion
      #region IDataPage
      /// <summary>
      /// True for any saved order (Id above 0); otherwise true only when some row has a subject or
      /// a non-zero amount. Rows that carry only a remark do not count, and a grid whose source is
      /// not a row BindingList reports no data.
      /// </summary>
      bool Interface.IDataPage.HasData
      {
         get
         {
            // The null-conditional chain makes a missing _Increase or Order compare as not greater
            // than 0, so both count as an unsaved voucher.
            if (!(this._Increase?.Order?.Id > 0))
            {
               BindingList<GatheringIncreaseListInfo> rowList = this.gridControl1.DataSource as BindingList<GatheringIncreaseListInfo>;
               if (rowList == null)
               {
                  return false;
               }
               return rowList.Where(x => (x.Amount ?? 0M) != 0M || x.SubjectId > 0).Count() > 0;
            }
            return true;
         }
      }

      /// <summary>
      /// Loads a serialized order with its rows; returns false and leaves the page unchanged when
      /// deserialization yields null. The rows are shown exactly as given, without the padding to
      /// 20 that opening a draft applies.
      /// </summary>
      public bool OnCreateDataSource(object sourceValue)
      {
         var value = sourceValue.deserializeObject<OrderAndList<GatheringIncreaseInfo, GatheringIncreaseListInfo>>();
         if (value != null)
         {
            this.SetDefault();
            // Copies into the Order instance that SetDefault just bound, so the header controls
            // stay attached to it; assigning a new object would leave them bound to the old one.
            value.Order.copyTo(this._Increase.Order);
            this.CompanyId.Text = value.Order.Company;
            this.DepartmentId.Text = value.Order.Department;
            this.AgentId.Text = value.Order.Agent;
            // The pickers receive only their display text here; their Id values come from the
            // bindings on the copied order.
            this.gridControl1.DataSource = new BindingList<GatheringIncreaseListInfo>(value.OrderList);
            this.bitPrint.Enabled = Com.Limit.GatheringIncrease.Print.AllowPrint;
            return true;
         }
         return false;
      }
      #endregion
      #region 编辑控件
      /// <summary>
      /// Opens the subject picker for the focused row, preselecting that row's current subject when
      /// it has one. A company must be chosen first, and nothing happens when the grid is empty or
      /// no row has focus.
      /// </summary>
      private void Subject_ButtonClick(object sender, ButtonPressedEventArgs e)
      {
         if (!(this.CompanyId.Value is OrganInfo))
         {
            this.ShowMessage("请选择单位！", MessageBoxIcon.Information);
            return;
         }
         BindingList<GatheringIncreaseListInfo> rowList = this.gridControl1.DataSource as BindingList<GatheringIncreaseListInfo>;
         GatheringIncreaseListInfo rowInfo = this.gridView1.GetFocusedRow() as GatheringIncreaseListInfo;
         if (rowList != null && rowList.Any() && rowInfo != null)
         {
            try
            {
               using (SelectSubject form = new SelectSubject("选择科目", PellelorSubjectType.增加, rowInfo.SubjectId > 0 ? new SubjectSelectInfo()
               {
                  Id = rowInfo.SubjectId,
               } : null))
               {
                  if (form.ShowDialog() == DialogResult.OK)
                  {
                     var subjectvalue = form.Value as SubjectSelectInfo;
                     if (subjectvalue != null)
                     {
                        // Duplicate rule: a subject found on any row is refused unless it is this
                        // row's own current subject. Example: row A holds subject 7 and row B
                        // none; picking 7 on B is refused, while re-picking 7 on A is accepted.
                        if (rowList.ToList().Find(x => x.SubjectId == subjectvalue.Id) != null)
                        {
                           if (rowInfo.SubjectId <= 0 || rowInfo.SubjectId != subjectvalue.Id)
                           {
                              this.ShowMessage("该科目已存在，请重新选择!", MessageBoxIcon.Information);
                              return;
                           }
                        }
                        rowInfo.Subject = subjectvalue.Subject;
                        rowInfo.SubjectCode = subjectvalue.Code.ToString();
                        rowInfo.SubjectId = subjectvalue.Id;
                        // Writing the code through the view, not only into rowInfo, updates the
                        // visible cell and raises CellValueChanged, which refreshes the toolbar.
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["SubjectCode"], rowInfo.SubjectCode);
                        // After a subject is chosen, input moves straight to the amount cell of
                        // the same row with its editor open.
                        this.gridView1.FocusedColumn = this.gridView1.Columns["Amount"];
                        this.gridView1.ShowEditor();
                     }
                  }
               }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
               // The helper decides the outcome: the exception is rethrown only when it returns
               // true; otherwise it is dropped here.
               if (PellelorExceptionHelper.HandleException(ex))
               {
                  throw;
               }
            }
         }
      }

      /// <summary>
      /// Enter in the subject-code cell resolves the typed text to a subject. Empty text opens the
      /// picker; numeric text equal to the row's current code opens the picker with that subject
      /// preselected; other numeric text runs a fuzzy query. Non-numeric text selects nothing, and
      /// the row is only committed.
      /// </summary>
      private void Subject_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {
            ButtonEdit button = sender as ButtonEdit;
            if (button == null)
            {
               return;
            }
            if (!(this.CompanyId.Value is OrganInfo))
            {
               this.ShowMessage("请选择单位！", MessageBoxIcon.Information);
               // Marking the key handled stops the grid from also acting on this Enter, so focus
               // stays in the subject cell.
               e.Handled = true;
               return;
            }
            BindingList<GatheringIncreaseListInfo> rowList = this.gridControl1.DataSource as BindingList<GatheringIncreaseListInfo>;
            GatheringIncreaseListInfo rowInfo = this.gridView1.GetFocusedRow() as GatheringIncreaseListInfo;
            SubjectSelectInfo subjectInfo = null;
            // With an empty grid or no focused row, subjectInfo stays null and the method only
            // commits the current row.
            if (rowList != null && rowList.Any() && rowInfo != null)
            {
               if (string.IsNullOrWhiteSpace(button.Text))
               {
                  using (SelectSubject form = new SelectSubject("科目", PellelorSubjectType.增加))
                  {
                     if (form.ShowDialog() == DialogResult.OK)
                     {
                        subjectInfo = form.Value as SubjectSelectInfo;
                     }
                     else
                     {
                        // Cancelling the picker keeps focus in the cell and leaves the row
                        // unchanged.
                        e.Handled = true;
                        return;
                     }
                  }
               }
               else if (button.Text.isNumber<long>())
               {
                  if (rowInfo.SubjectId > 0 && button.Text.Equals(rowInfo.SubjectCode))
                  {
                     using (SelectSubject form = new SelectSubject("科目", PellelorSubjectType.增加, new SubjectSelectInfo()
                     {
                        Id = rowInfo.SubjectId,
                     }))
                     {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                           subjectInfo = form.Value as SubjectSelectInfo;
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
                     // Fuzzy search over the subject category used for increases; a failed query
                     // shows its message and clears the typed text.
                     PellelorResponse response = new DbCommon().QuerySubjectLike(button.Text, Pellelor.Class.PellelorSubject.GetSubject(PellelorSubjectType.增加), true);
                     if (!response.Succeed)
                     {
                        response.showMessage(this, MessageBoxIcon.Information);
                        button.Text = "";
                        e.Handled = true;
                        return;
                     }
                     var subjects = response.Value.deserializeObject<List<SubjectSelectInfo>>();
                     if (subjects != null && subjects.Any())
                     {
                        // Several matches open the picker for a choice; exactly one match is taken
                        // directly, with no dialog.
                        if (subjects.Count > 1)
                        {
                           try
                           {
                              using (SelectSubject form = new SelectSubject("选择科目", PellelorSubjectType.增加))
                              {
                                 if (form.ShowDialog() == DialogResult.OK)
                                 {
                                    subjectInfo = form.Value as SubjectSelectInfo;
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
                           catch (Exception ex)
                           {
                              if (PellelorExceptionHelper.HandleException(ex))
                              {
                                 throw;
                              }
                           }
                        }
                        else
                        {
                           subjectInfo = subjects.First();
                        }
                     }
                     else
                     {
                        // No match: the typed text is cleared and focus stays in the cell.
                        button.Text = "";
                        e.Handled = true;
                        return;
                     }
                  }
               }
            }
            if (subjectInfo != null)
            {
               // Same duplicate rule as in Subject_ButtonClick: a subject already on another row
               // is refused.
               if (rowList.ToList().Find(x => x.SubjectId == subjectInfo.Id) != null)
               {
                  if (rowInfo.SubjectId <= 0 || rowInfo.SubjectId != subjectInfo.Id)
                  {
                     this.ShowMessage("该科目已存在，请重新选择!", MessageBoxIcon.Information);
                     e.Handled = true;
                     return;
                  }
               }
               // Replaces the typed text with the subject's full code, so a partial entry such as
               // "10" ends up as the matched subject's code.
               button.Text = subjectInfo.Code.ToString();
               rowInfo.Subject = subjectInfo.Subject;
               rowInfo.SubjectId = subjectInfo.Id;
               rowInfo.SubjectCode = subjectInfo.Code.ToString();
               this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["SubjectCode"], rowInfo.SubjectCode);
            }
            // Commits the focused row so its new subject values reach the bound row object before
            // any further action.
            this.gridView1.UpdateCurrentRow();
         }
      }

      /// <summary>
      /// Resolves the company picker. FormOpen supplies an unfiltered selection form; TextSend runs
      /// a fuzzy search over purchasing units. One hit becomes the value directly, several hits
      /// open the form limited to those hits, and a failure or no hit cancels the input.
      /// </summary>
      private void CompanyId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
      {
         if (e.Action == PellelorButtonEditAction.FormOpen)
         {
            e.Form = new SelectOrgan("选择单位", PellelorOrganType.购货单位, null);
         }
         else if (e.Action == PellelorButtonEditAction.TextSend)
         {
            PellelorResponse response = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.购货单位, true);
            if (!response.Succeed)
            {
               response.showMessage(this, MessageBoxIcon.Information);
               e.Cancel = true;
               return;
            }
            var organs = response.Value.deserializeObject<List<OrganInfo>>();
            if (organs != null && organs.Any())
            {
               if (organs.Count > 1)
               {
                  e.Form = new SelectOrgan("选择单位", PellelorOrganType.购货单位, organs);
               }
               else
               {
                  e.Value = organs.First();
               }
            }
            else
            {
               e.Cancel = true;
            }
         }
      }

      /// <summary>
      /// Same resolution pattern as the company picker, over departments of the 销售部 type.
      /// </summary>
      private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
      {
         if (e.Action == PellelorButtonEditAction.FormOpen)
         {
            e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.销售部, null);
         }
         else if (e.Action == PellelorButtonEditAction.TextSend)
         {
            PellelorResponse response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.销售部, true);
            if (!response.Succeed)
            {
               response.showMessage(this, MessageBoxIcon.Information);
               e.Cancel = true;
               return;
            }
            var deparetments = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
            if (deparetments != null && deparetments.Any())
            {
               if (deparetments.Count > 1)
               {
                  e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.销售部, deparetments);
               }
               else
               {
                  e.Value = deparetments.First();
               }
            }
            else
            {
               e.Cancel = true;
            }
         }
      }

      /// <summary>
      /// Same resolution pattern as the company picker, over users of 销售部 departments returned by
      /// QueryLimitUsersLike.
      /// </summary>
      private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
      {
         if (e.Action == PellelorButtonEditAction.FormOpen)
         {
            e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.销售部, null);
         }
         else if (e.Action == PellelorButtonEditAction.TextSend)
         {
            PellelorResponse response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.销售部, true);
            if (!response.Succeed)
            {
               response.showMessage(this, MessageBoxIcon.Information);
               e.Cancel = true;
               return;
            }
            var managers = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
            if (managers != null && managers.Any())
            {
               if (managers.Count > 1)
               {
                  e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.销售部, managers);
               }
               else
               {
                  e.Value = managers.First();
               }
            }
            else
            {
               e.Cancel = true;
            }
         }
      }

      /// <summary>
      /// Supplies the draft list for the tiles; when the query fails, a message is shown and no
      /// data source is set.
      /// </summary>
      private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
      {
         Pellelor.Db.Data.GatheringIncrease order = new Pellelor.Db.Data.GatheringIncrease();
         PellelorResponse response = order.QueryDraftList(true);
         if (!response.Succeed)
         {
            response.showMessage(this, MessageBoxIcon.Information);
            return;
         }
         // Each GatheringIncreaseDraft becomes one tile through TileControl1_OnCreateTileItem.
         e.DataSource = response.Value.deserializeObject<List<GatheringIncreaseDraft>>();
      }

      private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
      {
         GatheringIncreaseDraft info = e.Value as GatheringIncreaseDraft;
         if (info != null)
         {
            // OrderId links the tile to its draft; OnItemClick opens the draft by this id, and
            // Save and delete remove tiles by it.
            e.OrderId = info.Id;
            e.TopLeftText = info.Date.Value.ToString("yyyy-MM-dd");
            e.TopRightText = info.Department;
            e.CenterText = info.Company;
            e.BottomRightText = info.Code;
         }
      }

      /// <summary>
      /// Opens the clicked draft in the editor. Clicking the tile of the draft that is already open
      /// does nothing.
      /// </summary>
      private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
      {
         PellelorTileItem item = sender as PellelorTileItem;
         if (item != null)
         {
            if (item.OrderId == this._Increase.Order.Id)
            {
               return;
            }
         }
         BindingList<GatheringIncreaseListInfo> rowList = this.gridControl1.DataSource as BindingList<GatheringIncreaseListInfo>;
         // The discard prompt appears whenever the open voucher, saved or new, has some subject
         // or amount.
         if (rowList != null)
         {
            if (rowList.Where(x => x.SubjectId > 0 || (x.Amount ?? 0M) != 0M).Any())
            {
               if (!this.ShowQuestionMessage("打开单据将造成当前数据丢失，是否继续打开?"))
               {
                  return;
               }
            }
         }
         Pellelor.Db.Data.GatheringIncrease order = new Pellelor.Db.Data.GatheringIncrease();
         // Reloads the draft from the server by id, so the page shows its current stored state,
         // not the tile captions.
         PellelorResponse response = order.OpenDraftOrder(item.OrderId, true);
         if (!response.Succeed)
         {
            response.showMessage(this, MessageBoxIcon.Information);
            return;
         }
         OrderAndList<GatheringIncreaseInfo, GatheringIncreaseListInfo> values = response.Value.deserializeObject<OrderAndList<GatheringIncreaseInfo, GatheringIncreaseListInfo>>();
         if (values != null)
         {
            GatheringIncreaseInfo info = values.Order;
            List<GatheringIncreaseListInfo> rowInfos = values.OrderList;
            // A response with a header but no rows is ignored, and the current page stays as it
            // was.
            if (info != null && rowInfos != null && rowInfos.Any())
            {
               // SetDefault runs first to get a fresh _Increase with new bindings; the draft
               // header is then copied into that bound order.
               this.SetDefault();
               info.copyTo(this._Increase.Order);
               // SetDefault leaves the grid editable; an opened draft stays editable only with the
               // Edited permission.
               this.gridView1.OptionsBehavior.Editable = Com.Limit.GatheringIncrease.Edit.Edited;
               this.CompanyId.Text = info.Company;
               this.DepartmentId.Text = info.Department;
               this.AgentId.Text = info.Agent;
               this.Remark.Text = info.Remark;
               // Rebuilds the company selection from the fields stored on the draft, so the picker
               // holds an OrganInfo and Subject_KeyDown and Subject_ButtonClick accept input.
               this.CompanyId.Value = new OrganInfo()
               {
                  Id = info.CompanyId,
                  OrganType = info.CompanyType,
                  CompanyShort = info.Company,
                  Balance = info.CompanyBalance
               };
               // Calls the value-changed handler directly so the order's CompanyType matches the
               // rebuilt company value.
               this.CompanyId_OnValueChanged(this.CompanyId, new ButtonEditValueChangedEventArgs()
               {
                  Value = this.CompanyId.Value
               });
               // Taken before the blank rows are added, so OldOrderList holds only the draft's
               // stored rows, whose ids Save reuses.
               this._Increase.OldOrderList = rowInfos.castTo<GatheringIncreaseList>();
               int oldCount = rowInfos.Count;
               // Pads the grid to 20 rows: a draft with 3 rows gets 17 blank rows; a draft with 25
               // rows gets none.
               if (rowInfos.Count < 20)
               {
                  for (int i = 0; i < 20 - oldCount; i++)
                  {
                     rowInfos.Add(new GatheringIncreaseListInfo());
                  }
               }
               // rowList is the list that was shown before the draft opened; it is emptied before
               // the new list replaces it.
               rowList?.Clear();
               this.gridControl1.DataSource = new BindingList<GatheringIncreaseListInfo>(rowInfos);
            }
         }
         else
         {
            // A null voucher in a successful response is taken to mean the draft no longer exists,
            // so its tile is removed as well.
            this.ShowMessage("该单据已被他人处理或该单据已失效!", MessageBoxIcon.Information);
            this.TileControl1.DeleteItem(item.OrderId);
         }
      }
      #endregion

      /// <summary>
      /// Only CompanyType needs copying here; the company id reaches the order through the Id
      /// binding.
      /// </summary>
      private void CompanyId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
      {
         OrganInfo companyInfo = this.CompanyId.Value as OrganInfo;
         if (companyInfo != null)
         {
            this._Increase.Order.CompanyType = companyInfo.OrganType;
         }
      }

      /// <summary>
      /// Shared by Save Draft and Make with different actions and confirmation texts. It commits
      /// the open cell edit, checks the required pickers and the date, keeps only complete rows,
      /// sums them, sends the voucher and then resets the page. Empty input returns without a
      /// message.
      /// </summary>
      private void Save(PellelorOrderAction action, string message)
      {
         //关闭编辑
         this.gridView1.CloseEditor();
         this.gridView1.UpdateCurrentRow();
         //验证
         List<Control> verifyControls = new List<Control>();
         verifyControls.Add(this.CompanyId);
         verifyControls.Add(this.DepartmentId);
         verifyControls.Add(this.AgentId);
         if (!this.InvalidInput(verifyControls))
         {
            return;
         }
         if (!this._Increase.Order.Date.HasValue)
         {
            this.ShowMessage("请选择单据日期!", MessageBoxIcon.Information);
            return;
         }
         // Only the calendar day is compared with Com.Date; a date on another day is kept only
         // after the user confirms it.
         if (this._Increase.Order.Date.Value.Date != Com.Date.Date)
         {
            if (!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
            {
               return;
            }
         }
         BindingList<GatheringIncreaseListInfo> rowList = this.gridControl1.DataSource as BindingList<GatheringIncreaseListInfo>;
         if (rowList == null || !rowList.Any())
         {
            return;
         }
         // A row is saved only with both a subject and a non-zero amount. Example: (subject 5,
         // 100), (no subject, 50) and (subject 6, no amount) send only the first row.
         var insertOrderlist = rowList.Where(x => x.SubjectId > 0 && (x.Amount ?? 0M) != 0M).ToList();
         if (insertOrderlist == null || !insertOrderlist.Any())
         {
            return;
         }
         if (!this.ShowQuestionMessage(message))
         {
            return;
         }
         // Captured before sending, because the tile update below depends on whether the voucher
         // already existed.
         long orderId = this._Increase.Order.Id;
         this._Increase.OrderList = insertOrderlist.castTo<GatheringIncreaseList>();
         decimal amount = 0.00M;
         try
         {
            // Example: amounts 100.50 and 20 give 120.50. If the helper swallows an overflow, the
            // sum stays 0.00.
            amount = this._Increase.OrderList.Sum(x => x.Amount.getValue<decimal>());
         }
         catch (Exception ex)
         {
            if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.OutOfRange))
            {
               throw;
            }
         }
         // Rows whose subject was already on the opened draft take over that stored row's id, so
         // the server can match them with existing rows. The match is unambiguous because a
         // subject appears at most once per voucher.
         if (this._Increase.OldOrderList != null && this._Increase.OldOrderList.Any())
         {
            this._Increase.OrderList.ForEach(x =>
            {
               var oldValue = this._Increase.OldOrderList.Find(a => a.SubjectId == x.SubjectId);
               if (oldValue != null)
               {
                  x.Id = oldValue.Id;
               }
            });
         }
         this._Increase.Order.Amount = amount;
         this._Increase.Action = action;
         // Only AgentId is bound, so the agent's name is copied from the editor text here.
         this._Increase.Order.Agent = this.AgentId.Text;
         PellelorResponse response = new Pellelor.Db.Data.GatheringIncrease().CreateUpdateOrder(this._Increase, true);
         if (!response.Succeed)
         {
            response.showMessage(this, MessageBoxIcon.Information);
            return;
         }
         // The reply is read as a dictionary; its "id" and "code" entries give the tile for a
         // newly created draft.
         Dictionary<string, string> values = response.Value.deserializeObject<Dictionary<string, string>>();
         if (values != null && values.Any())
         {
            // A new voucher saved as a draft gains a tile, and a saved draft that is made loses
            // its tile. Saving an existing draft again, or making a new voucher, leaves the tiles
            // unchanged.
            if (orderId <= 0 && action == PellelorOrderAction.存草稿)
            {
               this.TileControl1.AddItem(new GatheringIncreaseDraft()
               {
                  Id = Convert.ToInt64(values["id"]),
                  Code = values["code"],
                  Company = this.CompanyId.Text,
                  Date = Com.Date,
                  Department = this.DepartmentId.Text,
               });
            }
            else if (orderId > 0 && action == PellelorOrderAction.制单)
            {
               this.TileControl1.DeleteItem(orderId);
            }
         }
         // After a successful send the page starts a blank voucher and requests a new code.
         this.SetDefault();
         this.GetCode();
      }
      #region 左侧按钮
      private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
      {
         // The confirmation appears whenever the grid shows any row or a saved draft is open.
         if (this.gridView1.RowCount > 0 || this._Increase.Order.Id > 0)
         {
            if (!this.ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续新建?"))
            {
               return;
            }
         }
         this.SetDefault();
         this.GetCode();
      }

      private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
      {
         this.Save(PellelorOrderAction.存草稿, "是否确定将当前单据存为草稿?");
      }

      /// <summary>
      /// Removes the focused row, confirming first only when the row has a subject, a remark or an
      /// amount. A blank row is appended afterwards, so the row count stays the same, for example
      /// 20 before and after.
      /// </summary>
      private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
      {
         this.gridView1.CloseEditor();
         this.gridView1.UpdateCurrentRow();
         BindingList<GatheringIncreaseListInfo> rowList = this.gridControl1.DataSource as BindingList<GatheringIncreaseListInfo>;
         GatheringIncreaseListInfo rowInfo = this.gridView1.GetFocusedRow() as GatheringIncreaseListInfo;
         if (rowList != null && rowList.Any() && rowInfo != null)
         {
            if ((rowInfo.SubjectId > 0 || rowInfo.Remark != "" || (rowInfo.Amount ?? 0M) != 0M))
            {
               if (!this.ShowQuestionMessage("数据删除后将无法恢复，是否继续删除?"))
               {
                  return;
               }
            }
            this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
            rowList.Add(new GatheringIncreaseListInfo());
         }
      }

      /// <summary>
      /// A saved draft is deleted on the server after confirmation, and its tile is removed. A
      /// voucher that was never saved is simply cleared without a prompt. Either way the page
      /// resets and a new code is requested.
      /// </summary>
      private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
      {
         this.gridView1.CloseEditor();
         this.gridView1.UpdateCurrentRow();
         if (this._Increase.Order.Id > 0)
         {
            if (!this.ShowQuestionMessage("单据删除后将无法恢复，是否继续删除?"))
            {
               return;
            }
            DeleteOrder value = new DeleteOrder();
            // The delete request is filled by copying the current header into it, so it carries
            // the order's Id, which is used below to remove the tile.
            this._Increase.Order.copyTo(value);
            Pellelor.Db.Data.GatheringIncrease order = new Pellelor.Db.Data.GatheringIncrease();
            PellelorResponse response = order.DeleteOrder(value, true);
            if (!response.Succeed)
            {
               response.showMessage(this, MessageBoxIcon.Information);
               return;
            }
            this.TileControl1.DeleteItem(value.Id);
            this.SetDefault();
         }
         this.SetDefault();
         this.GetCode();
      }

      private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
      {
         this.Save(PellelorOrderAction.制单, "单据制单后将无法更改，是否继续制单?");
      }

      /// <summary>
      /// Prints the rows that have both a subject and an amount, using the report template from
      /// Com.Setting. When the template file is missing, the grid itself is printed on the service
      /// printer.
      /// </summary>
      private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
      {
         this.gridView1.CloseEditor();
         this.gridView1.UpdateCurrentRow();
         BindingList<GatheringIncreaseListInfo> rowList = this.gridControl1.DataSource as BindingList<GatheringIncreaseListInfo>;

         if (rowList != null && rowList.Any())
         {
            TorsaZo.Input.GatheringIncrease reportInput = new TorsaZo.Input.GatheringIncrease();
            var rows = rowList.Where(x => (x.Amount ?? 0M) != 0M && x.SubjectId > 0).ToList();
            PellelorReportPathItem pathItem = Com.Setting.ReportPath.GatheringIncrease;
            if (rows != null && rows.Any())
            {
               // Company is the report title from the path setting, while CompanyName is the
               // customer chosen in the company picker.
               reportInput.OrderInfo = new TorsaZo.Data.GatheringIncreaseInfo()
               {
                  Code = this._Increase.Order.Code,
                  Agent = this.AgentId.Text,
                  Company = pathItem.Title,
                  CompanyImage = Com.User.MerchantLogo,
                  CompanyName = this.CompanyId.Text,
                  Date = this._Increase.Order.Date.Value.ToString("yyyy/MM/dd"),
                  Department = this.DepartmentId.Text,
                  Remark = this.Remark.Text,
               };
               reportInput.SourceList = rows.castTo<TorsaZo.Data.GatheringIncreaseListInfo>();
            }
            else
            {
               this.ShowMessage("请添加增加列表!", MessageBoxIcon.Information);
               return;
            }
            string pathValue = pathItem.Path;
            if (!File.Exists(pathValue))
            {
               this.PrintGrid(this.gridView1, "应收款增加列表", Com.Setting.Printer.ServicePrinter);
               return;
            }
            try
            {
               DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(pathValue, true);
               // At most 1000 rows reach the report: 1200 rows print as the first 1000.
               if (reportInput.SourceList.Count > 1000)
               {
                  reportInput.SourceList = reportInput.SourceList.Take(1000).ToList();
               }
               report.DataSource = reportInput;
               report.PrinterName = Com.Setting.Printer.ServicePrinter;
               // Page size and margins come from the template's path setting, which is why the
               // preview uses the custom paper kind.
               report.PageSize = new Size(pathItem.Width, pathItem.Height);
               report.Margins = new Margins(pathItem.Left, pathItem.Right, pathItem.Top, pathItem.Bottom);
               PellelorPrintHelper print = new PellelorPrintHelper();
               print.PrintPreview(report, PaperKind.Custom, pathItem.PrintCopies, "");
            }
            catch (Exception)
            {
            }
         }
      }
      #endregion
      #region gridView1
      private void gridView1_RowCountChanged(object sender, EventArgs e)
      {
         this.SetBitEnabled();
      }

      /// <summary>
      /// Recomputes every toolbar button. A row counts as content when it has a subject, a non-zero
      /// amount or a non-empty remark; Save Draft, Make, Print and both exports also need their
      /// Com.Limit permissions.
      /// </summary>
      private void SetBitEnabled()
      {
         BindingList<GatheringIncreaseListInfo> rowList = this.gridControl1.DataSource as BindingList<GatheringIncreaseListInfo>;
         bool exists = rowList != null && rowList.Any() && rowList.Where(x => x.SubjectId > 0 || (x.Amount ?? 0M) != 0M || x.Remark != "").Any();
         // New depends only on the grid having rows, not on their content.
         this.bitNew.Enabled = this.gridView1.RowCount > 0;
         this.bitSave.Enabled = exists && Com.Limit.GatheringIncrease.Edit.Created;
         // Row content enables the button for an unsaved draft, which is only cleared; a saved
         // draft is deleted on the server and needs the Deleted permission.
         this.bitDelete.Enabled = this._Increase.Order.Id > 0 ? Com.Limit.GatheringIncrease.Edit.Deleted : exists;
         this.bitDeleteRow.Enabled = exists;
         this.bitMade.Enabled = exists && Com.Limit.GatheringIncrease.Edit.Made;
         this.bitPrint.Enabled = exists && Com.Limit.GatheringIncrease.Print.AllowPrint;
         this.meuOutExcel.Enabled = exists && Com.Limit.GatheringIncrease.Print.AllowExport;
         this.meuOutPdf.Enabled = exists && Com.Limit.GatheringIncrease.Print.AllowExport;
      }

      private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
      {
         if (e.Column.FieldName.Equals("Amount"))
         {
            // Zero or empty amounts show as a blank cell; any other amount shows two decimals, so
            // 12.5 displays as 12.50.
            e.DisplayText = e.CellValue != null && Convert.ToDecimal(e.CellValue) != 0.00M ? string.Format("{0:f2}", e.CellValue) : null;
         }
      }

      private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
      {
         // With no amount entered the sum is null, and the footer shows a zero total in the same
         // form as the summary format set in CreateColumns.
         if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum && e.Column.SummaryItem.SummaryValue == null)
         {
            e.Info.DisplayText = "合计:0.00";
         }
      }

      private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
      {
         // An image index of -1 draws the row indicator without a glyph.
         e.Info.ImageIndex = -1;
      }

      /// <summary>
      /// An amount of 0 is stored as null, so it counts as no amount. A subject code typed by hand
      /// never sticks: it becomes empty when the row has no subject and goes back to the row's code
      /// otherwise. Example: a row holding 1001 where 1002 is typed without Enter returns to 1001;
      /// Subject_KeyDown updates SubjectCode first, so a code resolved by Enter passes.
      /// </summary>
      private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
      {
         if (this.gridView1.FocusedColumn.FieldName.Equals("Amount"))
         {
            if (e.Value.isDecimal())
            {
               if (Convert.ToDecimal(e.Value) == 0.00M)
               {
                  e.Value = null;
                  return;
               }
            }
         }
         else if (this.gridView1.FocusedColumn.FieldName.Equals("SubjectCode"))
         {
            GatheringIncreaseListInfo rowInfo = this.gridView1.GetFocusedRow() as GatheringIncreaseListInfo;
            if (rowInfo.SubjectId <= 0)
            {
               e.Value = "";
               return;
            }
            else
            {
               if (!e.Value.ToString().Equals(rowInfo.SubjectCode))
               {
                  e.Value = rowInfo.SubjectCode;
               }
            }
         }
      }

      private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
      {
         // The footer total is refreshed only when an amount changes, while the toolbar is
         // refreshed for any cell.
         if (e.Column.FieldName.Equals("Amount"))
         {
            this.gridView1.UpdateTotalSummary();
         }
         this.SetBitEnabled();
      }

      private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
      {
         this.ExpExportGrid(this.gridView1, Com.User.Company, "应收增加列表", PellelorExportExt.Excle);
      }

      private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
      {
         this.ExpExportGrid(this.gridView1, Com.User.Company, "应收增加列表", PellelorExportExt.Pdf);
      }

      private void gridView1_MouseWheel(object sender, MouseEventArgs e)
      {
         // Scrolling up moves focus to the previous row and scrolling down to the next, one row
         // per wheel event.
         if (e.Delta > 0)
         {
            this.gridView1.MovePrev();
         }
         else if (e.Delta < 0)
         {
            this.gridView1.MoveNext();
         }
      }

      private void GridView1_ShownEditor(object sender, EventArgs e)
      {
         DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
         if (gridView.FocusedColumn.FieldName.Equals("Amount", StringComparison.OrdinalIgnoreCase))
         {
            // A zero amount is cleared when the editor opens, so typing starts from an empty box.
            if (gridView.ActiveEditor.EditValue.getValue<decimal>() == 0)
            {
               gridView.ActiveEditor.EditValue = null;
            }
            // Handlers attach to the editor shown for the amount column only.
            gridView.ActiveEditor.KeyPress += ActiveEditor_KeyPress;
         }
      }

      private void ActiveEditor_KeyPress(object sender, KeyPressEventArgs e)
      {
         // A digit or capital letter typed in the amount editor enables Delete Row at once, before
         // the value is committed and SetBitEnabled runs.
         if (e.KeyChar >= '0' && e.KeyChar <= '9' ||
            e.KeyChar >= 'A' && e.KeyChar <= 'Z')
         {
            this.bitDeleteRow.Enabled = true;
         }
      }

      /// <summary>
      /// Defines the five grid columns and their editors. Amount gets an amount editor, and
      /// SubjectCode gets a button editor whose Enter key and button are the only paths that set a
      /// row's subject.
      /// </summary>
      private void CreateColumns()
      {
         GridViewColumns cs = new GridViewColumns();
         cs.Add(new GridViewColumnStyle("Id", "Id", false, true, false, false, 30, 30));
         cs.Add(new GridViewColumnStyle("SubjectCode", "科目编号", true, false, true, true, 150, 150));
         cs.Add(new GridViewColumnStyle("Subject", "科目名称", true, false, false, false, 300, 300));
         // The Sum summary with this format is the footer total; gridView1_CustomDrawFooterCell
         // covers the case where no amount exists.
         cs.Add(new GridViewColumnStyle("Amount", "增加金额", true, false, true, true, 200, 200, DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}"));
         cs.Add(new GridViewColumnStyle("Remark", "备注", true, false, true, true, 300, 300));
         this.gridView1.CreateColumns(cs);
         RepositoryItemTextEdit amontEdit = this.gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.AmountEdit);
         // With the mouse wheel off in the amount editor, the wheel cannot change an amount, and
         // gridView1_MouseWheel moves between rows instead.
         amontEdit.AllowMouseWheel = false;
         this.gridView1.Columns["Amount"].ColumnEdit = amontEdit;
         RepositoryItemButtonEdit subjectCodeEdit = this.gridView1.CreateRepositoryItem<RepositoryItemButtonEdit>(PellelorTextDisplay.String);
         this.gridView1.Columns["SubjectCode"].ColumnEdit = subjectCodeEdit;
         subjectCodeEdit.KeyDown += this.Subject_KeyDown;
         subjectCodeEdit.ButtonClick += this.Subject_ButtonClick;
      }

      /// <summary>
      /// Fetches the next voucher code on a thread-pool thread. It waits until the page's window
      /// handle exists, because Invoke needs one and the constructor calls this before the page is
      /// shown, then writes the code into the Code editor on the UI thread.
      /// </summary>
      private void GetCode()
      {
         Task.Run(async () =>
         {
            PellelorResponse response = await new DbCommon().QueryOrderCode(PellelorOrderType.应收增加单, 0);
            if (!response.Succeed)
            {
               response.showMessage(this, MessageBoxIcon.Information);
               return;
            }
            while (!this.IsHandleCreated) { }
            this.Invoke(new Action(() =>
            {
               this.Code.EditValue = response.Value;
            }));
         });
      }

      /// <summary>
      /// Starts a blank voucher: a new _Increase dated Com.Date, a grid of 20 empty rows, reset
      /// layout and bar controls, and new bindings to the new order. The grid stays editable unless
      /// a saved order is present, where the Edited permission decides.
      /// </summary>
      private void SetDefault()
      {
         this._Increase = new CreateUpdateGatheringIncrease();
         this._Increase.Order.Date = Com.Date;
         BindingList<GatheringIncreaseListInfo> rows = new BindingList<GatheringIncreaseListInfo>();
         for (int i = 0; i < 20; i++)
         {
            rows.Add(new GatheringIncreaseListInfo());
         }
         this.gridControl1.DataSource = rows;
         this.layoutControl1.setDefault();
         this.barManager1.setDefault();
         this.Binding();
         if (this._Increase.Order.Id > 0)
         {
            this.gridView1.OptionsBehavior.Editable = Com.Limit.GatheringIncrease.Edit.Edited;
         }
         else
         {
            this.gridView1.OptionsBehavior.Editable = true;
         }
      }

      /// <summary>
      /// Binds the header controls to the current _Increase.Order. OnPropertyChanged writes each
      /// change to the order at once, so Save reads current values without the user leaving a
      /// control. Only Date is bound with formatting on.
      /// </summary>
      private void Binding()
      {
         //命令行
         this.Code.DataBindings.Add("EditValue", this._Increase.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
         this.Date.DataBindings.Add("EditValue", this._Increase.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
         //数据
         this.CompanyId.DataBindings.Add("Id", this._Increase.Order, "CompanyId", false, DataSourceUpdateMode.OnPropertyChanged);
         this.DepartmentId.DataBindings.Add("Id", this._Increase.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
         this.AgentId.DataBindings.Add("Id", this._Increase.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
         this.Remark.DataBindings.Add("Text", this._Increase.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
      }
      #endregion
      #endregion

      #region Windows Form Designer generated code
      private System.ComponentModel.IContainer components;
      private DevExpress.XtraBars.BarManager barManager1;
      private DevExpress.XtraBars.Bar bar1;
      private DevExpress.XtraBars.BarLargeButtonItem bitNew;
      private DevExpress.XtraBars.BarLargeButtonItem bitSave;
      private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
      private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
      private DevExpress.XtraBars.BarLargeButtonItem bitMade;
      private DevExpress.XtraBars.BarEditItem Code;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
      private DevExpress.XtraBars.BarEditItem Date;
      private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
      private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
      private DevExpress.XtraBars.BarDockControl barDockControlTop;
      private DevExpress.XtraBars.BarDockControl barDockControlBottom;
      private DevExpress.XtraBars.BarDockControl barDockControlLeft;
      private DevExpress.XtraBars.BarDockControl barDockControlRight;
      internal DevExpress.Utils.ImageCollection MenuImage24;
      internal DevExpress.Utils.ImageCollection MenuImage16;
      private DevExpress.XtraLayout.LayoutControl layoutControl1;
      private PellelorTextEdit Remark;
      private PellelorButtonEdit DepartmentId;
      private PellelorButtonEdit AgentId;
      private PellelorButtonEdit CompanyId;
      internal DevExpress.XtraGrid.GridControl gridControl1;
      internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
      internal PellelorTileControl TileControl1;
      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
      private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
      private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
      private DevExpress.XtraBars.PopupMenu popupMenu1;

      /// <summary>
      /// components owns the bar manager, popup menu and image collections created against it in
      /// InitializeComponent, so disposing it releases them together.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Designer layout: the toolbar, the header pickers above the grid, and the draft tiles on
      /// the right. The six main toolbar buttons start disabled until SetBitEnabled turns them on,
      /// and the Code editor is read-only, so its value comes only from GetCode or an opened
      /// voucher.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GatheringIncreasePage));
         this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
         this.bar1 = new DevExpress.XtraBars.Bar();
         this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
         this.bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
         this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
         this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
         this.bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
         this.Code = new DevExpress.XtraBars.BarEditItem();
         this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
         this.Date = new DevExpress.XtraBars.BarEditItem();
         this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
         this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
         this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
         this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
         this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
         this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
         this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
         this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
         this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
         this.Remark = new PellelorTextEdit();
         this.DepartmentId = new PellelorButtonEdit();
         this.AgentId = new PellelorButtonEdit();
         this.CompanyId = new PellelorButtonEdit();
         this.gridControl1 = new DevExpress.XtraGrid.GridControl();
         this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.TileControl1 = new PellelorTileControl();
         this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
         ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
         this.layoutControl1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.CompanyId.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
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
            this.bitMade,
            this.Date,
            this.bitDelete,
            this.bitPrint,
            this.Code,
            this.bitNew,
            this.bitSave,
            this.bitDeleteRow,
            this.meuOutExcel,
            this.meuOutPdf});
         this.barManager1.LargeImages = this.MenuImage24;
         this.barManager1.MainMenu = this.bar1;
         this.barManager1.MaxItemId = 39;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 141),
            new DevExpress.XtraBars.LinkPersistInfo(this.Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true)});
         this.bar1.OptionsBar.AllowQuickCustomization = false;
         this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.None;
         this.bar1.OptionsBar.DrawDragBorder = false;
         this.bar1.OptionsBar.UseWholeRow = true;
         this.bar1.Text = "Main menu";
         // 
         // bitNew
         // 
         this.bitNew.Caption = "新建";
         this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
         this.bitNew.Enabled = false;
         this.bitNew.Id = 26;
         this.bitNew.ImageOptions.LargeImageIndex = 0;
         this.bitNew.Name = "bitNew";
         this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
         // 
         // bitSave
         // 
         this.bitSave.Caption = "存为草稿";
         this.bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
         this.bitSave.Enabled = false;
         this.bitSave.Id = 27;
         this.bitSave.ImageOptions.LargeImageIndex = 5;
         this.bitSave.Name = "bitSave";
         this.bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSave_ItemClick);
         // 
         // bitDeleteRow
         // 
         this.bitDeleteRow.Caption = "删除行";
         this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
         this.bitDeleteRow.Enabled = false;
         this.bitDeleteRow.Id = 35;
         this.bitDeleteRow.ImageOptions.LargeImageIndex = 3;
         this.bitDeleteRow.Name = "bitDeleteRow";
         this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
         // 
         // bitDelete
         // 
         this.bitDelete.Caption = "删除单据";
         this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
         this.bitDelete.Enabled = false;
         this.bitDelete.Id = 11;
         this.bitDelete.ImageOptions.LargeImageIndex = 1;
         this.bitDelete.Name = "bitDelete";
         this.bitDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
         // 
         // bitMade
         // 
         this.bitMade.Caption = "制单";
         this.bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
         this.bitMade.Enabled = false;
         this.bitMade.Id = 3;
         this.bitMade.ImageOptions.LargeImageIndex = 4;
         this.bitMade.Name = "bitMade";
         this.bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMade_ItemClick);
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
         this.bitPrint.DropDownControl = this.popupMenu1;
         this.bitPrint.Enabled = false;
         this.bitPrint.Id = 16;
         this.bitPrint.ImageOptions.LargeImageIndex = 7;
         this.bitPrint.Name = "bitPrint";
         this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
         // 
         // popupMenu1
         // 
         this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutPdf)});
         this.popupMenu1.Manager = this.barManager1;
         this.popupMenu1.Name = "popupMenu1";
         // 
         // meuOutExcel
         // 
         this.meuOutExcel.Caption = "导出Excel文件";
         this.meuOutExcel.Id = 37;
         this.meuOutExcel.ImageOptions.ImageIndex = 1;
         this.meuOutExcel.Name = "meuOutExcel";
         this.meuOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutExcel_ItemClick);
         // 
         // meuOutPdf
         // 
         this.meuOutPdf.Caption = "导出Pdf文件";
         this.meuOutPdf.Id = 38;
         this.meuOutPdf.ImageOptions.ImageIndex = 2;
         this.meuOutPdf.Name = "meuOutPdf";
         this.meuOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutPdf_ItemClick);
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
         this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
         this.MenuImage24.Images.SetKeyName(1, "24all-10.png");
         this.MenuImage24.Images.SetKeyName(2, "24all-12.png");
         this.MenuImage24.Images.SetKeyName(3, "24all-17.png");
         this.MenuImage24.Images.SetKeyName(4, "24all-18.png");
         this.MenuImage24.Images.SetKeyName(5, "24all-20.png");
         this.MenuImage24.Images.SetKeyName(6, "24all-25.png");
         this.MenuImage24.Images.SetKeyName(7, "24all-34.png");
         this.MenuImage24.Images.SetKeyName(8, "24all-46.png");
         // 
         // layoutControl1
         // 
         this.layoutControl1.AllowCustomization = false;
         this.layoutControl1.Controls.Add(this.Remark);
         this.layoutControl1.Controls.Add(this.DepartmentId);
         this.layoutControl1.Controls.Add(this.AgentId);
         this.layoutControl1.Controls.Add(this.CompanyId);
         this.layoutControl1.Controls.Add(this.gridControl1);
         this.layoutControl1.Controls.Add(this.TileControl1);
         this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.layoutControl1.Location = new System.Drawing.Point(0, 32);
         this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
         this.layoutControl1.Name = "layoutControl1";
         this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(420, 465, 312, 437);
         this.layoutControl1.OptionsFocus.AllowFocusGroups = false;
         this.layoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
         this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
         this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
         this.layoutControl1.Root = this.layoutControlGroup1;
         this.layoutControl1.Size = new System.Drawing.Size(800, 568);
         this.layoutControl1.TabIndex = 20;
         this.layoutControl1.Text = "layoutControl1";
         // 
         // Remark
         // 
         this.Remark.EditValue = "";
         this.Remark.Id = 0;
         this.Remark.Location = new System.Drawing.Point(73, 32);
         this.Remark.Margin = new System.Windows.Forms.Padding(2);
         this.Remark.MenuManager = this.barManager1;
         this.Remark.Name = "Remark";
         this.Remark.Size = new System.Drawing.Size(503, 20);
         this.Remark.StyleController = this.layoutControl1;
         this.Remark.TabIndex = 3;
         this.Remark.Tag = "备注";
         this.Remark.Value = null;
         // 
         // DepartmentId
         // 
         this.DepartmentId.EditValue = "";
         this.DepartmentId.Id = 0;
         this.DepartmentId.Location = new System.Drawing.Point(200, 4);
         this.DepartmentId.Margin = new System.Windows.Forms.Padding(2);
         this.DepartmentId.MenuManager = this.barManager1;
         this.DepartmentId.Name = "DepartmentId";
         this.DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.DepartmentId.Size = new System.Drawing.Size(50, 20);
         this.DepartmentId.StyleController = this.layoutControl1;
         this.DepartmentId.TabIndex = 1;
         this.DepartmentId.Tag = "部门";
         this.DepartmentId.Value = null;
         this.DepartmentId.OnCreateFrom += new PellelorButtonEdit.CreateFormHandler(this.DepartmentId_OnCreateFrom);
         // 
         // AgentId
         // 
         this.AgentId.EditValue = "";
         this.AgentId.Id = 0;
         this.AgentId.Location = new System.Drawing.Point(327, 4);
         this.AgentId.Margin = new System.Windows.Forms.Padding(2);
         this.AgentId.MenuManager = this.barManager1;
         this.AgentId.Name = "AgentId";
         this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.AgentId.Size = new System.Drawing.Size(50, 20);
         this.AgentId.StyleController = this.layoutControl1;
         this.AgentId.TabIndex = 2;
         this.AgentId.Tag = "经办人";
         this.AgentId.Value = null;
         this.AgentId.OnCreateFrom += new PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
         // 
         // CompanyId
         // 
         this.CompanyId.EditValue = "";
         this.CompanyId.Id = 0;
         this.CompanyId.Location = new System.Drawing.Point(73, 4);
         this.CompanyId.Margin = new System.Windows.Forms.Padding(2);
         this.CompanyId.MenuManager = this.barManager1;
         this.CompanyId.Name = "CompanyId";
         this.CompanyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.CompanyId.Size = new System.Drawing.Size(50, 20);
         this.CompanyId.StyleController = this.layoutControl1;
         this.CompanyId.TabIndex = 0;
         this.CompanyId.Tag = "单位";
         this.CompanyId.Value = null;
         this.CompanyId.OnCreateFrom += new PellelorButtonEdit.CreateFormHandler(this.CompanyId_OnCreateFrom);
         this.CompanyId.OnValueChanged += new PellelorButtonEdit.ValueChangedHandler(this.CompanyId_OnValueChanged);
         // 
         // gridControl1
         // 
         this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
         this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
         this.gridControl1.Location = new System.Drawing.Point(2, 58);
         this.gridControl1.MainView = this.gridView1;
         this.gridControl1.MenuManager = this.barManager1;
         this.gridControl1.Name = "gridControl1";
         this.gridControl1.Size = new System.Drawing.Size(576, 508);
         this.gridControl1.TabIndex = 4;
         this.gridControl1.Tag = "科目";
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
         this.gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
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
         this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
         this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
         this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
         this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
         this.gridView1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseWheel);
         this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
         this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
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
         this.TileControl1.Text = "草稿";
         this.TileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
         this.TileControl1.OnCreateDb += new PellelorTileControl.CreateDbHandler(this.TileControl1_OnCreateDb);
         this.TileControl1.OnCreateTileItem += new PellelorTileControl.CreateItemHandler(this.TileControl1_OnCreateTileItem);
         this.TileControl1.OnItemClick += new PellelorTileControl.ItemClickHandler(this.TileControl1_OnItemClick);
         // 
         // layoutControlGroup1
         // 
         this.layoutControlGroup1.AllowHide = false;
         this.layoutControlGroup1.GroupBordersVisible = false;
         this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem8});
         this.layoutControlGroup1.Name = "Root";
         this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
         this.layoutControlGroup1.Size = new System.Drawing.Size(800, 568);
         this.layoutControlGroup1.TextVisible = false;
         // 
         // layoutControlItem10
         // 
         this.layoutControlItem10.Control = this.TileControl1;
         this.layoutControlItem10.Location = new System.Drawing.Point(580, 0);
         this.layoutControlItem10.MaxSize = new System.Drawing.Size(220, 0);
         this.layoutControlItem10.MinSize = new System.Drawing.Size(220, 21);
         this.layoutControlItem10.Name = "layoutControlItem10";
         this.layoutControlItem10.Size = new System.Drawing.Size(220, 568);
         this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
         this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItem10.TextVisible = false;
         // 
         // emptySpaceItem2
         // 
         this.emptySpaceItem2.AllowHotTrack = false;
         this.emptySpaceItem2.Location = new System.Drawing.Point(381, 0);
         this.emptySpaceItem2.Name = "emptySpaceItem2";
         this.emptySpaceItem2.Size = new System.Drawing.Size(199, 28);
         this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
         // 
         // layoutControlItem4
         // 
         this.layoutControlItem4.Control = this.gridControl1;
         this.layoutControlItem4.Location = new System.Drawing.Point(0, 56);
         this.layoutControlItem4.Name = "layoutControlItem4";
         this.layoutControlItem4.Size = new System.Drawing.Size(580, 512);
         this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItem4.TextVisible = false;
         // 
         // layoutControlItem1
         // 
         this.layoutControlItem1.Control = this.CompanyId;
         this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
         this.layoutControlItem1.Name = "layoutControlItem1";
         this.layoutControlItem1.Size = new System.Drawing.Size(127, 28);
         this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
         this.layoutControlItem1.Text = "单位*(&C):";
         this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 14);
         // 
         // layoutControlItem2
         // 
         this.layoutControlItem2.Control = this.AgentId;
         this.layoutControlItem2.Location = new System.Drawing.Point(254, 0);
         this.layoutControlItem2.Name = "layoutControlItem2";
         this.layoutControlItem2.Size = new System.Drawing.Size(127, 28);
         this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
         this.layoutControlItem2.Text = "经办人*(&T):";
         this.layoutControlItem2.TextSize = new System.Drawing.Size(65, 14);
         // 
         // layoutControlItem3
         // 
         this.layoutControlItem3.Control = this.DepartmentId;
         this.layoutControlItem3.Location = new System.Drawing.Point(127, 0);
         this.layoutControlItem3.Name = "layoutControlItem3";
         this.layoutControlItem3.Size = new System.Drawing.Size(127, 28);
         this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
         this.layoutControlItem3.Text = "部门*(&D):";
         this.layoutControlItem3.TextSize = new System.Drawing.Size(65, 14);
         // 
         // layoutControlItem8
         // 
         this.layoutControlItem8.Control = this.Remark;
         this.layoutControlItem8.Location = new System.Drawing.Point(0, 28);
         this.layoutControlItem8.Name = "layoutControlItem8";
         this.layoutControlItem8.Size = new System.Drawing.Size(580, 28);
         this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
         this.layoutControlItem8.Text = "备注(&K):";
         this.layoutControlItem8.TextSize = new System.Drawing.Size(65, 14);
         // 
         // GatheringIncreasePage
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
         this.Name = "GatheringIncreasePage";
         ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
         this.layoutControl1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.CompanyId.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion
   }
}
