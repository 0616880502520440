/*
 * Links a product to a feature by ids and a name. Instances are equal when Id, ProductId and
 * FeaturesId all match, and IClone gives a shallow copy.
 */
using Pellelor.Interface;
using System;

namespace Pellelor.Db.Model.View
{
    public class ProductFeaturesInfo: IEquatable<ProductFeaturesInfo>, IClone
    {
        public long Id { get; set; }

        public long ProductId { get; set; }


        public int FeaturesId { get; set; }

        public String Features { get; set; } = "";

        /// <summary>
        /// A null obj goes to object.Equals, which returns false for null. A non-matching type
        /// becomes null through as, so the typed Equals returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return base.Equals(obj);
            }

            return Equals(obj as ProductFeaturesInfo);
        }

        /// <summary>
        /// Hashes the three ids joined as text and ignores Features, in line with Equals. Different
        /// ids can join alike; for example, 1, 23, 4 and 12, 3, 4 both give "1234".
        /// </summary>
        public override int GetHashCode()
        {
            return (this.Id.ToString() + this.ProductId.ToString() + this.FeaturesId.ToString()).GetHashCode();
        }

        public bool Equals(ProductFeaturesInfo other)
        {
            if (other == null)
            {
                return base.Equals(other);
            }

            if (Id.Equals(other.Id))
            {
                if (ProductId.Equals(other.ProductId))
                {
                    return FeaturesId.Equals(other.FeaturesId);
                }
            }
            return false;
        }
        /// <summary>
        /// The copy shares the immutable Features string. The cast throws InvalidCastException for
        /// an unrelated T.
        /// </summary>
        public virtual T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }
    }
}
