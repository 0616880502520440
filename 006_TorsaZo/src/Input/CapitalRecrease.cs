/*
 * Binds the capital decrease header and list rows into one report source.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class CapitalRecrease : BaseInput<CapitalRecreaseInfo, CapitalRecreaseListInfo>
    {
    }
}
