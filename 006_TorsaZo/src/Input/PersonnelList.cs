/*
 * Binds the personnel header and personnel rows into one report source.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class PersonnelList : BaseInput<PersonnelInfo, PersonnelListInfo>
    {
    }
}
