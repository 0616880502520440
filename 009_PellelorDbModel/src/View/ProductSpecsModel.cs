/*
 * Plain Specs, Model and Code strings, each starting empty, with no change notification.
 */
using Pellelor.Interface;
using System;

namespace Pellelor.Db.Model.View
{
    public class ProductSpecsModel
    {
        public String Specs { get; set; } = "";

        public String Model { get; set; } = "";

        public String Code { get; set; } = "";
    }
}
