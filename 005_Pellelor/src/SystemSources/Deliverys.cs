/*
 * Builds delivery type rows from every nonzero PellelorDeliveryType value, and filters them by
 * code prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pellelor.Extensions;
using Pellelor.Enums;
using Pellelor.Model;

namespace Pellelor.SystemSources
{
    public static class Deliverys
    {
        public static List<DeliveryTypeInfo> getDeliverys()
        {
            var lists = new List<DeliveryTypeInfo>();

            foreach (PellelorDeliveryType type in Enum.GetValues(typeof(PellelorDeliveryType)))
            {
                // The zero value is skipped.
                if (type == 0) continue;

                // For an enum value of 7, "D" gives "7", so Id becomes 7 and Code becomes "007". A
                // value outside 0–255 makes Convert.ToByte throw.
                lists.Add(new DeliveryTypeInfo()
                {
                    Id   = Convert.ToByte(type.ToString("D")),
                    Code = Convert.ToByte(type.ToString("D")).ToString("000"),
                    DeliveryType = type.getDescription()
                });
            }

            return lists;
        }

        public static List<DeliveryTypeInfo> likeDeliverys(string code)
        {
            // The list is rebuilt on each call. An empty code matches every row.
            return getDeliverys().Where(a => a.Code.StartsWith(code)).ToList();
        }
    }
}
