/*
 * Granularity for date statistics: year (1), month (2) or day (3).
 */
namespace Pellelor.Enums
{
    public enum PellelorDateStatisticType:byte
    {
        Year=1,
        Month=2,
        Day =3
    }
}
