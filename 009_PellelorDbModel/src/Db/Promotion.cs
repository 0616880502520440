/*
 * Holds one promotion made up of several groups of fields. It has a Code, a Title, a
 * PellelorPromotionType and an optional time window. Circulation and Used are counts, Department
 * and CustomerCategory are scope text, and there are creator ids and a byte-array TimeStamp. Every
 * setter stores its value and raises PropertyChanged, TimeStamp included. CalcActualPay starts
 * true and ReturnStrategy starts at Complete. PromotionRebateList rows point back here through a
 * long PromotionId that matches this long Id.
 */
using System;
using System.ComponentModel;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 优惠信息
    /// </summary>
    public class Promotion : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing while no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private long _id;
        public long Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        private string _code = "";
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }

        private string _title = "";
        public string Title
        {
            get { return _title; }
            set { _title = value; OnPropertyChanged("Title"); }
        }

        /// <summary>
        /// Has no initializer, so Type starts at the enum's zero value, which need not be a named
        /// member.
        /// </summary>
        private PellelorPromotionType _type;
        public PellelorPromotionType Type
        {
            get { return _type; }
            set { _type = value; OnPropertyChanged("Type"); }
        }



        /// <summary>
        /// Both ends are nullable and start as null, so an open-ended window can be represented.
        /// The class does not check that BeginDateTime comes before EndDateTime.
        /// </summary>
        private DateTime? _begindatetime;
        public DateTime? BeginDateTime
        {
            get { return _begindatetime; }
            set { _begindatetime = value; OnPropertyChanged("BeginDateTime"); }
        }

        private DateTime? _enddatetime;
        public DateTime? EndDateTime
        {
            get { return _enddatetime; }
            set { _enddatetime = value; OnPropertyChanged("EndDateTime"); }
        }

        /// <summary>
        /// Circulation and Used are independent ints that start at 0. Nothing in this class stops
        /// Used from exceeding Circulation, so any cap has to be enforced by callers.
        /// </summary>
        private int _circulation;
        public int Circulation
        {
            get { return _circulation; }
            set { _circulation = value; OnPropertyChanged("Circulation"); }
        }

        private bool _calcactualpay = true;

        /// <summary>
        /// 计算订单实付
        /// </summary>
        public bool CalcActualPay
        {
            get { return _calcactualpay; }
            set { _calcactualpay = value; OnPropertyChanged("CalcActualPay"); }
        }

        private int _used;
        public int Used
        {
            get { return _used; }
            set { _used = value; OnPropertyChanged("Used"); }
        }

        /// <summary>
        /// 授权部门
        /// </summary>
        private string _department = "";
        /// <summary>
        /// Department and CustomerCategory are single free-text values, empty by default.
        /// </summary>
        public string Department
        {
            get { return _department; }
            set { _department = value; OnPropertyChanged("Department"); }
        }

        private string _customercategory = "";
        public string CustomerCategory
        {
            get { return _customercategory; }
            set { _customercategory = value; OnPropertyChanged("CustomerCategory"); }
        }

        /// <summary>
        /// CreateUserId and RegisterId are separate ints, both 0 until assigned.
        /// </summary>
        private int _createuserid;
        public int CreateUserId
        {
            get { return _createuserid; }
            set { _createuserid = value; OnPropertyChanged("CreateUserId"); }
        }

        private int _registerid;
        public int RegisterId
        {
            get { return _registerid; }
            set { _registerid = value; OnPropertyChanged("RegisterId"); }
        }

        private DateTime? _createdatetime;
        public DateTime? CreateDateTime
        {
            get { return _createdatetime; }
            set { _createdatetime = value; OnPropertyChanged("CreateDateTime"); }
        }

        /// <summary>
        /// Unlike the TimeStamp on PersonnelReward, this one notifies when set. The array is stored
        /// by reference, so changing its bytes in place raises nothing.
        /// </summary>
        private byte[] _timestamp;
        public byte[] TimeStamp
        {
            get { return _timestamp; }
            set { _timestamp = value; OnPropertyChanged("TimeStamp"); }
        }


        /// <summary>
        /// New promotions start as Complete.
        /// </summary>
        private PellelorPromotionReturnStrategy _returnstrategy = PellelorPromotionReturnStrategy.Complete;
        public PellelorPromotionReturnStrategy ReturnStrategy
        {
            get { return _returnstrategy; }
            set { _returnstrategy = value; OnPropertyChanged("ReturnStrategy"); }
        }


    }
}
