/*
 * Version kinds; None is 0, the default an unset value holds.
 */
namespace Pellelor.Enums
{
    /// <summary>
    /// 版本类型
    /// </summary>
    public enum PellelorVersionType
    {
        None,
        Beta,
        SP,
        Trial,
        RC,
        Final,
    }
}
