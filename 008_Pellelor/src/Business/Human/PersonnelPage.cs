/*
 * Shows staff by department, with a department tree on the left and a personnel grid on the right.
 * Focusing a tree node queries that department's staff and wraps the list in a filter helper kept
 * in _Filter. The filter combo then narrows the rows by quit status and by the focused department.
 * Toolbar items are enabled from the row count and permission flags. Edit, view and quit open
 * dialogs, and their results are written back into the bound row object instead of reloading the
 * list. Printing uses a report layout file from settings and falls back to plain grid printing
 * when that file is missing.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using Pellelor.Business.Human.Personnel;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Db.Utils;
using static Pellelor.Limit.Com;
using TorsaZo.Class;
using TorsaZo.Data;
using TorsaZo.Input;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PersonnelInfo = Pellelor.Db.Model.View.PersonnelInfo;

namespace Pellelor.Business.Human
{
  public partial class PersonnelPage : Controls.PellelorControls.Pages.TabPage
  {
    /// <summary>
    /// Rebuilt on every department focus and on every query click. It stays null until a node is
    /// focused, and bitFilter_EditValueChanged does nothing while it is null.
    /// </summary>
    PellelorFilterHelper<PersonnelInfo> _Filter;

    public PersonnelPage()
    {
      InitializeComponent();
      this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
      // Columns are built before the tree, so any data loaded when a tree node takes focus meets
      // an already configured view.
      this.CreateColumns();
      this.CreateTree();
    }

    void CreateColumns()
    {
      // Columns holds a layout chosen through bitView. When it is set, that layout is reapplied;
      // otherwise the Personnel default is built and stored for later reuse.
      if (Columns != null)
      {
        PellelorGridViewHelper.CreateColumns(gridView1, Columns);
      }
      else
      {
        Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.Personnel);
      }
    }

    /// <summary>
    /// 创建树
    /// </summary>
    void CreateTree()
    {
      // If this query fails, the message is shown and the tree stays empty. No node can then be
      // focused, so the grid is never bound.
      var resp = new DbCommon().QueryDepartments(PellelorDepartmentType.Staff,true);
      if (!resp.Succeed)
      {
        resp.showMessage();
        return;
      }
      var list = resp.Value.deserializeObject<List<DepartmentSelectInfo>>();
      // The root node carries Id 0. The filter lambdas treat an Id of 0 or less as meaning no
      // department restriction.
      var rootNode = this.trlList.AppendNode(new object[] { 0, "部门" }, null);

      if (list != null)
      {
        foreach (var item in list)
        {
          this.trlList.AppendNode(new object[] { item.Id, item.Department }, rootNode);
        }
      }
      this.trlList.ExpandAll();
      list?.Clear();
      list = null;
    }


    /// <summary>
    /// Returns null after showing the message when the query fails, and the filter helper is then
    /// built over that null.
    /// </summary>
    BindingList<PersonnelInfo> QueryData(int departmentId)
    {
      var resp = new Db.Data.Personnel().QueryList(departmentId, true);
      if (!resp.Succeed)
      {
        resp.showMessage();
        return null;
      }
      return resp.Value.deserializeObject<BindingList<PersonnelInfo>>();
    }

    private void trlList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
      if (e.Node != null)
      {
        // A new focus applies only the QuitDate == null condition, whatever the combo shows.
        // bitQuery, by contrast, reapplies the combo choice.
        _Filter = new PellelorFilterHelper<Db.Model.View.PersonnelInfo>(this.gridControl1, QueryData(Convert.ToInt32(e.Node.GetValue("Id"))));
        _Filter.Filter(x => x.QuitDate == null);
      }
    }

    private void gridView1_RowCountChanged(object sender, EventArgs e)
    {
      var rowCount = this.gridView1.RowCount > 0;
      this.bitEdit.Enabled = rowCount && Limit.Com.Limit.Personnel.Edited;
      this.bitPrint.Enabled = rowCount && Limit.Com.Limit.Personnel.Print.AllowPrint;
      this.meuOutExcel.Enabled = rowCount && Limit.Com.Limit.Personnel.Print.AllowExport;
      this.meuOutPdf.Enabled = rowCount && Limit.Com.Limit.Personnel.Print.AllowExport;
      this.meuPrint.Enabled = rowCount && Limit.Com.Limit.Personnel.Print.AllowPrint;
      // This ignores whether the focused row has already quit. gridView1_FocusedRowObjectChanged
      // sets bitQuit per row.
      this.bitQuit.Enabled = rowCount && Limit.Com.Limit.Personnel.Quited;
    }

    private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Queries the focused department again and keeps the filter combo's choice.
      if (this.trlList.FocusedNode != null)
      {
        _Filter = new PellelorFilterHelper<PersonnelInfo>(this.gridControl1, QueryData(Convert.ToInt32(this.trlList.FocusedNode.GetValue("Id"))));
        bitFilter_EditValueChanged(this.bitFilter, EventArgs.Empty);
      }
    }

    private void bitView_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        // The dialog starts from the current layout. On OK with a GridViewColumns value, that
        // layout replaces Columns and CreateColumns reapplies it.
        using (var frm = new ViewForm(PellelorFormType.Personnel, this.Columns))
        {
          if (frm.ShowDialog() == DialogResult.OK)
          {
            if (frm.Value is GridViewColumns columns)
            {
              this.Columns = columns;
              this.CreateColumns();
            }
          }
        }
      }
      catch (ObjectDisposedException)
      {
      }
     catch (Exception ex)
      {
        // ObjectDisposedException is swallowed above. For other exceptions, HandleException
        // decides whether to rethrow.
        if (ex.HandleException()) throw;
      }
    }

    private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (this.gridView1.FocusedRowHandle >= 0)
      {
        if (this.gridView1.GetFocusedRow() is PersonnelInfo info)
        {
          try
          {
            // The mode follows the quit status: a row with QuitDate null opens as Edited, and a
            // row with a quit date opens as QueryEdited.
            using (var frm = new NewPersonnel(info.QuitDate == null ? PellelorFormEditType.Edited : PellelorFormEditType.QueryEdited, info, info.Id))
            {
              if (frm.ShowDialog() == DialogResult.OK)
              {
                if (frm.Value is Db.Model.Db.Personnel per)
                {
                  // Copies the saved record onto the bound row object, then refreshes that row, so
                  // no new query is made.
                  per.copyTo(info);
                  this.gridView1.UpdateCurrentRow();
                }
              }
            }
          }
          catch (ObjectDisposedException)
          {
          }
         catch (Exception ex)
          {
            if (ex.HandleException()) throw;
          }
        }
      }
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
      MouseEventArgs ea = e as DXMouseEventArgs;
      GridHitInfo info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(ea.Location);
      // Only hits on a row or a cell open the QueryEdited form, so double-clicks on headers or
      // empty space do nothing.
      if (info.InRow || info.InRowCell)
      {
        try
        {
          if (this.gridView1.GetFocusedRow() is PersonnelInfo item)
          {
            using (var frm = new NewPersonnel(PellelorFormEditType.QueryEdited, item, item.Id))
            {
              frm.ShowDialog();
           
            }
          }
        }
        catch (ObjectDisposedException)
        {
        }
       catch (Exception ex)
        {
          if (ex.HandleException()) throw;
        }
      }
    }

    private void bitFilter_EditValueChanged(object sender, EventArgs e)
    {
      if (_Filter != null)
      {
        // Matches the combo's literal item texts. "显示全部" and any other value fall to default,
        // which removes the condition. Example: with the root (Id 0) focused, the in-service
        // choice keeps QuitDate == null rows from every department; with a node of Id 5, it also
        // requires DepartmentId == 5.
        switch (this.bitFilter.EditValue.ToString())
        {
          case "仅显示在职人员":
            // The focused node's Id is read again each time the lambda is evaluated, not captured
            // once.
            _Filter.Filter(x => x.QuitDate == null && (trlList.FocusedNode.GetValue("Id").getValue<int>() >0?x.DepartmentId == this.trlList.FocusedNode.GetValue("Id").getValue<int>():true));
            break;
          case "仅显示离职人员":
            _Filter.Filter(x => x.QuitDate != null && (trlList.FocusedNode.GetValue("Id").getValue<int>() > 0 ? x.DepartmentId == this.trlList.FocusedNode.GetValue("Id").getValue<int>() : true));
            break;
          default:
            _Filter.Filter();
            break;
        }
      }
    }

    private void bitQuit_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (this.gridView1.FocusedRowHandle >= 0)
      {
        try
        {
          if (this.gridView1.GetFocusedRow() is PersonnelInfo item)
          {
            // The dialog gets the entry date, and its Value is converted to the quit date.
            using (var frm = new QuitForm(item.EntryDate))
            {
              if (frm.ShowDialog() == DialogResult.OK)
              {
                var date = Convert.ToDateTime(frm.Value);
                // The previous quit date is kept so that a failed update can restore the bound
                // row.
                var oldQuitDate = item.QuitDate;
                item.QuitDate = date;

                // The row is copied into a fresh Personnel record and sent with empty old
                // certificate, education and work lists.
                var edited = new Db.Model.Db.Personnel();
                item.copyTo(edited);
                var resp = new Db.Data.Personnel().Update(new UpdatePersonnel {
                  Personnel=edited,
                  OldCertificateList=new List<PersonnelCertificate>(),
                  OldEducationList= new List<PersonnelEducation>(),
                  OldWorkList= new List<PersonnelWork>(),
                });
                if (!resp.Succeed)
                {
                  // Rolls the in-memory row back, so the grid does not show a quit date that was
                  // not saved.
                  item.QuitDate = oldQuitDate;
                  resp.showMessage();
                  return;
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
          if (ex.HandleException()) throw;
        }
      }
    }

    private void meuPrint_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrintGrid(this.gridView1, "员工列表",Limit.Com.Setting.Printer.ReportPrinter);
    }

    private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
    {
      ExpExportGrid(this.gridView1, User.Company, "员工列表", PellelorExportExt.Excel);
    }

    private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
    {
      ExpExportGrid(this.gridView1, User.Company, "员工列表", PellelorExportExt.Pdf);
    }

    private void gridView1_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
    {
      var prt = e.Row as PersonnelInfo;
      if (prt != null)
      {
        // Quit is enabled only for an in-service row (QuitDate null) and only with the Quited
        // permission. When the row object is null, the previous state is kept.
        this.bitQuit.Enabled = prt.QuitDate==null && Limit.Com.Limit.Personnel.Quited;
      }
    }

    private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Closing the editor and updating the current row commit any pending change before the data
      // source is read.
      this.gridView1.CloseEditor();
      this.gridView1.UpdateCurrentRow();

      // Nothing is printed unless the grid's data source is a non-empty
      // BindingList<PersonnelInfo>.
      var list = this.gridControl1.DataSource as BindingList<PersonnelInfo>;
      if (list != null && list.Any())
      {
        #region 获取报表配置
        PellelorReportPathItem reportPath = Limit.Com.Setting.ReportPath.Personnel;
        #endregion
        #region 获取数据
        // Header values come from the current user and the report settings, and the rows are cast
        // to PersonnelListInfo for the report.
        var srcData = new PersonnelList
        {
          OrderInfo = new TorsaZo.Data.PersonnelInfo
          {
            CompanyImage = User.MerchantLogo,
            Company = reportPath.Title,
            CreateUserName = User.UserName,
            PrintDate = Date,
          },
          SourceList = list.castTo<PersonnelListInfo>(),
        };
        #endregion
        #region 获取报表
        // With no layout file at the configured path, the grid itself is printed instead.
        if (!File.Exists(reportPath.Path))
        {
          this.PrintGrid(this.gridView1, "员工列表",Limit.Com.Setting.Printer.ReportPrinter);
          return;
        }


        try
        {
          // The layout is loaded from file, then given the data, the printer, and the page size
          // and margins from the report settings, before a preview with the configured copy count.
          var report = (XtraReport)XtraReport.FromFile(reportPath.Path, true);
          report.DataSource = srcData;
          report.PrinterName = Limit.Com.Setting.Printer.ReportPrinter;
          report.PageSize = new System.Drawing.Size(reportPath.Width, reportPath.Height);
          report.Margins = new System.Drawing.Printing.Margins(reportPath.Left
                        , reportPath.Right, reportPath.Top, reportPath.Bottom);
          new PellelorPrintHelper().PrintPreview(report, PaperKind.Custom, reportPath.PrintCopies, "");
        }
        catch (Exception ex)
        {
          // Only the message is carried into the new exception; the original type and stack trace
          // are not.
          throw new Exception(ex.Message);
        }

        #endregion

      }
    }
  }
}
