/*
 * Key kinds as single-bit byte values, from Web (1) to Sms (16).
 */
namespace Pellelor.Enums
{
    public enum PellelorAesKey:byte
    {
        Web=1,
        Customer=2,
        Windows=4,
        Merchant=8,
        Sms=16
    }
}
