/*
 * Visual states of a control, numbered 0 to 3: normal, hot, clicked and enabled.
 */
namespace Pellelor.Enums
{
    public enum PellelorControlState
    {
        Normal =0,
        Hot=1,
        Click=2,
        Enabled=3
    }
}
