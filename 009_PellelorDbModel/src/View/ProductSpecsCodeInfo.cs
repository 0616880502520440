/*
 * Plain record that pairs a product, a specs entry and a code entry by their ids, along with
 * Specs, ProductCode and Model text. All strings start empty.
 */
using System;

namespace Pellelor.Db.Model.View
{
    public class ProductSpecsCodeInfo
    {
        public long ProductId { get; set; }

        public long ProductSpecsId { get; set; }

        public long ProductCodeId { get; set; }

        public String Specs { get; set; } = "";

        public String ProductCode { get; set; } = "";

        public String Model { get; set; } = "";
    }
}
