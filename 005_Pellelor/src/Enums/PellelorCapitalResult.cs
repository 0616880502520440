/*
 * Result shape for capital data: a list of rows (1) or a sum (2).
 */
namespace Pellelor.Enums
{
    public enum PellelorCapitalResult:byte
    {
        List = 1,
        Sum = 2
    }
}
