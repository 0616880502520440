/*
 * Lists limit groups in a read-only grid and lets the user add, copy, edit and delete them, and
 * edit a group's members and range, through modal dialogs. Rows are fetched once in OnLoad and
 * bound as a BindingList of LimitRangeGroupInfo. Later changes are applied to that same list or to
 * its row objects, so the grid refreshes without another query. Add handlers append to the list,
 * edit handlers change the focused object in place, and delete removes the focused row after the
 * server call succeeds. Two grid events decide which toolbar buttons are enabled, from the row
 * count, the focused group's Type and the rights flags on Pellelor.Limit.Com.Limit.Limit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Pellelor.Extensions;
using Pellelor.Db.Utils;

namespace Pellelor.Business.LimitSet
{
    public partial class LimitPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        public LimitPage()
        {
            // InitializeComponent must run first, because it creates gridView1, which the next two
            // steps use.
            InitializeComponent();
            // The row-indicator draw handler is attached here rather than in the designer wiring,
            // so it is hooked once per page instance.
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.CreateColumns();
        }

        /// <summary>
        /// Defines the three visible grid columns, bound by field name to LimitRangeGroupInfo
        /// properties. The field names must match the property names exactly, including
        /// PeronnelName as spelled.
        /// </summary>
        private void CreateColumns()
        {
            GridView.GridViewColumns columns = new GridView.GridViewColumns();         
            // Widths are in pixels: 240 for Title, then 400 for each of the two wider columns. The
            // boolean flags are passed through to GridViewColumnStyle unchanged.
            columns.Add(new GridView.GridViewColumnStyle("Title", "标题", true, false, false, false, 240));
            columns.Add(new GridView.GridViewColumnStyle("Remark", "备注", true, false, false, false, 400));
            columns.Add(new GridView.GridViewColumnStyle("PeronnelName", "适用成员", true, false, false, false, 400));
           
            // Columns are built before any data is bound. If the helper is called after QueryData,
            // the columns are created against a grid that is already populated.
            GridView.PellelorGridViewHelper.CreateColumns(gridView1, columns);
        }

        /// <summary>
        /// Loading waits for OnLoad rather than the constructor, so the base page's load logic runs
        /// before the first query.
        /// </summary>
        protected override void OnLoad (EventArgs e)
        {
            base.OnLoad(e);
            this.QueryData();
        }

        private void QueryData()
        {
            // Passes true to QueryList. The response carries the serialized list in Value, and
            // Succeed tells whether it can be used.
            Web.PellelorResponse response = new Db.Data.LimitGroup().QueryList(true);
            if (!response.Succeed)
            {
                // On failure the message is shown and DataSource keeps its previous value. On
                // first load that means no data and no rows.
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }         
            // Binding a BindingList matters: the add handlers cast DataSource back to this exact
            // type. With any other type their casts give null and new rows are silently not shown.
            this.gridControl1.DataSource = response.Value.deserializeObject<BindingList<Db.Model.View.LimitRangeGroupInfo>>();
          
        }

        /// <summary>
        /// Edits the focused group in Modify mode by Id.
        /// </summary>
        private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(this.gridView1.GetFocusedRow() != null)
            {
                Db.Model.View.LimitRangeGroupInfo info = this.gridView1.GetFocusedRow() as Db.Model.View.LimitRangeGroupInfo;
                if (info != null)
                {
                    try
                    {
                        using (Limit.NewLimit frm = new Limit.NewLimit(Enums.PellelorFormEditType.Modify, info.Id))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // On OK the dialog returns a fresh object. Its values are copied
                                // into the existing row object, so the list keeps the same
                                // instance and the grid row stays in place.
                                Db.Model.View.LimitRangeGroupInfo newInfo = frm.Value as Db.Model.View.LimitRangeGroupInfo;
                                if (newInfo != null)
                                {
                                    // The member list is not managed by this dialog, so the row's
                                    // current PeronnelName is carried over before copying. Without
                                    // this step the column would be overwritten with whatever the
                                    // dialog's object holds.
                                    newInfo.PeronnelName = info.PeronnelName;
                                    newInfo.copyTo(info);
                                }
                            }
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (Exception ex)
                    {
                        // ObjectDisposedException is swallowed above. Every other exception goes
                        // to HandleException and is rethrown only when that call returns true. The
                        // other dialog handlers follow the same pattern.
                        if (Helper.PellelorExceptionHelper.HandleException(ex, Enums.PellelorExceptionType.UI, ""))
                        {
                            throw;
                        }
                    }
                }
            }
        }

        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Id 0 is passed in New mode, since there is no existing group to load.
                using (Limit.NewLimit frm = new Limit.NewLimit(Enums.PellelorFormEditType.New, 0))
                {
                    if(frm.ShowDialog() == DialogResult.OK)
                    {
                        Db.Model.View.LimitRangeGroupInfo info = frm.Value as Db.Model.View.LimitRangeGroupInfo;
                        if(info != null)
                        {
                            BindingList<Db.Model.View.LimitRangeGroupInfo> list = this.gridControl1.DataSource as BindingList<Db.Model.View.LimitRangeGroupInfo>;
                            if(list != null)
                            {
                                // Appending to the bound list adds a grid row and raises
                                // RowCountChanged. After the first add to an empty grid, that
                                // re-enables the row-dependent buttons.
                                list.Add(info);
                            }
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                if (Helper.PellelorExceptionHelper.HandleException(ex, Enums.PellelorExceptionType.UI, ""))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The server delete runs before the grid row is removed. A cancelled confirmation or a
        /// failed call leaves the row untouched.
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Db.Model.View.LimitRangeGroupInfo info = this.gridView1.GetFocusedRow() as Db.Model.View.LimitRangeGroupInfo;
            if(info != null)
            {
                if (!this.ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }
                // Deletes by the focused group's Id, with true as the second argument.
                Web.PellelorResponse response = new Db.Data.LimitGroup().Delete(info.Id, true);
                if(!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                // DeleteRow removes the focused row from the bound list too, which raises
                // RowCountChanged. Deleting the last row disables all row-dependent buttons.
                this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                this.gridView1.UpdateCurrentRow();
            }
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Every button except bitNew needs at least one row plus the matching right from
            // Pellelor.Limit.Com.Limit.Limit. With zero rows all five are disabled.
            this.bitCopyNew.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.Limit.Created;
            this.bitDelete.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.Limit.Deleted;
            this.bitEdit.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.Limit.Edited;
            this.bitEditLimitRange.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.Limit.ChangedDepartment;
            this.bitEditPersonnel.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.Limit.ChangedPersonnel;
        }

        /// <summary>
        /// Opens the member editor for the focused group.
        /// </summary>
        private void bitEditPersonnel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Db.Model.View.LimitRangeGroupInfo info = this.gridView1.GetFocusedRow() as Db.Model.View.LimitRangeGroupInfo;
            if (info != null)
            {
                try
                {
                    using (Limit.EditGroupPersonnels frm = new Limit.EditGroupPersonnels(info.Id))
                    {
                        // On OK the dialog's Value is converted to text and stored as the display
                        // string of members.
                        if (frm.ShowDialog() == DialogResult.OK && frm.Value != null)
                        {
                            string value = frm.Value.ToString();
                            // Only the shown PeronnelName changes. The rest of the row is not
                            // reloaded.
                            info.PeronnelName = value;
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (Helper.PellelorExceptionHelper.HandleException(ex, Enums.PellelorExceptionType.UI, ""))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The range editor's result is ignored, so no row data changes after it closes, whatever
        /// the user chose.
        /// </summary>
        private void bitEditLimitRange_ItemClick(object sender, ItemClickEventArgs e)
        {
            Db.Model.View.LimitRangeGroupInfo info = this.gridView1.GetFocusedRow() as Db.Model.View.LimitRangeGroupInfo;
            if (info != null)
            {
                try
                {
                    using (Limit.EditLimitRange frm = new Limit.EditLimitRange(info.Id))
                    {
                        frm.ShowDialog();
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (Helper.PellelorExceptionHelper.HandleException(ex, Enums.PellelorExceptionType.UI, ""))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Copy mode loads the focused group by Id as a template. The source row is never modified.
        /// </summary>
        private void bitCopyNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(this.gridView1.GetFocusedRow() != null)
            {
                Db.Model.View.LimitRangeGroupInfo info = this.gridView1.GetFocusedRow() as Db.Model.View.LimitRangeGroupInfo;
                if (info != null)
                {
                    try
                    {
                        using (Limit.NewLimit frm = new Limit.NewLimit(Enums.PellelorFormEditType.Copy, info.Id))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Db.Model.View.LimitRangeGroupInfo newInfo = frm.Value as Db.Model.View.LimitRangeGroupInfo;
                                if (newInfo != null)
                                {
                                    BindingList<Db.Model.View.LimitRangeGroupInfo> list = this.gridControl1.DataSource as BindingList<Db.Model.View.LimitRangeGroupInfo>;
                                    if (list != null)
                                    {
                                        // The copy is appended as a new row, just as in bitNew.
                                        // RowCountChanged then fires.
                                        list.Add(newInfo);
                                    }
                                }
                            }
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (Exception ex)
                    {
                        if (Helper.PellelorExceptionHelper.HandleException(ex, Enums.PellelorExceptionType.UI, ""))
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only when the hit test at the mouse position reports InRow or InRowCell.
        /// Double-clicks on headers, the indicator or empty space do nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs _e = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(_e.Location);
            if (info.InRow || info.InRowCell)
            {
                Db.Model.View.LimitRangeGroupInfo rowInfo = this.gridView1.GetFocusedRow() as Db.Model.View.LimitRangeGroupInfo;
                // Only System_Manage groups open, and the dialog is in View mode by Id.
                if (rowInfo != null && rowInfo.Type == Enums.PellelorLimitGroupType.System_Manage)
                {
                    try
                    {
                        using (Limit.NewLimit frm = new Limit.NewLimit(Enums.PellelorFormEditType.View, rowInfo.Id))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Db.Model.View.LimitRangeGroupInfo newInfo = frm.Value as Db.Model.View.LimitRangeGroupInfo;
                                if (newInfo != null)
                                {
                                    BindingList<Db.Model.View.LimitRangeGroupInfo> list = this.gridControl1.DataSource as BindingList<Db.Model.View.LimitRangeGroupInfo>;
                                    if (list != null)
                                    {
                                        // On OK any returned object is appended to the bound list
                                        // as a new row.
                                        list.Add(newInfo);
                                    }
                                }
                            }
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (Exception ex)
                    {
                        if (Helper.PellelorExceptionHelper.HandleException(ex, Enums.PellelorExceptionType.UI, ""))
                        {
                            throw;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Negative row handles are skipped, so group rows, special rows and the invalid handle
        /// after the grid empties change no button state.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if(this.gridView1.FocusedRowHandle >= 0)
            {
                Db.Model.View.LimitRangeGroupInfo info = this.gridView1.GetFocusedRow() as Db.Model.View.LimitRangeGroupInfo;
                if (info != null)
                {
                    // This handler and RowCountChanged set the same buttons, and whichever runs
                    // last decides their state. This one checks the group type together with the
                    // matching right, and leaves bitEditPersonnel alone.
                    this.bitEditLimitRange.Enabled = info.Type == Enums.PellelorLimitGroupType.System_Manage && Pellelor.Limit.Com.Limit.Limit.ChangedDepartment;
                    // For example, a focused row whose Type is not System_Manage disables Delete,
                    // Edit, CopyNew and LimitRange even when the user holds every right.
                    this.bitDelete.Enabled = info.Type == Enums.PellelorLimitGroupType.System_Manage && Pellelor.Limit.Com.Limit.Limit.Deleted;
                    this.bitEdit.Enabled = info.Type == Enums.PellelorLimitGroupType.System_Manage && Pellelor.Limit.Com.Limit.Limit.Edited;
                    this.bitCopyNew.Enabled = info.Type == Enums.PellelorLimitGroupType.System_Manage && Pellelor.Limit.Com.Limit.Limit.Created;
                }
            }
        }
    }
}
