/*
 * Prompt sound kinds, numbered from Succeed at 0 in declared order.
 */
namespace Pellelor.Helper
{
    /// <summary>
    /// 提示音类型
    /// </summary>
    public enum AudioType
    {
        Succeed,
        Failed,
        Cancel,
        NumberIsFull,
        ProductRepeat,
        NotFind,
        ViewNotFull,
        DepotNotFull,
        InputError,
        ConnectionError,
        ChooseDepot,
        ChooseSendDepot,
        ChooseReceivedDepot,

        // names the pages use
        Selected = ProductRepeat,
        /// <summary>
        /// Aliases reuse existing values, so RemoveProduct equals Cancel and ToString may return
        /// either name.
        /// </summary>
        RemoveProduct = Cancel,
        ProductNotExist = NotFind,
    }
}
