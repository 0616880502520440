/*
 * Kinds of capital balance: deposit (1) or score (2), as byte values.
 */
namespace Pellelor.Enums
{
    public enum PellelorCapitalType:byte
    {
        Deposit = 1,
        Score = 2
    }
}
