/*
 * Counterparty picker fixed to PellelorOrganType.OtherIntercourse with its own title; it always
 * queries because no list is passed.
 */
using Pellelor.Enums;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 选择欠款归属的往来单位，Value 为 OrganInfo
    /// </summary>
    public class SelectRelatedCompany : SelectOrgan
    {
        public SelectRelatedCompany()
            : base("选择往来单位", PellelorOrganType.OtherIntercourse)
        {
        }
    }
}
