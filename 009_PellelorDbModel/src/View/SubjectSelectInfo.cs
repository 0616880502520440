using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    public class SubjectSelectInfo : IClone
    {
        public int Id { get; set; }

        public int ParentId { get; set; }

        /// <summary>
        /// 科目长编号
        /// </summary>
        public long Code { get; set; }

        /// <summary>
        /// 快捷码
        /// </summary>
        public string Pym { get; set; } = "";

        /// <summary>
        /// 目录名称
        /// </summary>
        public string Subject { get; set; } = "";

        /// <summary>
        /// 完整的目录（目录名称 / 上级目录名称 / **** / 根节点名称）
        /// </summary>
        public string FullSubject { get; set; } = "";

        /// <summary>
        /// 是否有子节点
        /// </summary>
        public bool HasChild { get; set; }

        public bool HasPrevious { get; set; }

        /// <summary>
        /// Shallow copy through MemberwiseClone. Every member here is a value or an immutable
        /// string, so the copy does not share state. The cast throws if T is not compatible.
        /// </summary>
        public virtual T Clone<T>() => (T)this.MemberwiseClone();
    }
}
