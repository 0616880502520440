/*
 * Two-value state: Normal (1), or Process (2) once handled.
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorState2:byte
    {
       [Description("正常")] Normal = 1,
        [Description("已处理")]  Process = 2
    }
}
