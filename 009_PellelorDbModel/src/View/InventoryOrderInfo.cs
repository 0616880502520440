/*
 * Local inventory order view over InventoryOrder that adds ServerOrderId, a department name, and a
 * nullable SnapDateTime that stays null until set. Every setter stores its value first and then
 * raises a change notification.
 */
using System;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 本地盘点单
    /// </summary>
    public class InventoryOrderInfo : InventoryOrder
    {
        private long _serverorderid;
        private string _department = "";
        private DateTime? _snapdatetime;

        public long ServerOrderId { get => _serverorderid; set { _serverorderid = value; OnPropertyChanged("ServerOrderId"); } }
        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
        public DateTime? SnapDateTime { get => _snapdatetime; set { _snapdatetime = value; OnPropertyChanged("SnapDateTime"); } }
    }
}
