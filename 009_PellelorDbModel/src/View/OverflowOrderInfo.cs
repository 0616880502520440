/*
 * Adds a Department name to OverflowOrder. The setter raises the inherited OnPropertyChanged on
 * every assignment.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class OverflowOrderInfo : OverflowOrder
    {
        private string _department = string.Empty;
        public string Department { get => _department; set { _department = value; OnPropertyChanged(nameof(Department)); } }
    }
}
