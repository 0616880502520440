/*
 * An Id with a BeginDate that defaults to the local time at which the object is created.
 */
using System;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 激活客户关系
    /// </summary>
    public class ActiveRelation
    {
        public long Id { get; set; }
        public DateTime BeginDate { get; set; } = DateTime.Now;
    }
}
