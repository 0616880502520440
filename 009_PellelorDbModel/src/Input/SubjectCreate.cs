/*
 * Subject creation input that extends SubjectTable with a Balance defaulting to 0.00m and an
 * IsSystem flag. Both setters raise the OnPropertyChanged inherited from SubjectTable.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
    public class SubjectCreate : SubjectTable
    {
        private decimal _balance = 0.00m;
        /// <summary>
        /// 余额
        /// </summary>
        public decimal Balance {
            get { return _balance; }
            set { _balance = value;OnPropertyChanged("Balance"); }
        }

        private bool _issystem;
        /// <summary>
        /// 是否系统预设 创建不会用到
        /// </summary>
        public bool IsSystem
        {
            get { return _issystem; }
            set { _issystem = value; OnPropertyChanged("IsSystem"); }
        }
    }
}
