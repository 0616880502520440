using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// Support order plus department names for display.
    /// </summary>
    public class SupportOrderInfo : SupportOrder
    {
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

        private string _lastdepartment = "";
        /// <summary>
        /// 末级部门
        /// </summary>
        public string LastDepartment
        {
            get
            {
                return _lastdepartment;
            }
            set
            {
                _lastdepartment = value;
                OnPropertyChanged(nameof(LastDepartment));
            }
        }

        /// <summary>
        /// Both default to None (无操作) and are plain auto-properties, so unlike the department fields,
        /// changing them raises no PropertyChanged.
        /// </summary>
        public PellelorSupportProcessType ProcessType { get; set; } = PellelorSupportProcessType.None;

        /// <summary>
        /// 是否已经换货或是否已退货
        /// </summary>
        public PellelorSupportProcessType HasExChangedOrReturned { get; set; } = PellelorSupportProcessType.None;
    }
}
