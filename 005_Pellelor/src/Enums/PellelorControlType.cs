/*
 * Control styles: push (0) or check (1).
 */
namespace Pellelor.Enums
{
    public enum PellelorControlType
    {
        Push=0,Check=1
    }
}
