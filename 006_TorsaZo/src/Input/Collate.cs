/*
 * Binds the collation header and its rows into one report source.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class Collate : BaseInput<CollateOrderInfo, CollateListInfo>
    {
    }
}
