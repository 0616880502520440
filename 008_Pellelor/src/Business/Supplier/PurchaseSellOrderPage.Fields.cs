/*
 * Handles product entry in the grid of a purchase order page, the lookup editors in its header,
 * and its drafts. Pressing the product number button opens a Product dialog, in a mode that
 * depends on the row, the chosen supplier and the user's permissions, and copies the result into
 * the focused row. The quantity dialog then fills in per-spec lines, and the row's totals and
 * averages are worked out from them. The handlers share gridView1's focused row, the BindingList
 * behind gridControl1 and the supplier in UpDealerId. Nothing happens until a supplier is chosen,
 * and the supplier is locked once a product has been filled in.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler.iCalendar.Components;
using Pellelor.Business.Supplier.PuchaseSellOrder;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Class;
using Pellelor.SystemSources;
using Pellelor.Web;
using TorsaZo;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier
{
    public partial class PurchaseSellOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Chooses the dialog mode from three things: the row's ProductId, the supplier's
        /// IsActivate flag and the permission flags. A row with no product and an inactive supplier
        /// opens as New, but only if CreateProduct is allowed. A row with a product and an active
        /// supplier opens as ReadOnlyPreview. A row with a product and an inactive supplier opens
        /// as Edit, but only if EditProduct is allowed. Every other case returns, including an
        /// empty row when the supplier is active.
        /// </summary>
        private void No_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            BindingList<PurchaseSellOrderProductListInfo> source = ( gridControl1.DataSource as BindingList<PurchaseSellOrderProductListInfo> );
            PurchaseSellOrderProductListInfo focuserow = gridView1.GetFocusedRow() as PurchaseSellOrderProductListInfo;
            DevExpress.XtraEditors.ButtonEdit btnEdit = sender as DevExpress.XtraEditors.ButtonEdit;
            OrganInfo info = UpDealerId.Value as OrganInfo;
            // Needs a ButtonEdit sender, a grid bound to a BindingList of this row type, a focused
            // row and an OrganInfo supplier; if any is missing, nothing happens.
            if ( btnEdit == null || source == null || focuserow == null || info == null )
                return;
            // Every branch below that does not return overwrites this value.
            PellelorFormEditType type = PellelorFormEditType.ReadOnlyPreview;
            if ( focuserow.ProductId <= 0 && !info.IsActivate && Limit.Com.Limit.PurchaseSell.CreateProduct )
                type = PellelorFormEditType.New;
            else if ( focuserow.ProductId > 0 && info.IsActivate )
                type = PellelorFormEditType.ReadOnlyPreview;
            else if ( focuserow.ProductId > 0 && ! info.IsActivate && Limit.Com.Limit.PurchaseSell.EditProduct )
                type = PellelorFormEditType.Edit;
            else
                return;
            //创建状态
            if (!info.IsActivate && focuserow.ProductId <= 0)
            {
                try
                {
                    // The dialog starts from the text typed in the editor and the supplier's Id,
                    // so the new product is created under this supplier.
                    using ( Product dlg = new Product(type, btnEdit.Text, info.Id, true) )
                    {
                        if (dlg.ShowDialog() == DialogResult.OK )
                        {
                            // When the focused row already has a product, a new grid row is added
                            // and the result goes into the last item of the source instead of the
                            // focused row.
                            if (focuserow.ProductId > 0)
                            {
                                gridView1.AddNewRow();
                            }
                            UpdateCurrentRow(sender, dlg.Value as List<object>,
                                (focuserow.ProductId > 0) ? source.Last() : focuserow);
                            // Once a product row has been filled in, the supplier editor is
                            // disabled, so it can no longer be changed.
                            UpDealerId.Enabled = false;
                        }
                    }
                }
                catch ( ObjectDisposedException )
                {
                }
                catch ( Exception ex )
                {
                    // HandleException decides what happens to the error; it is rethrown only when
                    // that call returns true.
                    if ( ex.HandleException() )
                        throw;
                }
                finally
                {
                    // Runs in finally, so it happens on OK, on cancel and on error alike.
                    // BeginInvoke waits until the current click has finished before it moves focus
                    // to the Qty column and opens its editor.
                    gridControl1.BeginInvoke( new Action( () =>
                    {
                        gridView1.FocusedColumn = gridView1.Columns[ "Qty" ];
                        gridView1.ShowEditor();
                    } ) );
                }
            }
            else if ( focuserow.ProductId > 0 )
            {
                // A row that already has a product opens it by id, either as a preview or for
                // editing, depending on the mode chosen above.
                ProductDetail( type, focuserow, source, sender );
            }
        }
        /// <summary>
        /// Opens the Product dialog for an existing product, using its id and industry. A result is
        /// applied only when the dialog returns OK, the mode is not ReadOnlyPreview and the result
        /// is a non-empty list. When sender or source is null, only the supplier lock is applied
        /// and the grid is left as it is.
        /// </summary>
        private void ProductDetail( PellelorFormEditType edittype, PurchaseSellOrderProductListInfo focuserow, BindingList<PurchaseSellOrderProductListInfo> source = null, object sender = null )
        {
            try
            {
                using ( Product dlg = new Product( edittype, focuserow.ProductId, focuserow.IndustryId, focuserow.Industry, true ) )
                {
                    if ( dlg.ShowDialog() == DialogResult.OK && edittype != PellelorFormEditType.ReadOnlyPreview
                        && dlg.Value is List<object> && ( dlg.Value as List<object> ).Any() )
                    {
                        if ( sender != null && source != null )
                        {
                            // Element 1 of the dialog result is taken as a ProductInfo. When IsNew
                            // is set, the product goes into a newly added row instead of replacing
                            // the focused one.
                            if ((( dlg.Value as List<object> )[ 1 ] as ProductInfo).IsNew )
                            {
                                gridView1.AddNewRow();
                                UpdateCurrentRow( sender, dlg.Value as List<object>, source.Last() );
                                // Opens the quantity dialog straight away. Qty_ButtonClick works
                                // only from the focused row and ignores both of its arguments, so
                                // null event arguments are accepted.
                                Qty_ButtonClick( gridView1.Columns[ "Qty" ].ColumnEdit, null );
                            }
                            else
                            {
                                UpdateCurrentRow( sender, dlg.Value as List<object>, focuserow );
                            }
                        }
                        UpDealerId.Enabled = false;
                    }
                }
            }
            catch ( ObjectDisposedException )
            {

            }
            catch ( Exception ex )
            {
                if ( ex.HandleException() )
                    throw;
            }
        }
        /// <summary>
        /// Pressing Enter in the quantity editor acts like pressing its ellipsis button. Marking
        /// the key as handled stops any further handling of it.
        /// </summary>
        private void Qty_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Return )
            {
                e.Handled = true;
                Qty_ButtonClick( sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(
                    new EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis ) ) );
            }
        }
        /// <summary>
        /// Does nothing unless the focused row holds a product and a supplier is chosen. The
        /// ChangedQty dialog gets the row, the supplier's activation flag, the supplier's Agio, and
        /// an edit flag that is true only when the Edited permission is set and the page Tag
        /// converts to true.
        /// </summary>
        private void Qty_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
        {
            PurchaseSellOrderProductListInfo focusRow = gridView1.GetFocusedRow() as PurchaseSellOrderProductListInfo;
            OrganInfo organ = UpDealerId.Value as OrganInfo;
            if ( focusRow == null || organ == null || focusRow.ProductId <= 0 )
                return;
            try
            {
                // Convert.ToBoolean gives false for a null Tag. A Tag that cannot be converted
                // throws, and that error reaches the general catch below.
                using ( ChangedQty dlg = new ChangedQty( focusRow, organ.IsActivate, Limit.Com.Limit.PurchaseSell.Edit.Edited && Convert.ToBoolean( Tag ), organ.Agio ) )
                {
                    if ( dlg.ShowDialog() == DialogResult.OK )
                    {
                        List<PurchaseSellOrderListInfo> dataSource = dlg.Value as List<PurchaseSellOrderListInfo>;
                        if ( dataSource != null && dataSource.Any() )
                        {
                            // Amount and AverageAgioAmount round each line to 2 places and then
                            // add them up. The three averages add unrounded products, divide by
                            // Qty and round once. For lines (2, 10.005, agio 0.9) and (3, 20, agio
                            // 1): Qty is 5, Amount is 20.01 + 60 = 80.01, AverageAgioAmount is
                            // 18.01 + 60 = 78.01, AverageAgio is 4.8 / 5 = 0.96, AveragePrice is
                            // 80.01 / 5 = 16.00 and AverageAgioPrice is 78.009 / 5 = 15.60. When
                            // Qty is 0 the divisor becomes 1, so there is no division by zero.
                            focusRow.Qty = dataSource.Sum( x => x.Qty );
                            focusRow.Amount = dataSource.Sum( x => Math.Round( x.Qty * x.PurchasePrice, 2, MidpointRounding.AwayFromZero ) );
                            focusRow.AverageAgioAmount = dataSource.Sum( x => Math.Round( x.Qty * x.PurchasePrice * x.PurchaseAgio, 2, MidpointRounding.AwayFromZero ) );
                            focusRow.AverageAgio = Math.Round( dataSource.Sum( x => x.Qty * x.PurchaseAgio ) / ( focusRow.Qty == 0 ? 1 : focusRow.Qty ), 2, MidpointRounding.AwayFromZero );
                            focusRow.AveragePrice = Math.Round( dataSource.Sum( x => x.Qty * x.PurchasePrice ) / ( focusRow.Qty == 0 ? 1 : focusRow.Qty ), 2, MidpointRounding.AwayFromZero );
                            focusRow.AverageAgioPrice = Math.Round( dataSource.Sum( x => x.Qty * x.PurchasePrice * x.PurchaseAgio ) / ( focusRow.Qty == 0 ? 1 : focusRow.Qty ), 2, MidpointRounding.AwayFromZero );
                            // Builds the summary text as Specs[Model]:Qty entries, sorted by
                            // specs, then model, then quantity, and joined with commas, for
                            // example "A[X]:2,B[Y]:3".
                            IEnumerable<string> temp = from x in dataSource orderby x.Specs, x.Model, x.Qty select x.Specs + "[" + x.Model + "]:" + x.Qty;
                            focusRow.SpecsAndModel = String.Join( ",", temp.ToArray() );

                            // Each returned line is first stamped with the row's ProductId, and
                            // then the result of copy() is stored as the row's OrderList.
                            focusRow.OrderList = null;
                            dataSource.ForEach( x => x.ProductId = focusRow.ProductId );
                            focusRow.OrderList = dataSource.copy();
                        }
                        gridView1.UpdateCurrentRow(); //需要更新,对GridControl绑定List数据,需要显示修改的数据.
                    }
                    // Whether or not the dialog returned OK, focus moves to the new-item row.
                    // After the click has finished, an editor opens on the first visible column,
                    // ready for the next product.
                    gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    gridControl1.BeginInvoke( new Action( () =>
                    {
                        gridView1.FocusedColumn = gridView1.VisibleColumns.First();
                        gridView1.ShowEditor();
                    } ) );
                }
            }
            catch ( ObjectDisposedException )
            {
            }
            catch ( Exception ex )
            {
                if ( ex.HandleException() )
                    throw;
            }
        }
        /// <summary>
        /// Expects element 0 to be the list of spec codes and element 1 to be the ProductInfo. If
        /// either is missing, or the spec list is empty, the row is left untouched. Otherwise the
        /// row is cleared, the product's fields are copied into it, and the product number is kept
        /// in NoCache.
        /// </summary>
        private void UpdateCurrentRow( object sender, List<object> valueList, PurchaseSellOrderProductListInfo currentRow )
        {
            if ( valueList == null || !valueList.Any() || currentRow == null )
                return;
            List<ProductSpecsCodeInfo> list = valueList.First() as List<ProductSpecsCodeInfo>;
            ProductInfo ProductInfo = valueList[ 1 ] as ProductInfo;
            if ( list == null || !list.Any() || ProductInfo == null )
                return;
            currentRow.Clear();
            ProductInfo.copyTo( currentRow );
            currentRow.NoCache = ProductInfo.No;

            //设置规格型号
            currentRow.SpecsModelList.Clear();
            foreach ( ProductSpecsCodeInfo item in list )
            {
                currentRow.SpecsModelList.Add( new PurchaseSellOrderSpecsModelInfo()
                {
                    ProductId = item.ProductId,
                    ProductCode = item.ProductCode,
                    ProductSpecsId = item.ProductSpecsId,
                    ProductCodeId = item.ProductCodeId,
                    Specs = item.Specs,
                    Model = item.Model,
                    PurchaseAgio = 1.000M,
                } );
            }

            valueList = null;
            // When the call comes from a button editor, its text is set to the product number and
            // selected, so the next keystrokes replace it.
            if ( sender is DevExpress.XtraEditors.ButtonEdit edit )
            {
                edit.Text = ProductInfo.No;
                edit.SelectAll();
            }
        }
        /// <summary>
        /// All five lookup handlers below follow this pattern. CreateForm supplies the picker
        /// dialog. QueryInfo runs a like-search on the typed text: a failed query shows its message
        /// and cancels, several matches open the picker already holding those matches, exactly one
        /// match is taken directly, and no match cancels. This one searches organisations of the
        /// supplier type.
        /// </summary>
        private void UpDealerId_OnCreateFrom(object sender, Pellelor.PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
                e.Form = new Pellelor.Business.Common.SelectOrgan("选择供应商", PellelorOrganType.Supplier);
            if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                DbCommon common = new DbCommon();
                PellelorResponse response = common.QueryOrganLike(e.Text, PellelorOrganType.Supplier, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                List<OrganInfo> value = response.Value.deserializeObject<List<OrganInfo>>();
                if (value != null && value.Any())
                {
                    if (value.Count > 1)
                        e.Form = new Pellelor.Business.Common.SelectOrgan("选择供应商", PellelorOrganType.Supplier, value);
                    else
                        e.Value = value[0];
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Same lookup pattern, for the person handling the order, searched among users of the
        /// sales department.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, Pellelor.PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
                e.Form = new Pellelor.Business.Common.SelectPersonnel("经办人", PellelorDepartmentType.SalesDepartment);
            if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                DbCommon common = new DbCommon();
                PellelorResponse response = common.QueryLimitUsersLike(e.Text, PellelorDepartmentType.SalesDepartment, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                List<PersonnelSelectInfo> value = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (value != null && value.Any())
                {
                    if (value.Count > 1)
                        e.Form = new Pellelor.Business.Common.SelectPersonnel("经办人", PellelorDepartmentType.SalesDepartment, value);
                    else
                        e.Value = value[0];
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Same lookup pattern, for the receiving warehouse, searched among purchase departments.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, Pellelor.PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
                e.Form = new Pellelor.Business.Common.SelectDepartment("选择收货仓库", PellelorDepartmentType.PurchaseDepartment);
            if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                DbCommon common = new DbCommon();
                PellelorResponse response = common.QueryDepartmentsLike(e.Text, PellelorDepartmentType.PurchaseDepartment, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                List<DepartmentSelectInfo> value = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (value != null && value.Any())
                {
                    if (value.Count > 1)
                        e.Form = new Pellelor.Business.Common.SelectDepartment("选择收货仓库", PellelorDepartmentType.PurchaseDepartment, value);
                    else
                        e.Value = value[0];
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Same lookup pattern, for the Sell subject type. In the two SelectSubject calls the
        /// subject type and the match list are passed in different positions.
        /// </summary>
        private void SubjectId_OnCreateFrom(object sender, Pellelor.PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
                e.Form = new Pellelor.Business.Common.SelectSubject("选择科目", PellelorSubjectType.Sell);
            if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                DbCommon common = new DbCommon();
                PellelorResponse response = common.QuerySubjectLike(e.Text, PellelorSubject.GetSubject(PellelorSubjectType.Sell), true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                List<SubjectSelectInfo> value = response.Value.deserializeObject<List<SubjectSelectInfo>>();
                if (value != null && value.Any())
                {
                    if (value.Count > 1)
                        e.Form = new Pellelor.Business.Common.SelectSubject("选择科目", value, PellelorSubjectType.Sell);
                    else
                        e.Value = value[0];
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Delivery types are searched with SystemSources.Deliverys.likeDeliverys, so this lookup
        /// has no failed-response branch. A single match also sets SystemDeliveryTypeId.Id
        /// directly.
        /// </summary>
        private void SystemDeliveryTypeId_OnCreateFrom(object sender, Pellelor.PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
                e.Form = new Pellelor.Business.Common.SelectDeliveryType("选择交货方式");
            if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                List<Pellelor.Model.DeliveryTypeInfo> result = SystemSources.Deliverys.likeDeliverys(e.Text);
                if ( result != null && result.Any() )
                {
                    if ( result.Count > 1 )
                    {
                        e.Form = new Pellelor.Business.Common.SelectDeliveryType("选择交货方式", result);
                    }
                    else
                    {
                        e.Value = result.First();
                        SystemDeliveryTypeId.Id = result.First().Id;
                    }
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Saves the order as a draft, with the TemporaryStorage action and the Temporary state,
        /// after the user confirms the prompt.
        /// </summary>
        private void bitSave_ItemClick( object sender, ItemClickEventArgs e )
        {
            Save( PellelorOrderAction.TemporaryStorage, PellelorOrderState.Temporary, "是否确定将当前单据存为草稿？" );
        }
        /// <summary>
        /// Loads the list of drafts for the tile control. If the query fails, its message is shown
        /// with this page as owner and tile creation is cancelled.
        /// </summary>
        private void TileControl1_OnCreateDb( object sender, Pellelor.PellelorEventArgs.TileCreateDbEventArgs e )
        {
            Pellelor.Db.Data.PurchaseSellOrder dal = new Pellelor.Db.Data.PurchaseSellOrder();
            PellelorResponse response = dal.QueryDraftList( true );
            if ( !response.Succeed )
            {
                response.showMessage( this );
                e.Cancel = true;
                return;
            }
            e.DataSource = response.Value.deserializeObject<List<PurchaseSellOrderDraft>>();
        }
        /// <summary>
        /// Maps each draft to a tile: company in the centre, code at bottom right, date at top left
        /// and depot at top right. A draft with no date shows the current time. Online drafts get a
        /// different background colour.
        /// </summary>
        private void TileControl1_OnCreateTileItem( object sender, Pellelor.PellelorEventArgs.TileItemCreateEventArgs e )
        {
            PurchaseSellOrderDraft item = e.Value as PurchaseSellOrderDraft;
            if ( item != null )
            {
                e.OrderId = item.Id;
                e.Date = item.Date ?? DateTime.Now;
                e.CenterText = item.Company;
                e.BottomRightText = item.Code;
                e.TopLeftText = e.Date.ToString( "yyyy-MM-dd" );
                e.TopRightText = item.Depot;
                if ( item.IsOnline )
                {
                    e.BackColor = Color.FromArgb( 117, 140, 148 );
                }
            }
        }
    }
}
