// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;

namespace DevExpress.Utils.Localization
{
    /// <summary>
    /// Base of the string tables. The controls ask <see cref="Active"/> for each caption, so a
    /// project localizer set there is what the user sees; the base text is the id's own name.
    /// </summary>
    public class XtraLocalizer<T> where T : struct
    {
        private static XtraLocalizer<T> active;

        public static XtraLocalizer<T> Active
        {
            get { return active ?? (active = new XtraLocalizer<T>()); }
            set { active = value; }
        }

        public virtual string Language { get { return "English"; } }

        /// <summary>
        /// The suite's default localizers return English display text for each id, for example a
        /// button caption. This base returns the enum member's name, or the bare number for an id
        /// cast from an undefined value, unless a localizer assigned to Active overrides the
        /// method.
        /// </summary>
        public virtual string GetLocalizedString(T id)
        {
            return id.ToString();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Ids of the editors' strings (named members numbered apart from the ids the project casts from numbers).</summary>
    public enum StringId
    {
        FilterClauseAnyOf = 1000,
        FilterClauseBeginsWith = 1001,
        FilterClauseBetween = 1002,
        FilterClauseContains = 1003,
        FilterClauseDoesNotContain = 1004,
        FilterClauseDoesNotEqual = 1005,
        FilterClauseEndsWith = 1006,
        FilterClauseEquals = 1007,
        FilterClauseGreater = 1008,
        FilterClauseGreaterOrEqual = 1009,
        FilterClauseIsNotNull = 1010,
        FilterClauseIsNotNullOrEmpty = 1011,
        FilterClauseIsNull = 1012,
        FilterClauseIsNullOrEmpty = 1013,
        FilterClauseLess = 1014,
        FilterClauseLessOrEqual = 1015,
        FilterClauseLike = 1016,
        FilterClauseNoneOf = 1017,
        FilterClauseNotBetween = 1018,
        FilterClauseNotLike = 1019,
        FilterCriteriaToStringFunctionAddDays = 1020,
        FilterCriteriaToStringFunctionAddHours = 1021,
        FilterCriteriaToStringFunctionAddMilliSeconds = 1022,
        FilterCriteriaToStringFunctionAddMinutes = 1023,
        FilterCriteriaToStringFunctionAddMonths = 1024,
        FilterCriteriaToStringFunctionAddSeconds = 1025,
        FilterCriteriaToStringFunctionAddTimeSpan = 1026,
        FilterCriteriaToStringFunctionAddYears = 1027,
        FilterCriteriaToStringFunctionContains = 1028,
        FilterCriteriaToStringFunctionCustom = 1029,
        FilterCriteriaToStringFunctionDateDiffDay = 1030,
        FilterCriteriaToStringFunctionDateDiffHour = 1031,
        FilterCriteriaToStringFunctionDateDiffMilliSecond = 1032,
        FilterCriteriaToStringFunctionDateDiffMinute = 1033,
        FilterCriteriaToStringFunctionDateDiffMonth = 1034,
        FilterCriteriaToStringFunctionDateDiffSecond = 1035,
        FilterCriteriaToStringFunctionDateDiffYear = 1036,
        FilterCriteriaToStringFunctionEndsWith = 1037,
        FilterCriteriaToStringFunctionGetDate = 1038,
        FilterCriteriaToStringFunctionGetDay = 1039,
        FilterCriteriaToStringFunctionGetDayOfWeek = 1040,
        FilterCriteriaToStringFunctionGetDayOfYear = 1041,
        FilterCriteriaToStringFunctionGetHour = 1042,
        FilterCriteriaToStringFunctionGetMilliSecond = 1043,
        FilterCriteriaToStringFunctionGetMinute = 1044,
        FilterCriteriaToStringFunctionGetMonth = 1045,
        FilterCriteriaToStringFunctionGetSecond = 1046,
        FilterCriteriaToStringFunctionGetTimeOfDay = 1047,
        FilterCriteriaToStringFunctionGetYear = 1048,
        FilterCriteriaToStringFunctionInsert = 1049,
        FilterCriteriaToStringFunctionIsNullOrEmpty = 1050,
        FilterCriteriaToStringFunctionIsOutlookIntervalBeyondThisYear = 1051,
        FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisMonth = 1052,
        FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisWeek = 1053,
        FilterCriteriaToStringFunctionIsOutlookIntervalEarlierThisYear = 1054,
        FilterCriteriaToStringFunctionIsOutlookIntervalLastWeek = 1055,
        FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisMonth = 1056,
        FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisWeek = 1057,
        FilterCriteriaToStringFunctionIsOutlookIntervalLaterThisYear = 1058,
        FilterCriteriaToStringFunctionIsOutlookIntervalNextWeek = 1059,
        FilterCriteriaToStringFunctionIsOutlookIntervalPriorThisYear = 1060,
        FilterCriteriaToStringFunctionIsOutlookIntervalToday = 1061,
        FilterCriteriaToStringFunctionIsOutlookIntervalTomorrow = 1062,
        FilterCriteriaToStringFunctionIsOutlookIntervalYesterday = 1063,
        FilterCriteriaToStringFunctionLocalDateTimeDayAfterTomorrow = 1064,
        FilterCriteriaToStringFunctionLocalDateTimeLastWeek = 1065,
        FilterCriteriaToStringFunctionLocalDateTimeNextMonth = 1066,
        FilterCriteriaToStringFunctionLocalDateTimeNextWeek = 1067,
        FilterCriteriaToStringFunctionLocalDateTimeNextYear = 1068,
        FilterCriteriaToStringFunctionLocalDateTimeNow = 1069,
        FilterCriteriaToStringFunctionLocalDateTimeThisMonth = 1070,
        FilterCriteriaToStringFunctionLocalDateTimeThisWeek = 1071,
        FilterCriteriaToStringFunctionLocalDateTimeThisYear = 1072,
        FilterCriteriaToStringFunctionLocalDateTimeToday = 1073,
        FilterCriteriaToStringFunctionLocalDateTimeTomorrow = 1074,
        FilterCriteriaToStringFunctionLocalDateTimeTwoWeeksAway = 1075,
        FilterCriteriaToStringFunctionLocalDateTimeYesterday = 1076,
        FilterCriteriaToStringFunctionMax = 1077,
        FilterCriteriaToStringFunctionMin = 1078,
        FilterCriteriaToStringFunctionNow = 1079,
        FilterCriteriaToStringFunctionRemove = 1080,
        FilterCriteriaToStringFunctionReplace = 1081,
        FilterCriteriaToStringFunctionReverse = 1082,
        FilterCriteriaToStringFunctionStartsWith = 1083,
        FilterEmptyEnter = 1084,
        FilterEmptyParameter = 1085,
        FilterGroupAnd = 1086,
        FilterGroupNotAnd = 1087,
        FilterGroupNotOr = 1088,
        FilterGroupOr = 1089,
        FilterMenuClearAll = 1090,
        FilterMenuConditionAdd = 1091,
        FilterMenuGroupAdd = 1092,
        FilterMenuRowRemove = 1093,
        FilterShowAll = 1094,
        FilterToolTipElementAdd = 1095,
        FilterToolTipKeysAdd = 1096,
        FilterToolTipKeysRemove = 1097,
        FilterToolTipNodeAdd = 1098,
        FilterToolTipNodeRemove = 1099,
        TextEditMenuCopy = 1100,
        TextEditMenuCut = 1101,
        TextEditMenuDelete = 1102,
        TextEditMenuPaste = 1103,
        TextEditMenuSelectAll = 1104,
        TextEditMenuUndo = 1105,
        XtraMessageBoxAbortButtonText = 1106,
        XtraMessageBoxCancelButtonText = 1107,
        XtraMessageBoxIgnoreButtonText = 1108,
        XtraMessageBoxNoButtonText = 1109,
        XtraMessageBoxOkButtonText = 1110,
        XtraMessageBoxRetryButtonText = 1111,
        XtraMessageBoxYesButtonText = 1112
    }
}

namespace DevExpress.Utils.Filtering.Internal
{
    /// <summary>Ids of the filter UI's strings (the project's localizer overrides none).</summary>
    public enum FilterUIElementLocalizerStringId
    {
    }

    public enum FilteringLocalizerStringId
    {
    }

    public class FilteringLocalizer : DevExpress.Utils.Localization.XtraLocalizer<FilteringLocalizerStringId>
    {
    }
}
