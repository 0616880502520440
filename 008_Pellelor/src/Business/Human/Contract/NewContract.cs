/*
 * Dialog that creates a new employee contract from a ContractInfo passed in. The constructor
 * copies it into a Contract record, binds the editors to that record and loads the department and
 * duty lookups. Both confirm buttons check the required fields and the date order, then Save sends
 * a CreateContract built from the bound record and stores the returned id in Value. The print
 * button also previews the contract report, but only after a successful save. Setting DialogResult
 * to None on any failure keeps the dialog open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Limit;
using TorsaZo.Input;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Pellelor.Business.Human.Contract
{
    /// <summary>
    /// 新员工合同
    /// </summary>
    public partial class NewContract : BaseEditDialog
    {
        /// <summary>
        /// Record that every bound editor updates on each change; Save and Print read it directly
        /// instead of reading the controls.
        /// </summary>
        private Db.Model.Db.Contract _Contract = new Db.Model.Db.Contract();
        /// <summary>
        /// Entry date from the ContractInfo; it is the lower bound for the trial end date and is
        /// printed on the report.
        /// </summary>
        private DateTime? _EntryDate;

        /// <summary>
        /// 新员工合同
        /// </summary>
        public NewContract()
        {
            InitializeComponent();

            // SetStyle needs the controls created by InitializeComponent; the date editors show
            // year-month-day and the two wage fields use money display.
            SigningDate.SetStyle(PellelorTextDisplay.YYYYMMDD, true, false);
            BeginDate.SetStyle(PellelorTextDisplay.YYYYMMDD, true, false);
            EndDate.SetStyle(PellelorTextDisplay.YYYYMMDD, true, false);
            TrialEndDate.SetStyle(PellelorTextDisplay.YYYYMMDD, true, false);
            WorkAddress.SetStyle(Enums.PellelorTextDisplay.Text);
            Wages.SetStyle(Enums.PellelorTextDisplay.Money);
            TrialWages.SetStyle(Enums.PellelorTextDisplay.Money);
        }

        /// <summary>
        /// 新员工合同
        /// </summary>
        /// <param name="edittype"></param>
        /// <param name="info"></param>
        public NewContract(PellelorFormEditType edittype, ContractInfo info) : this()
        {
            this.EditType = edittype;
            // Copying into _Contract must come before Bindding, so the editors open with the
            // passed-in values rather than empty ones.
            info.copyTo(_Contract);
            // Employee number and name are only set as text, not bound; Save reads the name back
            // from UserName.
            WorkId.Text = info.WorkId.ToString();
            UserName.Text = info.Name;
            _EntryDate = info.EntryDate;
            Bindding();
            GetSystemData();
        }

        private void GetSystemData()
        {
            // Production departments are loaded first; if either query fails, its message is shown
            // and neither lookup gets a data source.
            var result = new DbCommon().QueryDepartments(PellelorDepartmentType.Production, true);
            if (!result.Succeed)
            {
                result.showMessage();
                return;
            }
            var departments = result.Value.deserializeObject<List<Db.Model.View.DepartmentSelectInfo>>();

            result = new DbCommon().QueryPersonnelCom(PellelorPersonnelComType.Duty, true);

            if (!result.Succeed)
            {
                result.showMessage();
                return;
            }
            var duties = result.Value.deserializeObject<List<PersonnelCom>>();

            // ValueMember is the department name, so the bound Contract.Department receives the
            // name, not the Id column.
            Department.Properties.DataSource = departments;
            Department.Properties.View.Columns.Add(new GridColumn() { Caption = "Id", FieldName = "Id" });
            Department.Properties.View.Columns.Add(new GridColumn() { Caption = "拼音码", FieldName = "Pym", Visible = true });
            Department.Properties.View.Columns.Add(new GridColumn() { Caption = "部门", FieldName = "Department", Visible = true });

            Department.Properties.ValueMember = "Department";
            Department.Properties.DisplayMember = "Department";

            Duty.Properties.DataSource = duties;
            Duty.Properties.View.Columns.Add(new GridColumn() { Caption = "Id", FieldName = "Id" });
            Duty.Properties.View.Columns.Add(new GridColumn() { Caption = "编码", FieldName = "Code", Visible = true });
            Duty.Properties.View.Columns.Add(new GridColumn() { Caption = "岗位名称", FieldName = "Value", Visible = true });

            // Likewise the bound Contract.Duty receives the duty name from the Value column.
            Duty.Properties.ValueMember = "Value";
            Duty.Properties.DisplayMember = "Value";
        }

        private void Bindding()
        {
            // OnPropertyChanged pushes every edit into _Contract at once; the date bindings turn
            // on formatting so EditValue converts to the record's date properties.
            No.DataBindings.Add("Text", _Contract, "No", false, DataSourceUpdateMode.OnPropertyChanged);
            TrialEndDate.DataBindings.Add("EditValue", _Contract, "TrialEndDate", true, DataSourceUpdateMode.OnPropertyChanged);
            BeginDate.DataBindings.Add("EditValue", _Contract, "BeginDate", true, DataSourceUpdateMode.OnPropertyChanged);
            EndDate.DataBindings.Add("EditValue", _Contract, "EndDate", true, DataSourceUpdateMode.OnPropertyChanged);
            Department.DataBindings.Add("EditValue", _Contract, "Department", false, DataSourceUpdateMode.OnPropertyChanged);
            Duty.DataBindings.Add("EditValue", _Contract, "Duty", false, DataSourceUpdateMode.OnPropertyChanged);
            WorkAddress.DataBindings.Add("Text", _Contract, "WorkAddress", false, DataSourceUpdateMode.OnPropertyChanged);
            TrialWages.DataBindings.Add("Text", _Contract, "TrialWages", false, DataSourceUpdateMode.OnPropertyChanged);
            Wages.DataBindings.Add("Text", _Contract, "Wages", false, DataSourceUpdateMode.OnPropertyChanged);
            SigningDate.DataBindings.Add("EditValue", _Contract, "SigningDate", true, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Contract, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Required fields; when InvalidInput returns false the handler stops before any date
            // is parsed.
            var list = new List<Control>();
            list.Add(No);
            list.Add(SigningDate);
            list.Add(BeginDate);
            list.Add(EndDate);
            list.Add(TrialEndDate);
            list.Add(Duty);
            if (!InvalidInput(list))
                return;
            // Today is formatted as yyyy-MM-dd and parsed again to drop the time part, so a
            // signing date equal to today passes even late in the day; the signing date must also
            // not be after the end date.
            if (DateTime.Compare(DateTime.Parse(SigningDate.Text), DateTime.Parse(Com.Date.ToString("yyyy-MM-dd"))) < 0 || DateTime.Parse(SigningDate.Text) > DateTime.Parse(EndDate.Text))
            {
                this.ShowMessage("签订日期需大于或等于当前日期并小于等于合同结束日期，请重新输入!", MessageBoxIcon.Asterisk);
                // Resetting DialogResult to None keeps the dialog open so the input can be
                // corrected.
                DialogResult = DialogResult.None;
                return;
            }

            // The end date must be on or after both the begin date and the trial end date; equal
            // dates pass, because only a negative comparison fails.
            if (DateTime.Compare(DateTime.Parse(EndDate.Text), DateTime.Parse(BeginDate.Text)) < 0 || DateTime.Compare(DateTime.Parse(EndDate.Text), DateTime.Parse(TrialEndDate.Text)) < 0)
            {
                DialogResult = DialogResult.None;
                this.ShowMessage("结束日期需大于或等于起始日期和试用期结束日期,请重新输入!", MessageBoxIcon.Asterisk);
                return;
            }
            // The trial end must lie between the entry date and the end date, both inclusive; for
            // example, a trial end equal to the end date gives Compare 0 and passes.
            if (DateTime.Compare(DateTime.Parse(TrialEndDate.Text), _EntryDate.getValue<DateTime>()) < 0 || DateTime.Compare(DateTime.Parse(TrialEndDate.Text), DateTime.Parse(EndDate.Text)) > 0)
            {
                DialogResult = DialogResult.None;
                this.ShowMessage("试用结束日期需大于或等于入职日期并小于或等于合同结束日期,请重新输入!", MessageBoxIcon.Asterisk);
                return;
            }
            Save();
        }

        private bool Save()
        {
            // Builds the create request from the bound record; returning true lets the print path
            // continue only once the record exists.
            var createInfo = new Db.Model.Input.CreateContract();
            _Contract.copyTo(createInfo);
            // On failure the message is shown and DialogResult is reset, so the dialog stays open
            // with the user's input intact.
            var result = new Db.Data.Contract().Create(createInfo, true);
            if (!result.Succeed)
            {
                result.showMessage();
                DialogResult = DialogResult.None;
                return false;
            }
            var info = new ContractInfo();
            _Contract.copyTo(info);
            // The create result is deserialized as a string dictionary, and its "id" entry becomes
            // the new contract's Id; the caller reads the finished ContractInfo from Value.
            info.Id = Convert.ToInt32(result.Value.deserializeObject<Dictionary<string, string>>()["id"]);
            info.Name = UserName.Text;
            this.Value = info;
            return true;
        }

        private void butPrintAndOk_Click(object sender, EventArgs e)
        {
            var list = new List<Control>();
            list.Add(No);
            list.Add(SigningDate);
            list.Add(BeginDate);
            list.Add(EndDate);
            list.Add(TrialEndDate);
            list.Add(Duty);
            if (!InvalidInput(list))
                return;
            // Here the signing date is checked only against today, followed by the same end-date
            // and trial-date checks as in butOk_Click.
            if (DateTime.Compare(DateTime.Parse(SigningDate.Text), DateTime.Parse(Com.Date.ToString("yyyy-MM-dd"))) < 0)
            {
                this.ShowMessage("签订日期需大于或等于当前日期，请重新输入!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }

            if (DateTime.Compare(DateTime.Parse(EndDate.Text), DateTime.Parse(BeginDate.Text)) < 0 || DateTime.Compare(DateTime.Parse(EndDate.Text), DateTime.Parse(TrialEndDate.Text)) < 0)
            {
                DialogResult = DialogResult.None;
                this.ShowMessage("结束日期需大于或等于起始日期和试用期结束日期,请重新输入!", MessageBoxIcon.Asterisk);
                return;
            }
            if (DateTime.Compare(DateTime.Parse(TrialEndDate.Text), _EntryDate.getValue<DateTime>()) < 0 || DateTime.Compare(DateTime.Parse(TrialEndDate.Text), DateTime.Parse(EndDate.Text)) > 0)
            {
                DialogResult = DialogResult.None;
                this.ShowMessage("试用结束日期需大于或等于入职日期并小于或等于合同结束日期,请重新输入!", MessageBoxIcon.Asterisk);
                return;
            }

            // Printing runs only after a successful save, so a print failure leaves the stored
            // contract in place.
            if (Save())
            {
                Print(_Contract);
            }
        }

        private void Print(Db.Model.Db.Contract contract)
        {
            // The template path comes from the contract report settings; if the file is missing,
            // the contract is already saved and the dialog stays open.
            string path = Limit.Com.Setting.ReportPath.Contract.Path;
            if (!File.Exists(path))
            {
                this.ShowMessage("报表模板文件不存在,打印无法继续!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            try
            {
                // The template is loaded from file, and the contract data reaches it through
                // report.Tag as a Reports.Input.Contract.
                XtraReport report = XtraReport.FromFile(path, true);
                Reports.Input.Contract info = new Reports.Input.Contract();//合同信息
                // Copies the bound contract fields, then adds the company title and logo, the
                // printing user and the print time from the global settings.
                contract.copyTo(info.OrderInfo);
                info.OrderInfo.Company = Com.Setting.ReportPath.Contract.Title;
                info.OrderInfo.CompanyImage = Com.User.MerchantLogo;
                info.OrderInfo.PrintUserName = Com.User.UserName;
                info.OrderInfo.PrintDateTime = Com.Date;
                info.OrderInfo.EntryDate = this._EntryDate;

                report.Tag = info;

                report.PrinterName = Com.Setting.Printer.DocumentPrinter;

                // Page size and margins come from the contract report settings; the preview then
                // opens with A4 and the configured number of copies.
                report.PageSize = new Size(Com.Setting.ReportPath.Contract.Width, Com.Setting.ReportPath.Contract.Height);
                report.Margins = new Margins(Com.Setting.ReportPath.Contract.Left, Com.Setting.ReportPath.Contract.Right, Com.Setting.ReportPath.Contract.Top, Com.Setting.ReportPath.Contract.Bottom);

                PellelorPrintHelper pellelorPrintHelper = new PellelorPrintHelper();
                pellelorPrintHelper.PrintPreview(report, PaperKind.A4, Com.Setting.ReportPath.Contract.PrintCopies);
            }
            catch (Exception e)
            {
                // Any exception while loading or previewing the report is shown as a message; the
                // contract saved earlier is not affected.
                XtraMessageBox.Show(this, e.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

    }
}
