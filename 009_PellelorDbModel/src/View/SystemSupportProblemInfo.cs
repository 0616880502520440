/*
 * Plain record linking a problem text, its Id and a ProductCodeId.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class SystemSupportProblemInfo
    {
        public int Id { get; set; }

        public long ProductCodeId { get; set; }

        public string Problem { get; set; } = "";
    }
}
