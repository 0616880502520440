/*
 * Binds the target header and its list rows into one report source.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class Target : BaseInput<TargetInfo, TargetListInfo>
    {
    }
}
