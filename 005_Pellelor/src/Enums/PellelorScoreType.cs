/*
 * Score movement kinds as single-bit byte values; None is 0.
 */
namespace Pellelor.Enums
{
    public enum PellelorScoreType:byte
    {
        None = 0,
        ScoreAdd = 1,
        ScoreReduce = 2,
        RetailAdd = 4,
        RetailReduce = 8,
        StorageAdd = 16
    }
}
