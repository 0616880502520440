/*
 * Pairs one group id of an IConvertible type with an array of personnel ids, which stays null
 * until set.
 */
using System;

namespace Pellelor.Db.Model.Input
{
    public class UpdateGroupPersonnel<T> where T:IConvertible
    {
        /// <summary>
        /// 部门编号
        /// </summary>
        public T GroupId { get; set; }

        /// <summary>
        /// 人事编号
        /// </summary>
        public int[] PersonnelId { get; set; }
    }
}
