/*
 * Holds an id, a title and one Models string. Clone gives a shallow MemberwiseClone copy, and the
 * string fields are shared by reference.
 */
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    public class ModelGroupInfo : IClone
    {
        private int _id;
        private string _title = string.Empty;
        private string _models = string.Empty;

        public int Id { get => _id; set => _id = value; }
        public string Title { get => _title; set => _title = value; }
        public string Models { get => _models; set => _models = value; }


        public virtual T Clone<T>()
        {
            // T must be ModelGroupInfo or a type it can be cast to, or the cast throws
            // InvalidCastException.
            return (T)MemberwiseClone();
        }
    }
}
