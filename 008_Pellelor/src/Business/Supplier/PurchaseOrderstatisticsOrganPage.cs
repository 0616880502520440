/*
 * Shows purchase order statistics grouped by supplier in a DevExpress grid, filtered by supplier,
 * depot and a document date range chosen in a side panel. The constructor builds the controls,
 * applies the grid column layout and then fills both lookups from the server. The query button and
 * the find dialog both end in GetData, which binds the server result to the grid. The change in
 * row count that follows switches the print and export buttons on or off, subject to permission
 * flags. The Columns layout is shared by CreateColumns and the view dialog, so picking a new
 * layout rebuilds the grid columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pellelor.Limit.Base;
using Pellelor.Db.Data;
using Pellelor.Db.Utils;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Base.Condition;
using Pellelor.Web;
using Pellelor.Extensions;
using Pellelor.Enums;
using Pellelor.Class;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Db.Model.View;
using Pellelor.Business.Common;

namespace Pellelor.Business.Supplier {
  public class PurchaseOrderstatisticsOrganPage : Pellelor.Controls.PellelorControls.Pages.TabPage {
    public PurchaseOrderstatisticsOrganPage() {
      // InitializeComponent must run first, because every editor styled below and the grid columns
      // are only created there.
      InitializeComponent();

      BeginDate.SetStyle(PellelorTextDisplay.Date, true, false);
      EndDate.SetStyle(PellelorTextDisplay.Date, true, false);
      UpdealerId.SetStyle(false);
      DepartmentId.SetStyle(false);

      // The row indicator handler is attached in code rather than in the designer;
      // gridView1.IndicatorWidth of 52 leaves room for what it draws.
      gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
      CreateColumns();
      GetSystemData();
    }

    protected override void OnFirstLoad() {
      base.OnFirstLoad();
      // This runs on first load, after docking has sized the grid, so the filter panel starts with
      // the same height as the grid.
      panelControl1.Height = gridControl1.Height;
    }

    /// <summary>
    /// 创建列
    /// </summary>
    private void CreateColumns() {
      // A layout already held in Columns, for example one returned by the view dialog, is
      // reapplied. Otherwise the default layout for this form type is created and stored for later
      // rebuilds.
      if (Columns != null) {
        PellelorGridViewHelper.CreateColumns(gridView1, Columns);
      } else {
        Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.PurchaseOrderSch_organ);
      }

      // Each money editor is attached only when the current layout contains that field, since a
      // layout can leave columns out. CompletionRate uses the same money editor as the amount
      // fields.
      if (gridView1.Columns.ToList().Find(x => x.FieldName == "Amount") != null)
        gridView1.Columns["Amount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Money);

      if (gridView1.Columns.ToList().Find(x => x.FieldName == "Payment") != null)
        gridView1.Columns["Payment"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Money);

      if (gridView1.Columns.ToList().Find(x => x.FieldName == "ShipmentAmount") != null)
        gridView1.Columns["ShipmentAmount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Money);

      if (gridView1.Columns.ToList().Find(x => x.FieldName == "UnCompletionAmount") != null)
        gridView1.Columns["UnCompletionAmount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Money);

      if (gridView1.Columns.ToList().Find(x => x.FieldName == "CompletionRate") != null)
        gridView1.Columns["CompletionRate"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Money);
    }

    /// <summary>
    /// 获取各种系统资料
    /// </summary>
    private void GetSystemData() {
      // 初始设置销售开始日期为当日
      BeginDate.Text = Limit.Com.Date.ToString("yyyy-MM-dd");
      // 初始设置销售截止日期为当日
      EndDate.Text = Limit.Com.Date.ToString("yyyy-MM-dd");

      // The wait form covers both lookup loads, and the using block closes it even when a failed
      // load returns early.
      using (DevExpress.XtraSplashScreen.SplashScreenManager splash = new DevExpress.XtraSplashScreen.SplashScreenManager(null, typeof(Pellelor.Form.PellelorWaitForm), true, true)) {
        splash.ShowWaitForm();

        // 初始化仓库
        var ret = new DbCommon().QueryDepartments(PellelorDepartmentType.Depot);
        // A failed depot load shows the error and returns, so the supplier lookup is then left
        // unloaded as well.
        if (!ret.Succeed) {
          ret.showMessage();
          return;
        }
        DepartmentId.Properties.DataSource = ret.Value.deserializeObject<List<DepartmentSelectInfo>>();
        // The Id column is not marked visible; it exists to back ValueMember while the user
        // searches by the Pym code or the name.
        DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Id", FieldName = "Id" });
        DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "拼音码", FieldName = "Pym", Visible = true, });
        DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "仓库", FieldName = "Department", Visible = true });
        DepartmentId.Properties.ValueMember = "Id";
        DepartmentId.Properties.DisplayMember = "Department";

        // 初始化供应商
        ret = new DbCommon().QueryOrgan(PellelorOrganType.Updealer);
        if (!ret.Succeed) {
          ret.showMessage();
          return;
        }
        UpdealerId.Properties.DataSource = ret.Value.deserializeObject<List<OrganInfo>>();
        UpdealerId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "Id", FieldName = "Id" });
        UpdealerId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "拼音码", FieldName = "Pym", Visible = true, });
        UpdealerId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "单位名称", FieldName = "CompanyShort", Visible = true });
        UpdealerId.Properties.ValueMember = "Id";
        UpdealerId.Properties.DisplayMember = "CompanyShort";
      }
    }

    /// <summary>
    /// An empty grid has a null summary value, so a zero is drawn in its place. Fields whose name
    /// contains "Amount", and Payment, get two decimals: ShipmentAmount shows "合计:0.00", while
    /// another summed field such as a count shows "合计:0".
    /// </summary>
    private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e) {
      // 合计保留2位小数
      if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum && e.Column.SummaryItem.SummaryValue == null) {
        e.Info.DisplayText = e.Column.FieldName.Contains("Amount") || e.Column.FieldName.Equals("Payment") ? "合计:0.00" : "合计:0";
      }
      // 平均值保留2位小数
      if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Average && e.Column.SummaryItem.SummaryValue == null) {
        e.Info.DisplayText = "平均值:0.00";
      }
    }

    /// <summary>
    /// On failure the message is shown and the grid keeps its previous rows. The result is bound as
    /// a BindingList, which bitPrint_ItemClick checks for before printing.
    /// </summary>
    private void GetData(OrderCondition condition) {
      var ret = new PurchaseManager().PurchaseSellStatisticsByOrgan(condition, true);
      if (!ret.Succeed) {
        ret.showMessage();
        return;
      }

      gridControl1.DataSource = ret.Value.deserializeObject<BindingList<PurchaseSellStatistics_Organ_Info>>();
    }

    private void butQuery_Click(object sender, EventArgs e) {
      // 查询条件不能为空
      if (Convert.ToInt32(UpdealerId.EditValue) == 0 && string.IsNullOrWhiteSpace(BeginDate.Text) && string.IsNullOrWhiteSpace(EndDate.Text) && Convert.ToInt32(DepartmentId.EditValue) == 0) {
        ShowMessage("请输入至少一个查询参数!", MessageBoxIcon.Information);
        return;
      }

      // 开始日期不能大于结束日期
      if (!string.IsNullOrWhiteSpace(BeginDate.Text) && !string.IsNullOrWhiteSpace(EndDate.Text)) {
        // The check runs only when both dates are filled; one open end is allowed.
        if (Convert.ToDateTime(BeginDate.Text) > Convert.ToDateTime(EndDate.Text)) {
          ShowMessage("查询开始日期不能在结束日期之后!", MessageBoxIcon.Information);
          return;
        }
      }

      // 构造查询条件
      List<PellelorCondition> conditions = new List<PellelorCondition>();

      // 供应商
      if (Convert.ToInt32(UpdealerId.EditValue) != 0) {
        // Only filled fields become conditions. For example, supplier 12 with both dates set and
        // no depot gives three conditions: Updealer Equal 12, BeginDate GreaterEqual and EndDate
        // LessEqual, in that order.
        conditions.Add(new PellelorCondition { Actor = PellelorActor.Equal, FieldName = "Updealer", Operator = PellelorOperator.And, Value = UpdealerId.EditValue });
      }

      // 开始日期
      if (!string.IsNullOrWhiteSpace(BeginDate.Text)) {
        conditions.Add(new PellelorCondition { Actor = PellelorActor.GreaterEqual, FieldName = "BeginDate", Operator = PellelorOperator.And, Value = BeginDate.Text });
      }

      // 结束日期
      if (!string.IsNullOrWhiteSpace(EndDate.Text)) {
        conditions.Add(new PellelorCondition { Actor = PellelorActor.LessEqual, FieldName = "EndDate", Operator = PellelorOperator.Or, Value = EndDate.Text });
      }

      // 仓库
      if (Convert.ToInt32(DepartmentId.EditValue) != 0) {
        conditions.Add(new PellelorCondition { Actor = PellelorActor.Equal, FieldName = "Depot", Operator = PellelorOperator.And, Value = DepartmentId.EditValue });
      }

      // 执行查询
      OrderCondition oCondition = new OrderCondition();
      oCondition.Conditions = conditions;
      GetData(oCondition);
    }

    private void bitQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // The find dialog builds its own condition list and bypasses the panel checks.
      // ObjectDisposedException is ignored. Any other exception goes to HandleException and is
      // rethrown only when that call returns true.
      try {
        using (FindForm frm = new FindForm(PellelorFormType.PurchaseOrderSch_organ)) {
          if (frm.ShowDialog() == DialogResult.OK) {
            List<PellelorCondition> conditions = frm.Value as List<PellelorCondition>;
            OrderCondition oCondition = new OrderCondition();
            oCondition.Conditions = conditions;
            GetData(oCondition);
          }
        }
      } catch (ObjectDisposedException) { } catch (Exception ex) {
        if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Handle))
          throw;
      }
    }

    /// <summary>
    /// This fires after each rebind, so printing and export need at least one row. Excel and PDF
    /// share the AllowExport flag.
    /// </summary>
    private void gridView1_RowCountChanged(object sender, EventArgs e) {
      // 打印按钮
      bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.PurchaseSellStatics.Print.AllowPrint;

      // 导出Excel文件按钮
      menOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.PurchaseSellStatics.Print.AllowExport;

      // 导出Pdf文件按钮
      menOutPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.PurchaseSellStatics.Print.AllowExport;
    }

    private void menOutExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // The export is titled with the user's company and a fixed list caption. Only the file type
      // differs from the PDF handler.
      ExpExportGrid(gridView1, Limit.Com.User.Company, "进货订单统计（按单位）列表", PellelorExportExt.Xls);
    }

    private void menOutPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ExpExportGrid(gridView1, Limit.Com.User.Company, "进货订单统计（按单位）列表", PellelorExportExt.Pdf);
    }

    private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // The cast yields null unless GetData has bound a result, so printing before any query does
      // nothing.
      BindingList<PurchaseSellStatistics_Organ_Info> list = gridControl1.DataSource as BindingList<PurchaseSellStatistics_Organ_Info>;
      if (list != null && list.Any()) {
        PrintGrid(gridView1, "进货订单统计（按单位）列表", Limit.Com.Setting.Printer.ReportPrinter);
      }
    }

    private void bitView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      try {
        // The dialog starts from the current layout. On OK the new layout replaces Columns, and
        // CreateColumns rebuilds the grid and reattaches the money editors.
        using (ViewForm frm = new ViewForm(PellelorFormType.PurchaseOrderSch_organ, Columns)) {
          if (frm.ShowDialog() == DialogResult.OK) {
            GridViewColumns columns = frm.Value as GridViewColumns;
            if (columns == null) return;

            Columns = columns;
            CreateColumns();
          }
        }
      } catch (ObjectDisposedException) { } catch (Exception ex) {
        if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Handle))
          throw;
      }
    }

    protected override void OnSizeChanged(EventArgs e) {
      base.OnSizeChanged(e);

      // OnSizeChanged can run while InitializeComponent is still assigning fields, hence the null
      // checks. This keeps the button 30 px above the panel bottom: a height of 562 and a button
      // of 36 put its top at 496.
      if (panelControl1 != null && butQuery != null) {
        butQuery.Location = new Point(butQuery.Left, panelControl1.Height - 30 - butQuery.Height);
      }
    }

    /// <summary>
    /// Only the drawn text is masked, not the bound value. Each column shows its real value when
    /// its own permission flag is set or the user is the boss; otherwise it shows a fixed row of
    /// asterisks.
    /// </summary>
    private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
      if (e.Column.FieldName.Equals("Telephone") || e.Column.FieldName.Equals("Mobile")) {
        e.DisplayText = Limit.Com.Limit.PurchaseSellStatics.ShowContactInfo || Limit.Com.User.IsBoss ? Convert.ToString(e.CellValue) : "***********";
      }
      if (e.Column.FieldName.Equals("Updealer")) {
        e.DisplayText = Limit.Com.Limit.PurchaseSellStatics.ShowCompany   || Limit.Com.User.IsBoss ? Convert.ToString(e.CellValue) : "******";
      }
      if (e.Column.FieldName.Equals("Contact")) {
        e.DisplayText =Limit.Com.Limit.PurchaseSellStatics.ShowContact ||  Limit.Com.User.IsBoss ? Convert.ToString(e.CellValue) : "***";
      }
    }

    private void butToday_Click(object sender, EventArgs e) {
      // This uses the local clock, including the time of day, unlike the startup default, which
      // comes from Limit.Com.Date.
      BeginDate.EditValue = DateTime.Now;
      EndDate.EditValue = DateTime.Now;
    }

    private void butMonth_Click(object sender, EventArgs e) {
      BeginDate.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
      // The last day is the first of the next month minus one day, which handles month lengths. In
      // December, AddMonths(1) moves both year and month forward, giving 1 January of the next
      // year, then 31 December.
      EndDate.EditValue = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1);
    }

    private void butYear_Click(object sender, EventArgs e) {
      BeginDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
      // The first of January of next year minus one day gives 31 December of the current year.
      EndDate.EditValue = new DateTime(DateTime.Now.AddYears(1).Year, 1, 1).AddDays(-1);
    }

    protected override void Dispose(bool disposing) {
      // The components container owns the image collections, the bar manager and the popup menu,
      // so disposing it releases them.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every property block is bracketed by BeginInit and EndInit, with layout suspended until the
    /// end. Both date editors accept only 2018-01-01 through 2050-12-31.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseOrderstatisticsOrganPage));
      MenuImage24 = new DevExpress.Utils.ImageCollection(components);
      barManager1 = new DevExpress.XtraBars.BarManager(components);
      bar2 = new DevExpress.XtraBars.Bar();
      bitQuery = new DevExpress.XtraBars.BarLargeButtonItem();
      bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
      popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
      menOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
      menOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
      bitView = new DevExpress.XtraBars.BarLargeButtonItem();
      barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      MenuImage16 = new DevExpress.Utils.ImageCollection(components);
      panelControl1 = new DevExpress.XtraEditors.PanelControl();
      butYear = new DevExpress.XtraEditors.SimpleButton();
      butMonth = new DevExpress.XtraEditors.SimpleButton();
      butToday = new DevExpress.XtraEditors.SimpleButton();
      DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
      gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
      labelControl10 = new DevExpress.XtraEditors.LabelControl();
      UpdealerId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
      gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
      labelControl6 = new DevExpress.XtraEditors.LabelControl();
      EndDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
      BeginDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
      labelControl2 = new DevExpress.XtraEditors.LabelControl();
      labelControl8 = new DevExpress.XtraEditors.LabelControl();
      butQuery = new DevExpress.XtraEditors.SimpleButton();
      labelControl1 = new DevExpress.XtraEditors.LabelControl();
      gridControl1 = new DevExpress.XtraGrid.GridControl();
      gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      ((System.ComponentModel.ISupportInitialize)(barAndDockingController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(MenuImage24)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(MenuImage16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
      panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(DepartmentId.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(UpdealerId.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(EndDate.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(EndDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(BeginDate.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(BeginDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
      SuspendLayout();
      //
      // barAndDockingController1
      //
      barAndDockingController1.PropertiesBar.ScaleIcons = false;
      //
      // MenuImage24
      //
      MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
      MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
      MenuImage24.Images.SetKeyName(0, "24all-34.png");
      MenuImage24.Images.SetKeyName(1, "24all-03.png");
      MenuImage24.Images.SetKeyName(2, "24all-28.png");
      //
      // barManager1
      //
      barManager1.AllowCustomization = false;
      barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
      barManager1.Controller = barAndDockingController1;
      barManager1.DockControls.Add(barDockControlTop);
      barManager1.DockControls.Add(barDockControlBottom);
      barManager1.DockControls.Add(barDockControlLeft);
      barManager1.DockControls.Add(barDockControlRight);
      barManager1.Form = this;
      barManager1.Images = MenuImage16;
      barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bitPrint, bitQuery, menOutExcel, menOutPdf, bitView });
      barManager1.LargeImages = MenuImage24;
      barManager1.MainMenu = bar2;
      barManager1.MaxItemId = 18;
      //
      // bar2
      //
      bar2.BarName = "Main menu";
      bar2.DockCol = 0;
      bar2.DockRow = 0;
      bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(bitQuery),
        new DevExpress.XtraBars.LinkPersistInfo(bitPrint),
        new DevExpress.XtraBars.LinkPersistInfo(bitView) });
      bar2.OptionsBar.AllowQuickCustomization = false;
      bar2.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
      bar2.OptionsBar.DrawDragBorder = false;
      bar2.OptionsBar.UseWholeRow = true;
      bar2.Text = "Main menu";
      //
      // bitQuery
      //
      bitQuery.Caption = "查询";
      bitQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
      bitQuery.Id = 8;
      bitQuery.ImageOptions.LargeImageIndex = 1;
      bitQuery.Name = "bitQuery";
      bitQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitQuery_ItemClick);
      //
      // bitPrint
      //
      bitPrint.Caption = "打印";
      bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
      bitPrint.DropDownControl = popupMenu1;
      bitPrint.Enabled = false;
      bitPrint.Id = 0;
      bitPrint.ImageOptions.LargeImageIndex = 0;
      bitPrint.Name = "bitPrint";
      bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitPrint_ItemClick);
      //
      // popupMenu1
      //
      popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(menOutExcel, true),
        new DevExpress.XtraBars.LinkPersistInfo(menOutPdf) });
      popupMenu1.Manager = barManager1;
      popupMenu1.Name = "popupMenu1";
      //
      // menOutExcel
      //
      menOutExcel.Caption = "导出Excel文件";
      menOutExcel.Id = 15;
      menOutExcel.ImageOptions.ImageIndex = 1;
      menOutExcel.Name = "menOutExcel";
      menOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(menOutExcel_ItemClick);
      //
      // menOutPdf
      //
      menOutPdf.Caption = "导出Pdf文件";
      menOutPdf.Id = 16;
      menOutPdf.ImageOptions.ImageIndex = 2;
      menOutPdf.Name = "menOutPdf";
      menOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(menOutPdf_ItemClick);
      //
      // bitView
      //
      bitView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      bitView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
      bitView.Id = 17;
      bitView.ImageOptions.LargeImageIndex = 2;
      bitView.Name = "bitView";
      bitView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitView_ItemClick);
      //
      // barDockControlTop
      //
      barDockControlTop.CausesValidation = false;
      barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      barDockControlTop.Location = new System.Drawing.Point(0, 0);
      barDockControlTop.Manager = barManager1;
      barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
      barDockControlTop.Size = new System.Drawing.Size(800, 32);
      //
      // barDockControlBottom
      //
      barDockControlBottom.CausesValidation = false;
      barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      barDockControlBottom.Location = new System.Drawing.Point(0, 600);
      barDockControlBottom.Manager = barManager1;
      barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
      barDockControlBottom.Size = new System.Drawing.Size(800, 0);
      //
      // barDockControlLeft
      //
      barDockControlLeft.CausesValidation = false;
      barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      barDockControlLeft.Location = new System.Drawing.Point(0, 32);
      barDockControlLeft.Manager = barManager1;
      barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
      barDockControlLeft.Size = new System.Drawing.Size(0, 568);
      //
      // barDockControlRight
      //
      barDockControlRight.CausesValidation = false;
      barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      barDockControlRight.Location = new System.Drawing.Point(800, 32);
      barDockControlRight.Manager = barManager1;
      barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
      barDockControlRight.Size = new System.Drawing.Size(0, 568);
      //
      // MenuImage16
      //
      MenuImage16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage16.ImageStream")));
      MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
      MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
      MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
      MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
      MenuImage16.Images.SetKeyName(4, "Menu16-12.png");
      //
      // panelControl1
      //
      panelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      panelControl1.Controls.Add(butYear);
      panelControl1.Controls.Add(butMonth);
      panelControl1.Controls.Add(butToday);
      panelControl1.Controls.Add(DepartmentId);
      panelControl1.Controls.Add(labelControl10);
      panelControl1.Controls.Add(UpdealerId);
      panelControl1.Controls.Add(labelControl6);
      panelControl1.Controls.Add(EndDate);
      panelControl1.Controls.Add(BeginDate);
      panelControl1.Controls.Add(labelControl2);
      panelControl1.Controls.Add(labelControl8);
      panelControl1.Controls.Add(butQuery);
      panelControl1.Controls.Add(labelControl1);
      panelControl1.Location = new System.Drawing.Point(582, 36);
      panelControl1.Margin = new System.Windows.Forms.Padding(2);
      panelControl1.Name = "panelControl1";
      panelControl1.Size = new System.Drawing.Size(216, 562);
      panelControl1.TabIndex = 13;
      //
      // butYear
      //
      butYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      butYear.Location = new System.Drawing.Point(164, 219);
      butYear.Margin = new System.Windows.Forms.Padding(2);
      butYear.Name = "butYear";
      butYear.Size = new System.Drawing.Size(40, 20);
      butYear.TabIndex = 200;
      butYear.Text = "本年";
      butYear.Click += new System.EventHandler(butYear_Click);
      //
      // butMonth
      //
      butMonth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      butMonth.Location = new System.Drawing.Point(119, 219);
      butMonth.Margin = new System.Windows.Forms.Padding(2);
      butMonth.Name = "butMonth";
      butMonth.Size = new System.Drawing.Size(40, 20);
      butMonth.TabIndex = 199;
      butMonth.Text = "本月";
      butMonth.Click += new System.EventHandler(butMonth_Click);
      //
      // butToday
      //
      butToday.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      butToday.Location = new System.Drawing.Point(74, 219);
      butToday.Margin = new System.Windows.Forms.Padding(2);
      butToday.Name = "butToday";
      butToday.Size = new System.Drawing.Size(40, 20);
      butToday.TabIndex = 198;
      butToday.Text = "今天";
      butToday.Click += new System.EventHandler(butToday_Click);
      //
      // DepartmentId
      //
      DepartmentId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      DepartmentId.EditValue = 0;
      DepartmentId.Location = new System.Drawing.Point(94, 95);
      DepartmentId.Margin = new System.Windows.Forms.Padding(2);
      DepartmentId.MenuManager = barManager1;
      DepartmentId.Name = "DepartmentId";
      DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      DepartmentId.Properties.NullText = "";
      DepartmentId.Properties.PopupView = gridView3;
      DepartmentId.Properties.ShowFooter = false;
      DepartmentId.Size = new System.Drawing.Size(110, 20);
      DepartmentId.TabIndex = 3;
      //
      // gridView3
      //
      gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      gridView3.IndicatorWidth = 40;
      gridView3.Name = "gridView3";
      gridView3.OptionsMenu.EnableColumnMenu = false;
      gridView3.OptionsMenu.EnableFooterMenu = false;
      gridView3.OptionsMenu.EnableGroupPanelMenu = false;
      gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView3.OptionsView.ShowGroupPanel = false;
      //
      // labelControl10
      //
      labelControl10.Location = new System.Drawing.Point(21, 98);
      labelControl10.Margin = new System.Windows.Forms.Padding(2);
      labelControl10.Name = "labelControl10";
      labelControl10.Size = new System.Drawing.Size(45, 14);
      labelControl10.TabIndex = 2;
      labelControl10.Text = "仓库(&S):";
      //
      // UpdealerId
      //
      UpdealerId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      UpdealerId.EditValue = 0;
      UpdealerId.Location = new System.Drawing.Point(94, 55);
      UpdealerId.Margin = new System.Windows.Forms.Padding(2);
      UpdealerId.MenuManager = barManager1;
      UpdealerId.Name = "UpdealerId";
      UpdealerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      UpdealerId.Properties.NullText = "";
      UpdealerId.Properties.PopupView = gridView4;
      UpdealerId.Properties.ShowFooter = false;
      UpdealerId.Size = new System.Drawing.Size(110, 20);
      UpdealerId.TabIndex = 1;
      //
      // gridView4
      //
      gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      gridView4.IndicatorWidth = 40;
      gridView4.Name = "gridView4";
      gridView4.OptionsMenu.EnableColumnMenu = false;
      gridView4.OptionsMenu.EnableFooterMenu = false;
      gridView4.OptionsMenu.EnableGroupPanelMenu = false;
      gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView4.OptionsView.ShowGroupPanel = false;
      //
      // labelControl6
      //
      labelControl6.Location = new System.Drawing.Point(21, 58);
      labelControl6.Margin = new System.Windows.Forms.Padding(2);
      labelControl6.Name = "labelControl6";
      labelControl6.Size = new System.Drawing.Size(58, 14);
      labelControl6.TabIndex = 0;
      labelControl6.Text = "供应商(&U):";
      //
      // EndDate
      //
      EndDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      EndDate.EditValue = null;
      EndDate.Location = new System.Drawing.Point(94, 183);
      EndDate.Margin = new System.Windows.Forms.Padding(2);
      EndDate.Name = "EndDate";
      EndDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      EndDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
      EndDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      EndDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      EndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
      EndDate.Properties.MaxValue = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
      EndDate.Properties.MinValue = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
      EndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
      EndDate.Size = new System.Drawing.Size(110, 20);
      EndDate.TabIndex = 7;
      EndDate.Tag = "销售结束日期";
      //
      // BeginDate
      //
      BeginDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      BeginDate.EditValue = null;
      BeginDate.Location = new System.Drawing.Point(94, 135);
      BeginDate.Margin = new System.Windows.Forms.Padding(2);
      BeginDate.Name = "BeginDate";
      BeginDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      BeginDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
      BeginDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      BeginDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      BeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      BeginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      BeginDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
      BeginDate.Properties.MaxValue = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
      BeginDate.Properties.MinValue = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
      BeginDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
      BeginDate.Size = new System.Drawing.Size(110, 20);
      BeginDate.TabIndex = 5;
      BeginDate.Tag = "销售开始日期";
      //
      // labelControl2
      //
      labelControl2.Location = new System.Drawing.Point(94, 162);
      labelControl2.Margin = new System.Windows.Forms.Padding(2);
      labelControl2.Name = "labelControl2";
      labelControl2.Size = new System.Drawing.Size(12, 14);
      labelControl2.TabIndex = 6;
      labelControl2.Text = "至";
      //
      // labelControl8
      //
      labelControl8.Location = new System.Drawing.Point(21, 138);
      labelControl8.Margin = new System.Windows.Forms.Padding(2);
      labelControl8.Name = "labelControl8";
      labelControl8.Size = new System.Drawing.Size(69, 14);
      labelControl8.TabIndex = 4;
      labelControl8.Text = "单据日期(&B):";
      //
      // butQuery
      //
      butQuery.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      butQuery.Location = new System.Drawing.Point(26, 506);
      butQuery.Margin = new System.Windows.Forms.Padding(2);
      butQuery.Name = "butQuery";
      butQuery.Size = new System.Drawing.Size(168, 36);
      butQuery.TabIndex = 8;
      butQuery.Text = "查询(&F)";
      butQuery.Click += new System.EventHandler(butQuery_Click);
      //
      // labelControl1
      //
      labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 13.2F);
      labelControl1.Appearance.Options.UseFont = true;
      labelControl1.Location = new System.Drawing.Point(14, 14);
      labelControl1.Margin = new System.Windows.Forms.Padding(2);
      labelControl1.Name = "labelControl1";
      labelControl1.Size = new System.Drawing.Size(72, 24);
      labelControl1.TabIndex = 0;
      labelControl1.Text = "快速查询";
      //
      // gridControl1
      //
      gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
      gridControl1.Location = new System.Drawing.Point(2, 36);
      gridControl1.MainView = gridView1;
      gridControl1.Margin = new System.Windows.Forms.Padding(2);
      gridControl1.MenuManager = barManager1;
      gridControl1.Name = "gridControl1";
      gridControl1.Size = new System.Drawing.Size(576, 562);
      gridControl1.TabIndex = 12;
      gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
      //
      // gridView1
      //
      gridView1.ColumnPanelRowHeight = 24;
      gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
      gridView1.GridControl = gridControl1;
      gridView1.IndicatorWidth = 52;
      gridView1.Name = "gridView1";
      gridView1.OptionsBehavior.FocusLeaveOnTab = true;
      gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
      gridView1.OptionsCustomization.AllowColumnMoving = false;
      gridView1.OptionsCustomization.AllowGroup = false;
      gridView1.OptionsCustomization.AllowQuickHideColumns = false;
      gridView1.OptionsMenu.EnableColumnMenu = false;
      gridView1.OptionsMenu.EnableFooterMenu = false;
      gridView1.OptionsMenu.EnableGroupPanelMenu = false;
      gridView1.OptionsNavigation.EnterMoveNextColumn = true;
      gridView1.OptionsView.ColumnAutoWidth = false;
      gridView1.OptionsView.ShowDetailButtons = false;
      gridView1.OptionsView.ShowFooter = true;
      gridView1.OptionsView.ShowGroupPanel = false;
      gridView1.RowHeight = 24;
      gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
      gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(gridView1_CustomDrawFooterCell);
      gridView1.RowCountChanged += new System.EventHandler(gridView1_RowCountChanged);
      //
      // PurchaseOrderstatisticsOrganPage
      //
      Appearance.BackColor = System.Drawing.Color.White;
      Appearance.Options.UseBackColor = true;
      AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      Controls.Add(panelControl1);
      Controls.Add(gridControl1);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      Margin = new System.Windows.Forms.Padding(3);
      Name = "PurchaseOrderstatisticsOrganPage";
      ((System.ComponentModel.ISupportInitialize)(barAndDockingController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(MenuImage24)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(MenuImage16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
      panelControl1.ResumeLayout(false);
      panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(DepartmentId.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(UpdealerId.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gridView4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(EndDate.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(EndDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(BeginDate.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(BeginDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    /// <summary>
    /// This is the container that Dispose releases and that owns the non-control components created
    /// in InitializeComponent.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// This holds the 24 px images picked by each bar button's LargeImageIndex.
    /// </summary>
    internal DevExpress.Utils.ImageCollection MenuImage24;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
    /// <summary>
    /// bitPrint starts disabled and carries popupMenu1 as its drop-down, which holds the Excel and
    /// PDF export items.
    /// </summary>
    private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.PopupMenu popupMenu1;
    /// <summary>
    /// This holds the 16 px images picked by the ImageIndex of the popup menu items.
    /// </summary>
    internal DevExpress.Utils.ImageCollection MenuImage16;
    private DevExpress.XtraBars.BarLargeButtonItem menOutExcel;
    private DevExpress.XtraBars.BarLargeButtonItem menOutPdf;
    private DevExpress.XtraBars.BarLargeButtonItem bitView;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SimpleButton butYear;
    private DevExpress.XtraEditors.SimpleButton butMonth;
    private DevExpress.XtraEditors.SimpleButton butToday;
    /// <summary>
    /// This is the depot lookup, filled in GetSystemData; 0 means no depot is selected.
    /// </summary>
    private Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit DepartmentId;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    /// <summary>
    /// This is the supplier lookup, filled in GetSystemData; 0 means no supplier is selected.
    /// </summary>
    private Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit UpdealerId;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit EndDate;
    private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit BeginDate;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.SimpleButton butQuery;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    /// <summary>
    /// This is the main result view. Its columns come from CreateColumns, not from the designer.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
  }
}
