/*
 * Describes one accounting subject node. Id and ParentId link it to its parent, HasChild is a
 * stored flag rather than a derived one, and TimeStamp is null until set.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 会计科目
    /// </summary>
    public class SubjectInfo
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Subject { get; set; } = "";
        public string Pym { get; set; } = "";
        public string FullSubject { get; set; } = "";
        public decimal Balance { get; set; }
        public bool HasChild { get; set; }
        public byte[] TimeStamp { get; set; }
        public string Code { get; set; } = "";
        public bool IsCustom { get; set; }
    }
}
