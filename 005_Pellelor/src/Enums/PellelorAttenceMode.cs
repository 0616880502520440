/*
 * How attendance is checked: by Wi-Fi (1) or by GPS (2).
 */
namespace Pellelor.Enums
{
    public enum PellelorAttenceMode
    {
        Wifi =1,
        GPS=2
    }
}
