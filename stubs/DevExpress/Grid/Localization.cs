// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using DevExpress.Utils.Localization;

namespace DevExpress.XtraGrid.Localization
{
    /// <summary>Ids of the grid's strings (named members numbered apart from the ids the project casts from numbers).</summary>
    public enum GridStringId
    {
        PopupFilterAll = 1000,
        PopupFilterBlanks,
        PopupFilterCustom,
        PopupFilterNonBlanks,
        CustomFilterDialogCaption,
        CustomFilterDialogClearFilter,
        CustomFilterDialogEmptyValue,
        CustomFilterDialogFormCaption,
        CustomFilterDialogRadioAnd,
        CustomFilterDialogRadioOr,
        CustomFilterDialogCancelButton,
        CustomFilterDialogOkButton,
        CustomFilterDialogEmptyOperator,
        CustomFilterDialog2FieldCheck,
        FilterPanelCustomizeButton
    }

    /// <summary>The grid's string table; Program sets the project's localizer as Active.</summary>
    public class GridLocalizer : XtraLocalizer<GridStringId>
    {
    }
}

namespace DevExpress.XtraPivotGrid.Localization
{
    /// <summary>Ids of the pivot grid's strings; the project names none.</summary>
    public enum PivotGridStringId
    {
    }

    /// <summary>The pivot grid's string table; Program sets the project's localizer as Active.</summary>
    public class PivotGridLocalizer : XtraLocalizer<PivotGridStringId>
    {
    }
}
