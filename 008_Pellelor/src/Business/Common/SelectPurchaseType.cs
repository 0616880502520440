/*
 * Picker for purchase types built from the PellelorPurchaseType enum instead of a query, showing
 * pinyin code and name; the focused row becomes Value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 选择进货、销售、补货或配送类型，Value 为 PurchaseTypeInfo
    /// </summary>
    public class SelectPurchaseType : SelectListDialog
    {
        /// <summary>
        /// 全部类型（不含“无”），Pym 为名称的拼音首字母，供输入查询
        /// </summary>
        public static List<PurchaseTypeInfo> DataSource
        {
            get
            {
                // Each read builds a new list in enum order, skipping None, with Pym taken from
                // each value's description.
                return Enum.GetValues(typeof(PellelorPurchaseType)).Cast<PellelorPurchaseType>()
                    .Where(x => x != PellelorPurchaseType.None)
                    .Select(x => new PurchaseTypeInfo { PurchaseType = x, Pym = x.getDescription().getPym() })
                    .ToList();
            }
        }

        public SelectPurchaseType(string text, IList list = null)
        {
            Text = text;
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Pym", "拼音码", true, false, false, false, 100),
                new GridViewColumnStyle("PurchaseTypeName", "类型", true, false, false, false, 200)
            });
            // A caller's list replaces the full enum list.
            gridControl1.DataSource = list ?? DataSource;
        }
    }
}
