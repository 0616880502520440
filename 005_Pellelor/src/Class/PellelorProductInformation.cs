/*
 * Pairs a product's info with its attributes, both created up front.
 */
namespace Pellelor.Class
{
    using Pellelor.Model;

    public class PellelorProductInformation
    {
        public PellelorProductInfo Product = new PellelorProductInfo();
        public PellelorProductAttribute Attribute = new PellelorProductAttribute();
    }
}
