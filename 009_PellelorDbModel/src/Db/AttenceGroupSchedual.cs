using System;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 考勤排班
    /// </summary>
    public class AttenceGroupSchedual
    {
        /// <summary>
        /// 自动编号 * MARK 
        /// </summary>
        public Int64 Id { get; set; }

        /// <summary>
        /// 考勤组编号
        /// </summary>
        public Int32 AttenceGroupId { get; set; }

        /// <summary>
        /// 班组编号
        /// </summary>
        public Int32 AttenceGroupShiftId { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public Int32 PersonnelId { get; set; }

        /// <summary>
        /// 考勤日期
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// 排班类型
        /// </summary>
        public PellelorSchedualType SchedualType { get; set; } = PellelorSchedualType.Work;

       
    }
}
