/*
 * Pairs a product's long id with one image URL, which is empty by default.
 */
namespace Pellelor.Db.Model.Db
{
    public class ProductImage
    {
        public long ProductId { get; set; }

        public string ImageUrl { get; set; } = "";
    }
}
