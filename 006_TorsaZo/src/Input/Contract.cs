/*
 * Binds the contract header and employee contract rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class Contract : BaseInput<ContractInfo, ContractListInfo>
    {
    }
}
