/*
 * Describes a person for selection with three int ids and string fields that start empty, and can
 * be copied through IClone.
 */
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    public class PersonnelSelectInfo:IClone
    {
        public int Id { get;  set; }

        public int WorkId { get; set; }

        public int ClassGroupId { get; set; }

        public string Sex { get; set; } = "";

        public string ClassGroup { get; set; } = "";

        public string Duty { get; set; } = "";

        public string Name { get; set; } = "";

        public string Department { get; set; } = "";

        public string ParentDepartment { get; set; } = "";

        public string ImageUrl { get; set; } = "";

        /// <summary>
        /// MemberwiseClone makes a shallow copy. For this class's own int and string members, that
        /// gives an independent copy. The cast to T throws InvalidCastException when T is not this
        /// type, a base type or an interface it implements.
        /// </summary>
        public virtual T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }
    }
}
