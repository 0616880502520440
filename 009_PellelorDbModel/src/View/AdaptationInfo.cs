/*
 * Id and text pair whose Clone returns a shallow MemberwiseClone copy cast to the caller's T.
 */
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    public class AdaptationInfo : IClone
    {
        public int Id { get; set; }
        public string Adaptation { get; set; } = "";
        public virtual T Clone<T>()
        {
            return (T)MemberwiseClone();
        }
    }
}
