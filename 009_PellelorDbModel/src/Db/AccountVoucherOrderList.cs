/*
 * Represents one debit or credit line of an account voucher, with change notification on every
 * setter. Equality is decided only by SubjectId. Two lines with the same SubjectId compare equal
 * and hash alike even if their amounts, remarks or ids differ, so a HashSet or Distinct keeps just
 * one line per subject.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// AccountVoucherOrderList对象
    /// </summary>
    public class AccountVoucherOrderList : IEquatable<AccountVoucherOrderList>, INotifyPropertyChanged
    {
        /// <summary>
        /// 主键
        /// </summary>
        private Int64 _id;

        /// <summary>
        /// 总帐凭证编号
        /// </summary>
        private Int64 _accountvoucherid;

        /// <summary>
        /// 科目编号
        /// </summary>
        private Int32 _subjectid;

        /// <summary>
        /// 借方金额
        /// </summary>
        private Decimal? _debit;

        /// <summary>
        /// 贷方金额
        /// </summary>
        private Decimal? _credit;

        /// <summary>
        /// 备注
        /// </summary>
        private String _remark = "";

        /// <summary>
        /// 主键
        /// </summary>
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        /// <summary>
        /// 总帐凭证编号
        /// </summary>
        public Int64 AccountVoucherOrderId
        {
            // AccountVoucherOrderId is stored in _accountvoucherid. The field name differs from
            // the property name, but the notification uses the property name.
            get { return _accountvoucherid; }
            set { _accountvoucherid = value; OnPropertyChanged("AccountVoucherOrderId"); }
        }

        /// <summary>
        /// 科目编号
        /// </summary>
        public Int32 SubjectId
        {
            get { return _subjectid; }
            set { _subjectid = value; OnPropertyChanged("SubjectId"); }
        }

        /// <summary>
        /// 借方金额
        /// </summary>
        public Decimal? Debit
        {
            // Debit and Credit are nullable, so a line can leave either side empty as null rather
            // than zero.
            get { return _debit; }
            set { _debit = value; OnPropertyChanged("Debit"); }
        }

        /// <summary>
        /// 贷方金额
        /// </summary>
        public Decimal? Credit
        {
            get { return _credit; }
            set { _credit = value; OnPropertyChanged("Credit"); }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public String Remark
        {
            get { return _remark; }
            set { _remark = value; OnPropertyChanged("Remark"); }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return base.Equals(obj);
            }
            // A non-null argument of another type becomes null through as, and Equals(null) then
            // returns false.
            return this.Equals(obj as AccountVoucherOrderList);
        }

        public override int GetHashCode()
        {
            // Hashes the decimal text of SubjectId, so equal SubjectIds give equal strings and
            // therefore equal hashes. For example, SubjectId 12 hashes the string "12".
            return this.SubjectId.ToString().GetHashCode();
        }

        public bool Equals(AccountVoucherOrderList other)
        {
            if (other == null)
            {
                // With a null argument, base.Equals compares this non-null instance by reference
                // and returns false.
                return base.Equals(other);
            }
            // Only SubjectId decides equality, which matches the rule used by GetHashCode.
            return this.SubjectId == other.SubjectId;
        }

        /// <summary>
        /// 属性改变通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
