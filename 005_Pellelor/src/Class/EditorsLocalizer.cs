/*
 * Supplies Chinese captions for the DevExpress XtraEditors string ids. GetLocalizedString compares
 * the requested id against a fixed switch and returns the matching text. Every id the switch does
 * not match falls through to the base Localizer, so unlisted captions keep the library's default
 * text. The class holds no state, and each call is an independent lookup. The text is used only
 * after an instance is assigned as the library's active localizer.
 */
using DevExpress.XtraEditors.Controls;
namespace Pellelor.Class
{
    /// <summary>
    /// Derives from the library's Localizer so the editors ask this class for their captions. Only
    /// Language and GetLocalizedString are overridden; everything else comes from the base class.
    /// </summary>
    public class EditorsLocalizer : DevExpress.XtraEditors.Controls.Localizer
    {
        /// <summary>
        /// Returns a fixed literal on every read. Nothing in this class reads the value back, so
        /// changing it leaves every returned caption unchanged.
        /// </summary>
        public override string Language
        {
            get
            {
                return "Deutsch";
            }
        }

        /// <summary>
        /// Returns the caption for id from the switch below. An unknown id never throws, because
        /// every unmatched value reaches the base call at the end of the method.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {

            // C# rejects two case labels with the same constant value (error CS0152). Each id,
            // whether named or written as a cast integer, can therefore appear only once. A new
            // numeric case that equals an existing named member will not compile.
            switch (id)
            {
                // Items of the text editor's edit menu: copy, cut, delete, paste, select all and
                // undo.
                case StringId.TextEditMenuCopy:
                    return "拷贝";
                case StringId.TextEditMenuCut:
                    return "剪切";
                case StringId.TextEditMenuDelete:
                    return "删除";
                case StringId.TextEditMenuPaste:
                    return "粘贴";
                case StringId.TextEditMenuSelectAll:
                    return "全选";
                case StringId.TextEditMenuUndo:
                    return "撤销";

                // Button captions for XtraMessageBox. Each standard dialog button gets its text
                // through this lookup.
                case StringId.XtraMessageBoxOkButtonText:
                    return "确定";
                case StringId.XtraMessageBoxCancelButtonText:
                    return "取消";
                case StringId.XtraMessageBoxYesButtonText:
                    return "是";
                case StringId.XtraMessageBoxNoButtonText:
                    return "否";
                case StringId.XtraMessageBoxAbortButtonText:
                    return "中止";
                case StringId.XtraMessageBoxIgnoreButtonText:
                    return "忽略";
                case StringId.XtraMessageBoxRetryButtonText:
                    return "重试";

                // Ids written as integer casts rather than named members. The switch compares the
                // raw enum value, so each case matches whichever member carries that number in the
                // referenced library. If that numbering differs, the text appears on a different
                // caption.
                case (StringId)62:
                    return "关闭";

                case (StringId)8:
                    return "今日";
                case (StringId)9:
                    return "清除";
                case (StringId)42:
                    return "";
                // These cast ids return the same text as the message-box OK and Cancel cases
                // above. Repeating text across ids is allowed; only repeating an id value is not.
                case (StringId)10:
                    return "确定";
                case (StringId)11:
                    return "取消";

                // Operator names for single filter conditions. Each FilterClause member in this
                // group has its own case, and the order of the cases does not affect matching.
                case StringId.FilterClauseBeginsWith:
                    return "开头为";
                case StringId.FilterClauseDoesNotContain:
                    return "不包含";
                case StringId.FilterClauseEndsWith:
                    return "结尾为";
                case StringId.FilterClauseEquals:
                    return "等于";
                case StringId.FilterClauseGreater:
                    return "大于";
                case StringId.FilterClauseGreaterOrEqual:
                    return "大于等于";
                case StringId.FilterClauseIsNotNull:
                    return "不为空";
                case StringId.FilterClauseIsNotNullOrEmpty:
                    return "不为空或空白";
                case StringId.FilterClauseIsNull:
                    return "空";
                case StringId.FilterClauseIsNullOrEmpty:
                    return "空或空白";
                case StringId.FilterClauseLike:
                    return "近似于";
                case StringId.FilterClauseNotLike:
                    return "非近似于";
                case StringId.FilterClauseLess:
                    return "小于";
                case StringId.FilterClauseLessOrEqual:
                    return "小于等于";
                case StringId.FilterClauseNotBetween:
                    return "不介于";
                case StringId.FilterClauseDoesNotEqual:
                    return "不等于";
                case StringId.FilterClauseContains:
                    return "包含";
                case StringId.FilterClauseBetween:
                    return "介于";
                // Group operators that combine several conditions (and, or and their negated
                // forms), followed by the filter menu's clear and add commands.
                case StringId.FilterGroupAnd:
                    return "并且";
                case StringId.FilterGroupNotAnd:
                    return "不";
                case StringId.FilterGroupNotOr:
                    return "没有";
                case StringId.FilterGroupOr:
                    return "或者";
                case StringId.FilterMenuClearAll:
                    return "清空";
                case StringId.FilterMenuConditionAdd:
                    return "添加条件";
                case StringId.FilterMenuGroupAdd:
                    return "添加条件组";


                case (StringId)284:
                    return "平均值";
                case (StringId)289:
                    return "总计";

                // Placeholder text shown when a value or parameter slot in a filter condition is
                // still empty.
                case StringId.FilterEmptyEnter:
                    return "输入值";
                case StringId.FilterEmptyParameter:
                    return "输入参数";
                case (StringId)110:
                    return "空值";

                // Menu command that removes one condition row from a filter.
                case StringId.FilterMenuRowRemove:
                    return "删除行";
                case (StringId)270:
                    return "时间运算符";
                // Function names used when a filter criterion is shown as text. StartsWith and
                // EndsWith reuse the same words as the matching FilterClause cases above, so both
                // views read alike.
                case StringId.FilterCriteriaToStringFunctionStartsWith:
                    return "开头为";
                case StringId.FilterCriteriaToStringFunctionEndsWith:
                    return "结尾为";
                case (StringId)130:
                    return "并且";
                // Date arithmetic functions. AddDays through AddYears each combine the word for
                // "add" with the unit, for example AddHours gives "增加小时".
                case StringId.FilterCriteriaToStringFunctionAddDays:
                    return "增加天";
                case StringId.FilterCriteriaToStringFunctionAddHours:
                    return "增加小时";
                case StringId.FilterCriteriaToStringFunctionAddMilliSeconds:
                    return "增加毫秒";
                case StringId.FilterCriteriaToStringFunctionAddMinutes:
                    return "增加分钟";
                case StringId.FilterCriteriaToStringFunctionAddMonths:
                    return "增加月";
                case StringId.FilterCriteriaToStringFunctionAddSeconds:
                    return "增加秒";
                case StringId.FilterCriteriaToStringFunctionAddTimeSpan:
                    return "增加时间跨度";
                case StringId.FilterCriteriaToStringFunctionAddYears:
                    return "增加年";
                case StringId.FilterCriteriaToStringFunctionContains:
                    return "包含";
                case StringId.FilterCriteriaToStringFunctionCustom:
                    return "自定义";
                // DateDiff functions combine the word for "difference" with the unit, for example
                // DateDiffDay gives "相差天数".
                case StringId.FilterCriteriaToStringFunctionDateDiffDay:
                    return "相差天数";
                case StringId.FilterCriteriaToStringFunctionDateDiffHour:
                    return "相差小时";
                case StringId.FilterCriteriaToStringFunctionDateDiffMilliSecond:
                    return "相差毫秒";
                case StringId.FilterCriteriaToStringFunctionDateDiffMinute:
                    return "相差分钟";
                case StringId.FilterCriteriaToStringFunctionDateDiffMonth:
                    return "相差月份";
                case StringId.FilterCriteriaToStringFunctionDateDiffSecond:
                    return "相差秒";
                case StringId.FilterCriteriaToStringFunctionDateDiffYear:
                    return "相差年";
                // Get functions that extract one part of a date or time value, such as the day,
                // hour or day of week.
                case StringId.FilterCriteriaToStringFunctionGetDate:
                    return "获得日期";
                case StringId.FilterCriteriaToStringFunctionGetDay:
                    return "获得日";
                case StringId.FilterCriteriaToStringFunctionGetDayOfWeek:
                    return "得到一周中的周几";
                case StringId.FilterCriteriaToStringFunctionGetDayOfYear:
                    return "得到一年中的第几天";
                case StringId.FilterCriteriaToStringFunctionGetHour:
                    return "得到小时";
                case StringId.FilterCriteriaToStringFunctionGetMilliSecond:
                    return "得到毫秒";
                case StringId.FilterCriteriaToStringFunctionGetMinute:
                    return "得到分钟";
                case StringId.FilterCriteriaToStringFunctionGetMonth:
                    return "得到月";
                case StringId.FilterCriteriaToStringFunctionGetSecond:
                    return "得到秒";
                case StringId.FilterCriteriaToStringFunctionGetTimeOfDay:
                    return "得到时间";
                case StringId.FilterCriteriaToStringFunctionGetYear:
                    return "得到年";
                case StringId.FilterCriteriaToStringFunctionInsert:
                    return "插入";
                case (StringId)150:
                    return "空";
                // Outlook-style interval checks that test a date against ranges relative to today,
                // this week, this month or this year.
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalPriorThisYear:
                    return "年前";
                case StringId.FilterCriteriaToStringFunctionIsNullOrEmpty:
                    return "空或空白";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalBeyondThisYear:
                    return "年后";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisMonth:
                    return "月初";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisWeek:
                    return "周初";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisYear:
                    return "年初";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalLastWeek:
                    return "上周";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisMonth:
                    return "下半月";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisWeek:
                    return "下半周";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisYear:
                    return "下半年";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalNextWeek:
                    return "下周";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalToday:
                    return "今天";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalTomorrow:
                    return "明天";
                case StringId.FilterCriteriaToStringFunctionIsOutlookIntervalYesterday:
                    return "昨天";
                // Membership clauses that test a value against a list, matching any of its entries
                // or none of them.
                case StringId.FilterClauseAnyOf:
                    return "任意";
                case StringId.FilterClauseNoneOf:
                    return "都不";
                case (StringId)158:
                    return "本月";
                case (StringId)159:
                    return "本周";
                case (StringId)157:
                    return "本年";
                // LocalDateTime functions name fixed points relative to the current moment.
                // Several return the same text as the interval cases above; for example, Today
                // gives "今天" and Tomorrow gives "明天" in both groups.
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeDayAfterTomorrow:
                    return "后天";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeLastWeek:
                    return "上周";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeNextMonth:
                    return "下个月";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeNextWeek:
                    return "下周";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeNextYear:
                    return "明年";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeNow:
                    return "现在";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeThisMonth:
                    return "本月";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeThisWeek:
                    return "本周";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeThisYear:
                    return "今年";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeToday:
                    return "今天";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeTomorrow:
                    return "明天";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeTwoWeeksAway:
                    return "两周后";
                case StringId.FilterCriteriaToStringFunctionLocalDateTimeYesterday:
                    return "昨天";
                // Aggregate and string functions: maximum, minimum, now, remove, replace and
                // reverse.
                case StringId.FilterCriteriaToStringFunctionMax:
                    return "最大值";
                case StringId.FilterCriteriaToStringFunctionMin:
                    return "最小值";
                case StringId.FilterCriteriaToStringFunctionNow:
                    return "现在";
                case StringId.FilterCriteriaToStringFunctionRemove:
                    return "移除";
                case StringId.FilterCriteriaToStringFunctionReplace:
                    return "替换";
                case StringId.FilterCriteriaToStringFunctionReverse:
                    return "反转";
                // Caption of the filter option that shows all values.
                case StringId.FilterShowAll:
                    return "显示所有";
                case (StringId)573:
                    return "上半月";
                case (StringId)574:
                    return "上半周";
                case (StringId)575:
                    return "上半年";
                case (StringId)576:
                    return "上周";
                // Each of the next two cases returns one string holding several captions separated
                // by '|'. The first has 10 segments, of which the fourth and fifth are empty; the
                // second has 16. The string has no keys, so the texts are told apart only by
                // position. Any edit should keep the segment count and order.
                case (StringId)273:
                    return "显示所有|按特定日期筛选|向后|||下一个星期|今天|本周|本月|向前";
                case (StringId)268:
                    return "显示所有|显示空|按特定日期筛选|今年以后|下半年|下半月|下一个星期|下半周|明天|今天|昨天|上半周|上周|月初|年初|今年以前";
                case (StringId)306:
                    return "单选模式";
                case (StringId)307:
                    return "反选";
                case (StringId)302:
                    return "仅显示可用项";
                case (StringId)265:
                    return "应用";
                // Tooltips for adding or removing filter nodes, keys and list elements.
                case StringId.FilterToolTipNodeAdd:
                    return "添加一个新的条件";
                case StringId.FilterToolTipKeysAdd:
                    return "新增";
                case StringId.FilterToolTipKeysRemove:
                    return "删除";
                case StringId.FilterToolTipNodeRemove:
                    return "删除节点";
                case StringId.FilterToolTipElementAdd:
                    return "向列表中添加一个新的项";
                case (StringId)558:
                    return "空值";


            }
            // Fallback for every id not matched above. It returns the base localizer's text, so
            // the method always produces a caption without needing a default case.
            return base.GetLocalizedString(id);
        }
    }
}
