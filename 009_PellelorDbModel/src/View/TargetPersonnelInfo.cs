/*
 * Plain pair of an Id and a WorkId, both defaulting to 0.
 */
namespace Pellelor.Db.Model.View
{
    public class TargetPersonnelInfo
    {
        public int Id { get; set; }

        public int WorkId { get; set; }
    }
}
