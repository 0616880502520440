/*
 * Holds an Id paired with a TargetGroupId, with no behavior.
 */
namespace Pellelor.Db.Model.Other
{
    /// <summary>
    /// 人员目标组
    /// </summary>
    public class PersonnelTargetGroup
    {
        public int Id { get; set; }
        public int TargetGroupId { get; set; }
    }
}
