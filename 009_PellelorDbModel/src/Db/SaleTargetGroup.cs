/*
 * Sale target group: an id, a title that starts empty, a PellelorTargetType and a byte-array
 * TimeStamp.
 */
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 销售目标组
    /// </summary>
    public class SaleTargetGroup
    {
        public int Id { get; set; }
        public string Title { get; set; } = "";
        public PellelorTargetType Type { get; set; }
        public byte[] TimeStamp { get; set; }
    }
}
