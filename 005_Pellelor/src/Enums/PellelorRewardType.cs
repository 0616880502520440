/*
 * Reward (1) or punishment (2) as byte codes, with Bonus and Penalty as aliases.
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorRewardType : byte
    {
        [Description("奖励")]Reward = 1,
        [Description("处罚")]Punishment = 2,

        // names the pages use
        Bonus = Reward,
        Penalty = Punishment,
    }
}
