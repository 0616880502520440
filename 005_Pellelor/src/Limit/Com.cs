/*
 * Holds static state shared by the whole program: the current user, a limits object, a token
 * string and application settings. Date gives the user's date when a user is set and the local
 * clock otherwise.
 */
using Pellelor.Model;
using System;
using Pellelor.Class;
using Pellelor.Properties;
using Pellelor.Extensions;
using Pellelor.Enums;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using TorsaZo.Class;

namespace Pellelor.Limit
{
    public static class Com
    {
        public static User User { get; set; } = new User();

        public static DateTime Date
        {
            get
            {
                // User has a public setter and can be set to null, and this check covers that
                // case.
                if (User != null)
                {
                    return User.Date;
                }
                else
                {
                    return DateTime.Now;
                }
            }
        }

        private static PellelorLimits limit = new PellelorLimits();

        public static  PellelorLimits Limit
        {
            // An empty PellelorLimits replaces an assigned null, so readers never get null.
            get
            {
                if (limit == null)
                {
                    limit = new PellelorLimits();
                }

                return limit;
            }

            set
            {
                limit = value;
            }
        }

        public static string Token { get; set; } = "";

        public static PellelorApplicationInfo Setting { get; set; } = new PellelorApplicationInfo();
    }
}
