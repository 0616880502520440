/*
 * Holds a model id, its name and a Pym string. Clone returns a shallow MemberwiseClone copy cast
 * to T.
 */
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    public class ModelInfo : IClone
    {
        public virtual T Clone<T>()
        {
            return (T)MemberwiseClone();
        }

        public long Id { get; set; }
        public string Model { get; set; } = string.Empty;

        public string Pym { get; set; } = string.Empty;
    }
}
