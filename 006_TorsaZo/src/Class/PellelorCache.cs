/*
 * Holds one application-settings object, created up front so Setting starts non-null.
 */
namespace TorsaZo.Class
{
    public class PellelorCache
    {
        public PellelorApplicationInfo Setting { get; set; } = new PellelorApplicationInfo();
    }
}
