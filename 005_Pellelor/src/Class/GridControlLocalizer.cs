/*
 * Supplies Chinese captions for the DevExpress grid's filter popups, custom filter dialog and
 * filter panel. GetLocalizedString matches each listed GridStringId, and every other id passes to
 * GridLocalizer, so unlisted grid text keeps its default.
 */
using DevExpress.XtraGrid.Localization;

namespace Pellelor.Class
{
    public class GridControlLocalizer : GridLocalizer
    {
        public override string Language
        {
            get { return "Deutsch"; }
        }
        /// <summary>
        /// Returns one fixed caption per matched id. Different ids may share text; for example,
        /// PopupFilterBlanks and CustomFilterDialogEmptyValue both return "空值".
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.PopupFilterBlanks:
                    return "空值";
                case GridStringId.PopupFilterCustom:
                    return "自定义筛选";
                case GridStringId.PopupFilterAll:
                    return "全部";
                case GridStringId.PopupFilterNonBlanks:
                    return "不为空值";
                case GridStringId.CustomFilterDialogCaption:
                    return "自定义筛选设置";
                case GridStringId.CustomFilterDialogClearFilter:
                    return "清除筛选结果";
                case GridStringId.CustomFilterDialogEmptyValue:
                    return "空值";
                case GridStringId.CustomFilterDialogFormCaption:
                    return "自定义筛选";
                case GridStringId.CustomFilterDialogRadioAnd:
                    return "与";
                case GridStringId.CustomFilterDialogRadioOr:
                    return "或";
                case GridStringId.CustomFilterDialogCancelButton:
                    return "取消";
                case GridStringId.CustomFilterDialogOkButton:
                    return "确定";
                case GridStringId.CustomFilterDialogEmptyOperator:
                    return "选择运输符";
                #region 
                // Ids matched by raw enum value through casts. The #region only groups these cases
                // in the editor and has no effect on the switch.
                case (GridStringId)95:
                    return "确定";
                case (GridStringId)98:
                    return "编辑过滤器";
                case (GridStringId)96:
                    return "取消";
                case (GridStringId)97:
                    return "应用";
                #endregion
                case GridStringId.FilterPanelCustomizeButton:
                    return "编辑过滤器";
                case GridStringId.CustomFilterDialog2FieldCheck:
                    return "字段选择";
                case (GridStringId)172:
                    return "查找";
                case (GridStringId)173:
                    return "清除";
                case (GridStringId)188:
                    return "全选";
            }
            // Returns GridLocalizer's own text for any id not handled above.
            return base.GetLocalizedString(id);
        }
    }
}
