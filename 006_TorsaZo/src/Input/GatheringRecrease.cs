/*
 * Binds the gathering decrease header and rows into one report source.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class GatheringRecrease : BaseInput<GatheringRecreaseInfo, GatheringRecreaseListInfo>
    {
    }
}
