using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using TorsaZo;
using TorsaZo.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier
{
    public partial class PurchaseSellOrderPage : Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        #region 操作事件

        #region 打印订单
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridControl1.DataSource is BindingList<PurchaseSellOrderProductListInfo> dt)
            {
                if (dt != null && dt.Any())
                {
                    List<PurchaseSellOrderProductInfo> rpt = new List<PurchaseSellOrderProductInfo>();
                    foreach (PurchaseSellOrderProductListInfo ProductItem in dt)
                    {
                        foreach (PurchaseSellOrderListInfo order in ProductItem.OrderList)
                        {
                            // Order lines with no matching spec (same ProductCodeId and ProductId)
                            // are left out of the printed report.
                            PurchaseSellOrderSpecsModelInfo OrderItem = ProductItem.SpecsModelList.Find(x => x.ProductCodeId == order.ProductCodeId && x.ProductId == order.ProductId);
                            if (OrderItem != null)
                            {
                                rpt.Add(new PurchaseSellOrderProductInfo()
                                {
                                    ProductId = order.ProductId,
                                    ProductSpecsId = OrderItem.ProductSpecsId,
                                    No = ProductItem.No,
                                    Band = ProductItem.Band,
                                    Commodity = ProductItem.Commodity,
                                    Grade = ProductItem.Grade,
                                    Measure = ProductItem.Measure,
                                    MeasureRemark = ProductItem.MeasureRemark,
                                    Model = order.Model,
                                    Production = ProductItem.Production,
                                    PurchaseAgio = order.PurchaseAgio,
                                    PurchasePrice = order.PurchasePrice,
                                    Qty = order.Qty,
                                    Specs = order.Specs,
                                    Amount = order.PurchaseAgio * order.PurchasePrice * order.Qty
                                });
                            }
                        }
                    }

                    if (rpt != null && rpt.Any())
                    {
                        string fileName = Limit.Com.Setting.ReportPath.PurchaseOrder.Path;

                        // With no template file, the grid itself is printed instead. The barcode
                        // print below shows a message in this case instead.
                        if (!File.Exists(fileName))
                        {
                            PrintGrid(gridView1, "进货订单列表", Limit.Com.Setting.Printer.ReportPrinter);
                            return;
                        }

                        try
                        {
                            DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(fileName, true);
                            report.DataSource = new TorsaZo.Input.PurchaseSellOrder()
                            {
                                OrderInfo = new TorsaZo.Data.PurchaseSellOrderInfo()
                                {
                                    Code = _Order.Order.Code,
                                    Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                                    Company = Limit.Com.Setting.ReportPath.PurchaseOrder.Title,
                                    CompanyImage = Limit.Com.User.MerchantLogo,
                                    Agent = AgentId.Text,
                                    DeliveryType = SystemDeliveryTypeId.Text,
                                    Department = DepartmentId.Text,
                                    Remark = Remark.Text,
                                    Subject = (!string.IsNullOrWhiteSpace(SubjectId.Text) && Payment.Text.getValue<decimal>() != 0 ? "*已通过" + SubjectId.Text + "支付订金:¥" + Payment.Text + "元" : ""),
                                    UpDealer = UpDealerId.Text
                                },
                                SourceList = rpt
                            };
                            report.PrinterName = Limit.Com.Setting.Printer.ServicePrinter;
                            report.PageSize = new System.Drawing.Size(Limit.Com.Setting.ReportPath.PurchaseOrder.Width, Limit.Com.Setting.ReportPath.PurchaseOrder.Height); ;
                            report.Margins = new Margins(Limit.Com.Setting.ReportPath.PurchaseOrder.Left, Limit.Com.Setting.ReportPath.PurchaseOrder.Right, Limit.Com.Setting.ReportPath.PurchaseOrder.Top, Limit.Com.Setting.ReportPath.PurchaseOrder.Bottom);
                            PellelorPrintHelper _pellelorPrintHelper = new PellelorPrintHelper();
                            _pellelorPrintHelper.PrintPreview(report, PaperKind.Custom, Limit.Com.Setting.ReportPath.PurchaseOrder.PrintCopies, "");

                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        #endregion

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Most actions need more than one row, but the barcode menu needs only one. A saved
            // order (Id > 0) can be deleted only when the user has delete rights.
            bitSave.Enabled = gridView1.RowCount > 1 && Limit.Com.Limit.PurchaseSell.Edit.Created;
            bitDelete.Enabled = _Order.Order.Id > 0 ? Limit.Com.Limit.PurchaseSell.Edit.Deleted : gridView1.RowCount > 1;
            bitDeleteRow.Enabled = gridView1.RowCount > 1;
            bitProductDetail.Enabled = gridView1.RowCount > 1;
            bitPrint.Enabled = gridView1.RowCount > 1 && Limit.Com.Limit.PurchaseSell.Print.AllowPrint;
            menuPrintCode.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.PurchaseSell.Print.AllowPrintCode;
            bitMade.Enabled = gridView1.RowCount > 1 && Limit.Com.Limit.PurchaseSell.Edit.Made;
            bitEditQty.Enabled = gridView1.RowCount > 1 && !(gridView1.FocusedRowHandle < 0);
        }

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            PurchaseSellOrderProductListInfo data = gridView1.GetFocusedRow() as PurchaseSellOrderProductListInfo;
            if (data != null)
            {
                // Rows with no product are rejected, so a line cannot be committed until a product
                // is chosen.
                if (data.ProductId <= 0)
                {
                    e.Valid = false;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The dealer is chosen first, since product detail modes depend on it.
            UpDealerId.Focus();
        }

        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's default error handling for rows rejected in ValidateRow.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void gridView1_HiddenEditor(object sender, EventArgs e)
        {
            if (!(gridControl1.DataSource is BindingList<PurchaseSellOrderProductListInfo> dt))
            {
                return;
            }
            PurchaseSellOrderProductListInfo data = gridView1.GetFocusedRow() as PurchaseSellOrderProductListInfo;
            if (data == null)
            {
                return;
            }
            // Once a row is bound to a product, text typed into the No cell is reverted to NoCache
            // when the editor closes, so the product code cannot be changed by typing.
            if (dt != null && data != null && gridView1.FocusedColumn.Name == "No" && data.ProductId > 0 && data.No != data.NoCache)
            {
                data.No = data.NoCache;
            }
        }

        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // An average with no value has nothing to show, so zero is drawn instead: three
            // decimals for AverageAgio, two for the other columns.
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Average && e.Column.SummaryItem.SummaryValue == null)
            {
                if (e.Column.FieldName.Equals("AverageAgio"))
                {
                    e.Info.DisplayText = "平均:0.000";
                }
                else
                {
                    e.Info.DisplayText = "平均:0.00";
                }
            }

            // The Qty sum footer also gates printing: with a total quantity of zero, order
            // printing and the barcode item are disabled, even when RowCountChanged enabled them.
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum && e.Column.FieldName.Equals("Qty"))
            {
                bitPrint.Enabled = gridView1.RowCount > 1 && Limit.Com.Limit.PurchaseSell.Print.AllowPrint && e.Column.SummaryItem.SummaryValue.getValue<int>() > 0;
                mPrintProductCode.Enabled = Limit.Com.Limit.PurchaseSell.Print.AllowPrintCode && e.Column.SummaryItem.SummaryValue.getValue<int>() > 0;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                // F1 moves focus to the new-item row. Opening the editor is posted with
                // BeginInvoke so it runs after the focus change has been processed. The key still
                // goes on to the base handler.
                gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                gridControl1.BeginInvoke(new Action(() =>
                {
                    gridView1.FocusedColumn = gridView1.VisibleColumns.First();
                    gridView1.ShowEditor();
                }));
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region 打印商品条码
        private void menuPrintCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridControl1.DataSource is BindingList<PurchaseSellOrderProductListInfo> dt)
            {
                List<ProductCode> productcode = new List<ProductCode>();
                if (dt != null && dt.Any())
                {
                    // If no product has a positive quantity, nothing is printed and the user is
                    // told why.
                    if (!dt.ToList().Where(x => x.Qty > 0).Any())
                    {
                        this.ShowMessage("当前单据的订货数量为零，无法打印商品条码!", MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt.ToList().ForEach(x =>
                    {
                        if (x.OrderList.Where(a => a.Qty > 0) != null)
                        {
                            if (x.OrderList.Where(a => a.Qty > 0).Any())
                            {
                                // One label record is built for each order line with a positive
                                // quantity. Retail agio and price are fixed at 1.000 and 0.00.
                                x.OrderList.Where(a => a.Qty > 0).ToList().ForEach(aa =>
                                {
                                    PurchaseSellOrderSpecsModelInfo spec = x.SpecsModelList.ToList().Find(b => b.ProductId == aa.ProductId && aa.ProductCodeId == b.ProductCodeId);
                                    ProductCode p = new ProductCode()
                                    {
                                        Company = Limit.Com.User.Company,
                                        No = x.No,
                                        Band = x.Band,
                                        Commodity = x.Commodity,
                                        Grade = x.Grade,
                                        Materials = x.Materials,
                                        Measure = x.Measure,
                                        Production = x.Production,
                                        Model = aa.Model,
                                        Specs = aa.Specs,
                                        Qty = aa.Qty,
                                        RetailAgio = 1.000m,
                                        RetailPrice = 0.00m
                                    };
                                    // Without a matching spec the label has no barcode value, but
                                    // it is still printed.
                                    if (spec != null)
                                    {
                                        p.Code = spec.ProductCode;
                                    }
                                    productcode.Add(p);
                                });
                            }
                        }
                    });
                    if (productcode != null && productcode.Any())
                    {
                        string fileName = Limit.Com.Setting.ReportPath.ProductCode.Path;
                        if (!File.Exists(fileName))
                        {
                            this.ShowMessage("报表模板文件不存在,打印无法继续!", MessageBoxIcon.Asterisk);
                            return;
                        }

                        try
                        {
                            DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(fileName, true);
                            report.DataSource = productcode;
                            // A missing printer settings object leaves PrinterName null instead of
                            // throwing.
                            report.PrinterName = Limit.Com.Setting.Printer?.ProductCodePrinter;
                            report.PageSize = new System.Drawing.Size(Limit.Com.Setting.ReportPath.ProductCode.Width, Limit.Com.Setting.ReportPath.ProductCode.Height);
                            report.Margins = new System.Drawing.Printing.Margins(Limit.Com.Setting.ReportPath.ProductCode.Left, Limit.Com.Setting.ReportPath.ProductCode.Right, Limit.Com.Setting.ReportPath.ProductCode.Top, Limit.Com.Setting.ReportPath.ProductCode.Bottom);
                            PellelorPrintHelper _pellelorPrintHelper = new PellelorPrintHelper();
                            _pellelorPrintHelper.PrintPreview(report, PaperKind.Custom, Limit.Com.Setting.ReportPath.ProductCode.PrintCopies, "商品条码");
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        #endregion
        #endregion

        private void bitEditQty_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                // Same path as a double-click on a row. The event args are passed as null, so
                // Qty_ButtonClick must not rely on them.
                Qty_ButtonClick(gridView1.Columns["Qty"].ColumnEdit, null);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            PurchaseSellOrderProductListInfo data = gridView1.GetFocusedRow() as PurchaseSellOrderProductListInfo;
            // Negative handles, such as the new-item row, cannot have their quantity edited.
            bitEditQty.Enabled = data != null && !(gridView1.FocusedRowHandle < 0);
            bitDeleteRow.Enabled = data != null;
            bitProductDetail.Enabled = data != null;
        }

        #region 详细规格

        private void bitProductDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0 && gridView1.GetFocusedRow() != null)
            {
                if (gridView1.GetFocusedRow() is PurchaseSellOrderProductListInfo)
                {
                    PurchaseSellOrderProductListInfo data = gridView1.GetFocusedRow() as PurchaseSellOrderProductListInfo;
                    OrganInfo oran = UpDealerId.Value as OrganInfo;

                    PellelorFormEditType t = PellelorFormEditType.Edit;
                    if (oran != null)
                    {
                        // Mode depends on the selected dealer. Without a dealer, the form always
                        // opens in Edit. A new product on a dealer that is not activated opens in
                        // Create, if the user may create products. An existing product on an
                        // activated dealer opens read-only.
                        if (data.ProductId <= 0 && !oran.IsActivate && Limit.Com.Limit.PurchaseSell.CreateProduct)
                        {
                            t = PellelorFormEditType.Create;
                        }
                        else if (data.ProductId > 0 && oran.IsActivate)
                        {
                            t = PellelorFormEditType.ReadOnly;
                        }
                        else if (data.ProductId > 0 && !oran.IsActivate && Limit.Com.Limit.PurchaseSell.EditProduct)
                        {
                            t = PellelorFormEditType.Edit;
                        }
                    }

                    ProductDetail(t, gridView1.GetFocusedRow() as PurchaseSellOrderProductListInfo, gridView1.DataSource as BindingList<PurchaseSellOrderProductListInfo>, gridView1.Columns["No"].ColumnEdit);
                }
            }
        }
        #endregion

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs edit = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(edit.Location);
            // Only clicks on a row or cell open the quantity editor; headers, footers and empty
            // space are ignored.
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                Qty_ButtonClick(gridView1.Columns["Qty"].ColumnEdit, null);
            }
        }

        #region 进货类型 - 获取表单

        private void PurchaseType_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                // A null list makes the picker show every purchase type.
                e.Form = new SelectPurchaseType("选择进货类型", null);
                return;
            }

            if (e.Action == PellelorButtonEditAction.Edit)
            {
                // Typed text is matched against Pym, ignoring case. Several matches open the
                // picker limited to those matches. Exactly one match is taken directly and also
                // sets PurchaseType.Id. No match cancels the edit.
                List<PurchaseTypeInfo> data = SelectPurchaseType.DataSource.Where(x => x.Pym.Equals(e.Text, StringComparison.OrdinalIgnoreCase)).ToList();

                if (data != null && data.Any())
                {
                    if (data.Count > 1)
                    {
                        e.Form = new SelectPurchaseType("选择进货类型", data);
                        return;
                    }
                    else
                    {
                        e.Value = data.First();
                        PurchaseType.Id = data.First().PurchaseType;
                        return;
                    }
                }
                e.Cancel = true;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
