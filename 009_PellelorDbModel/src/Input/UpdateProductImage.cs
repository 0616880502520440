/*
 * Carries one product id with its image list. ImageUrls stays null until it is assigned.
 */
using Pellelor.Db.Model.Db;
using System.Collections.Generic;

namespace Pellelor.Db.Model.Input
{
    public class UpdateProductImage
    {
        public long ProductId { get; set; }

        public List<ProductImage> ImageUrls { get; set; }
    }
}
