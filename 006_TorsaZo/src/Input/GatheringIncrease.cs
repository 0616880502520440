/*
 * Binds the gathering increase header and rows into one report source.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class GatheringIncrease : BaseInput<GatheringIncreaseInfo, GatheringIncreaseListInfo>
    {
    }
}
