/*
 * Stored contract record that extends CreateContract with a nullable dissolve date, a nullable
 * creation time, free-form content and a timestamp.
 */
using Pellelor.Db.Model.Input;
using System;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// The first three added properties raise the OnPropertyChanged inherited from CreateContract.
    /// TimeStamp is a plain auto-property and raises no notification.
    /// </summary>
    public class Contract : CreateContract
    {
        /// <summary>
        /// 截止时间
        /// </summary>
        private DateTime? _dissolvedate;

        /// <summary>
        /// 扩展信息
        /// </summary>
        private String _content = "";

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _createdatetime;

        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime? DissolveDate
        {
            get { return _dissolvedate; }
            // Null means no dissolve date is set. The setter accepts any date without comparing it
            // with other dates.
            set { _dissolvedate = value; OnPropertyChanged("DissolveDate"); }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDateTime
        {
            get { return _createdatetime; }
            set { _createdatetime = value; OnPropertyChanged("CreateDateTime"); }
        }

        /// <summary>
        /// 扩展信息
        /// </summary>
        public String Content
        {
            get { return _content; }
            set { _content = value; OnPropertyChanged("Content"); }
        }

        /// <summary>
        /// 时间戳
        /// </summary>
        public Byte[] TimeStamp { get; set; }
    }
}
