/*
 * Price adjustment order header that adds a DepartmentId to the fields and change notification
 * inherited from BaseOrder. Its setter raises the inherited OnPropertyChanged with the property
 * name.
 */
using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;
using System;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// AdjustPriceOrder对象
    /// </summary>
    public class AdjustPriceOrder : BaseOrder
    {
        /// <summary>
        /// 站点编号
        /// </summary>
        private Int32 _departmentid;

        /// <summary>
        /// 站点编号
        /// </summary>
        public Int32 DepartmentId
        {
            get { return _departmentid; }
            set { _departmentid = value; OnPropertyChanged("DepartmentId"); }
        }
    }
}
