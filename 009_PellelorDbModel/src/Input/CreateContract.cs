/*
 * Input for creating or signing an employee's contract, with its own INotifyPropertyChanged. Every
 * setter stores the value and raises PropertyChanged with the property name, even when the value
 * is the same. Dates are nullable and start unset, wages start at 0.00, and department, duty, work
 * address and remark are free text that starts empty. The dates are independent fields: nothing in
 * the class relates BeginDate, TrialEndDate and EndDate to one another.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建合同
    /// </summary>
    public class CreateContract : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private int _id;
        private int _workid;
        private string _no = "";
        private DateTime? _signingdate;
        private DateTime? _begindate;
        private DateTime? _enddate;
        private DateTime? _trialenddate;
        private decimal _trialwages = 0.00M;
        private decimal _wages = 0.00M;
        private string _department = "";
        private string _duty = "";
        private string _workaddress = "";
        private string _remark = "";

        /// <summary>
        /// 合同编号：签订时为员工待签订/待续签的那一份
        /// </summary>
        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        /// <summary>
        /// 员工工号
        /// </summary>
        public int WorkId { get => _workid; set { _workid = value; OnPropertyChanged("WorkId"); } }
        /// <summary>
        /// No is the contract number as text, kept apart from the integer Id.
        /// </summary>
        public string No { get => _no; set { _no = value; OnPropertyChanged("No"); } }
        public DateTime? SigningDate { get => _signingdate; set { _signingdate = value; OnPropertyChanged("SigningDate"); } }
        public DateTime? BeginDate { get => _begindate; set { _begindate = value; OnPropertyChanged("BeginDate"); } }
        public DateTime? EndDate { get => _enddate; set { _enddate = value; OnPropertyChanged("EndDate"); } }
        public DateTime? TrialEndDate { get => _trialenddate; set { _trialenddate = value; OnPropertyChanged("TrialEndDate"); } }
        public decimal TrialWages { get => _trialwages; set { _trialwages = value; OnPropertyChanged("TrialWages"); } }
        public decimal Wages { get => _wages; set { _wages = value; OnPropertyChanged("Wages"); } }
        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
        public string Duty { get => _duty; set { _duty = value; OnPropertyChanged("Duty"); } }
        public string WorkAddress { get => _workaddress; set { _workaddress = value; OnPropertyChanged("WorkAddress"); } }
        public string Remark { get => _remark; set { _remark = value; OnPropertyChanged("Remark"); } }
    }
}
