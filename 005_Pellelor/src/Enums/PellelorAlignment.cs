/*
 * Alignment positions; Down, MiddleCenter and MiddleLeft are aliases that share the values of
 * Bottom, Center and Left.
 */
namespace Pellelor.Enums
{
    public enum PellelorAlignment
    {
        Default,
        Top,
        Bottom,
        Center,
        Left,
        Right,

        // names the pages use
        Down = Bottom,
        MiddleCenter = Center,
        MiddleLeft = Left,
    }
}
