/*
 * Holds one score entry: points, remark, creating department and a nullable time that stays null
 * until set.
 */
using System;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 积分
    /// </summary>
    public class ScoreInfo
    {
        public int Scores { get; set; }
        public string Remark { get; set; } = "";
        public string CreateDepartment { get; set; } = "";
        public DateTime? CreateDateTime { get; set; }
    }
}
