/*
 * Links a product to an adaptation by ids and a name. Instances are equal when Id, ProductId and
 * AdaptationId all match, and IClone gives a shallow copy.
 */
using Pellelor.Interface;
using System;

namespace Pellelor.Db.Model.View
{
    public class ProductAdaptationInfo : IEquatable<ProductAdaptationInfo>, IClone
    {
        public long Id { get; set; }

        public long ProductId { get; set; }

        public int AdaptationId { get; set; }

        public String Adaptation { get; set; } = "";

        /// <summary>
        /// A null obj goes to object.Equals, which returns false for null. Any other object is cast
        /// with as, so an object of another type becomes null and the typed Equals returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj == null)
            {
                return base.Equals(obj);
            }

            return Equals(obj as ProductAdaptationInfo);
        }

        /// <summary>
        /// Joins the three ids as text and hashes the result, ignoring the Adaptation name just as
        /// Equals does, so equal objects hash alike. Different ids can join to the same text; for
        /// example, 1, 23, 4 and 12, 3, 4 both give "1234".
        /// </summary>
        public override int GetHashCode()
        {
            return (this.Id.ToString() + this.ProductId.ToString()+this.AdaptationId.ToString()).GetHashCode();
        }

        public bool Equals(ProductAdaptationInfo other)
        {
            if(other == null)
            {
                return base.Equals(other);
            }

            if(Id.Equals(other.Id))
            {
                if(ProductId.Equals(other.ProductId))
                {
                    return  AdaptationId.Equals(other.AdaptationId);
                }
            }
            return false;
        }
        /// <summary>
        /// The copy shares the Adaptation string, which is immutable. The cast throws
        /// InvalidCastException for an unrelated T.
        /// </summary>
        public virtual T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }
    }
}
