/*
 * A RetailPage whose parameterless constructor passes createDefault false; the other constructor
 * forwards the flag unchanged.
 */
namespace Pellelor.Business.Sale
{
    /// <summary>
    /// 零售单（原始单据）：零售单查询打开的只读零售单
    /// </summary>
    public class RetaiOriginalPage : RetailPage
    {
        public RetaiOriginalPage() : base(false)
        {
        }

        public RetaiOriginalPage(bool createDefault) : base(createDefault)
        {
        }
    }
}
