/*
 * A notifying row for an after-sales order query. It holds the id, completed code, processing
 * date, department, customer and contact number, process type, quantity, customer and
 * initial-check descriptions, on-site type, remark, operator and order state. It raises
 * PropertyChanged through its own OnPropertyChanged helper, which every setter calls after storing
 * its value. Nothing is computed. The only non-trivial defaults are the three enums: ProcessType
 * and IsInOrOutSite start at None, and State starts at End.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class SupportOrderQueryInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until something subscribes; the ?. in the helper below makes raising with no
        /// subscriber a no-op.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter passes nameof its own property, so the event name follows a rename. A
        /// hand-typed string that differed from the property name would simply go unmatched by
        /// bindings.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// A long id, matching StockOrderQueryInfo rather than the int ids of the statistics rows.
        /// </summary>
        private long _id;
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        /// <summary>
        /// Starts as "", like every string here, so an unfilled row shows empty text; null can
        /// still be assigned.
        /// </summary>
        private string _code = "";
        /// <summary>
        /// 已完成的单号
        /// </summary>
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
                OnPropertyChanged(nameof(Code));
            }
        }

        /// <summary>
        /// Nullable, so a row with no processing date carries null; code that sorts or formats by
        /// Date must handle that case.
        /// </summary>
        private DateTime? _date;
        /// <summary>
        /// 处理日期
        /// </summary>
        public DateTime? Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
                OnPropertyChanged(nameof(Date));
            }
        }

        private string _createdepartment = "";
        /// <summary>
        /// 部门
        /// </summary>
        public string CreateDepartment
        {
            get
            {
                return _createdepartment;
            }
            set
            {
                _createdepartment = value;
                OnPropertyChanged(nameof(CreateDepartment));
            }
        }

        private string _customer = "";
        /// <summary>
        /// 客户
        /// </summary>
        public string Customer
        {
            get
            {
                return _customer;
            }
            set
            {
                _customer = value;
                OnPropertyChanged(nameof(Customer));
            }
        }

        private string _mobile = "";
        /// <summary>
        /// 联系方式
        /// </summary>
        public string Mobile
        {
            get
            {
                return _mobile;
            }
            set
            {
                _mobile = value;
                OnPropertyChanged(nameof(Mobile));
            }
        }

        /// <summary>
        /// Defaults to None, so a row whose process type was never loaded shows as 无操作.
        /// </summary>
        private PellelorSupportProcessType _processtype = PellelorSupportProcessType.None;
        /// <summary>
        /// 批量替补换
        /// </summary>
        public PellelorSupportProcessType ProcessType
        {
            get
            {
                return _processtype;
            }
            set
            {
                _processtype = value;
                OnPropertyChanged(nameof(ProcessType));
            }
        }

        /// <summary>
        /// Stored as given; nothing here ties it to ProcessType or State.
        /// </summary>
        private int _qty;
        /// <summary>
        /// 数量
        /// </summary>
        public int Qty
        {
            get
            {
                return _qty;
            }
            set
            {
                _qty = value;
                OnPropertyChanged(nameof(Qty));
            }
        }

        /// <summary>
        /// CustomerDescription and InitialDescription are independent texts; setting one leaves the
        /// other unchanged.
        /// </summary>
        private string _customerdescription = "";
        /// <summary>
        /// 客户描述
        /// </summary>
        public string CustomerDescription
        {
            get
            {
                return _customerdescription;
            }
            set
            {
                _customerdescription = value;
                OnPropertyChanged(nameof(CustomerDescription));
            }
        }

        private string _initialdescription = "";
        /// <summary>
        /// 初检描述
        /// </summary>
        public string InitialDescription
        {
            get
            {
                return _initialdescription;
            }
            set
            {
                _initialdescription = value;
                OnPropertyChanged(nameof(InitialDescription));
            }
        }

        /// <summary>
        /// Defaults to None (未填写) until the row is filled.
        /// </summary>
        private PellelorSupportSiteType _isinoroutsite = PellelorSupportSiteType.None;
        /// <summary>
        /// 内外勤
        /// </summary>
        public PellelorSupportSiteType IsInOrOutSite
        {
            get
            {
                return _isinoroutsite;
            }
            set
            {
                _isinoroutsite = value;
                OnPropertyChanged(nameof(IsInOrOutSite));
            }
        }

        private string _remark = "";
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                _remark = value;
                OnPropertyChanged(nameof(Remark));
            }
        }

        /// <summary>
        /// Holds the operator as display text, not an id.
        /// </summary>
        private string _createuser = "";
        /// <summary>
        /// 操作员
        /// </summary>
        public string CreateUser
        {
            get
            {
                return _createuser;
            }
            set
            {
                _createuser = value;
                OnPropertyChanged(nameof(CreateUser));
            }
        }

        /// <summary>
        /// Defaults to End, unlike ProcessType. A row built without setting State reads as
        /// completed, so code that creates rows in any other state must set it.
        /// </summary>
        private PellelorOrderState _state = PellelorOrderState.End;
        /// <summary>
        /// 单据状态
        /// </summary>
        public PellelorOrderState State
        {
            get
            {
                return _state;
            }
            set
            {
                // Like every setter here, it notifies even when the same state is assigned again.
                _state = value;
                OnPropertyChanged(nameof(State));
            }
        }
    }
}
