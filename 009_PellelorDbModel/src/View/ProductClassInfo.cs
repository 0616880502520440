/*
 * Plain product class node with an id, caption, parent id and Pym text, shallow-copied through
 * IClone.
 */
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    public class ProductClassInfo:IClone
    {
        public int Id { get; set; }

        public string Caption { get; set; } = "";

        public int ParentId { get; set; }

        public string Pym { get; set; } = "";

        /// <summary>
        /// All members are ints and strings, so the shallow copy is independent of the original.
        /// </summary>
        public virtual T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }
    }
}
