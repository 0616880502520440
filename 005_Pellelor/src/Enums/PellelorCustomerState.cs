/*
 * Customer account states stored as bytes with Chinese display descriptions; None (0) is the unset
 * state.
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorCustomerState:byte
    {
        [Description("无")]None=0,
        [Description("冻结")]IsValid =1,
        [Description("失效")]UnActive = 2,
        [Description("正常")]Active =3,
        [Description("永久")]Forever=4

    }
}
