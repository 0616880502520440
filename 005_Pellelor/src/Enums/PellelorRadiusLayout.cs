/*
 * Corner selectors numbered 0 to 3: top right, top left, bottom right and bottom left.
 */
namespace Pellelor.Enums
{
    public enum PellelorRadiusLayout
    {
        TopRight = 0,
        TopLeft = 1,
        BottomRight = 2,
        BottomLeft = 3
    }
}
