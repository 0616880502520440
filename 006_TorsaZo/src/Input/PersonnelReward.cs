/*
 * Binds the personnel reward header and its rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class PersonnelReward : BaseInput<PersonnelRewardInfo, PersonnelRewardListInfo>
    {
    }
}
