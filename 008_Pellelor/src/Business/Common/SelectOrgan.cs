/*
 * Counterparty picker showing code, pinyin code, short name, class and balance. A supplied list is
 * shown directly; otherwise QueryOrgan runs for the given type and its result is deserialized into
 * OrganInfo rows. The focused row becomes Value.
 */
using System.Collections;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.GridView;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 选择往来单位（供应商、客户等），Value 为 OrganInfo
    /// </summary>
    public class SelectOrgan : SelectListDialog
    {
        public SelectOrgan(string text, PellelorOrganType type, IList list = null)
        {
            Text = text;
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("Code", "编号", true, false, false, false, 100),
                new GridViewColumnStyle("Pym", "拼音码", true, false, false, false, 80),
                new GridViewColumnStyle("CompanyShort", "单位简称", true, false, false, false, 150),
                new GridViewColumnStyle("DealerClass", "分类", true, false, false, false, 120),
                new GridViewColumnStyle("Balance", "余额", true, false, false, false, 100)
            });
            // SelectRelatedCompany reuses this path with a fixed type and title.
            SetDataSource<OrganInfo>(list, () => new DbCommon().QueryOrgan(type));
        }
    }
}
