// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
namespace DevExpress.XtraReports.Localization
{
    /// <summary>Texts of the report designer; the project's localizer overrides it.</summary>
    public class ReportLocalizer
    {
        public static ReportLocalizer Active { get; set; } = new ReportLocalizer();

        public virtual string Language
        {
            get { return "English"; }
        }

        public virtual string GetLocalizedString(ReportStringId id)
        {
            // Gives the id's name rather than the English text the library's localizer returns.
            return id.ToString();
        }
    }

    public enum ReportStringId
    {
        BandChildAdd, BandDataPage, BandDataReport, BandDown, BandGroupFoot, BandGroupHeader, BandInsert,
        BandPageFooter, BandPageHeader, BandProperties, BandReportFooter, BandReportHeader, BandUp,
        CCategoryAppearanceCaption, CCategoryDataCaption, CCategoryDesignBehaviorCaption, CCategoryDesignCaption,
        CCategoryElementsCaption, CCategoryLayoutCaption, CCategoryOptionsCaption, CCategoryPageSettingsCaption,
        CCategoryParamsCaption, CCategoryPerfomanceCaption, CCategoryPrintCaption, CCategoryPropertiesCaption,
        CCategorySaveCaption, CCategoryStructureCaption, CCategoryWizardCaption, CCategoryZoomCaption,
        CPropertiesHeight, CPropertiesLocation, CPropertiesSize, CPropertiesZoomFactor, CPropertiesZoomIn,
        CPropertiesZoomOut, CPropetiesIsModified, CViewModeTabCode, CViewModeTabDesign, CViewModeTabHTML,
        CViewModeTabPreview, CViewModeToolbarReflow, Caption, DBAlignToGrid, DBBottomMargin, DBBringToFront,
        DBClearRTF, DBDataReport, DBLoadRTF, DBNonBindingReport, DBSendToBack, DBTopMargin, DBViewCode,
        EditBand, EditCopy, EditCut, EditDelete, EditPaste, FormatPainterClone, FormatPainterDelete,
        FormatPainterEdit, FormatPainterFormat, FormatPainterPickControl, FormatPainterReset,
        FormatPainterResetAll, ParamsClearMsg, PermitAddGroupMsg, QIBSave, RunDesigner, SaveModifiedReportMsg,
        StyleAdd, StyleClone, StyleDelete, StyleEventReport, StyleOldReport, StylePickControl, StyleRemoveUnused,
        StyleReport, StyleReset, TableConvertToTable, TableDeleteCells, TableDeleteColumn, TableDeleteRow,
        TableDeleteTable, TableInsertCell, TableInsertColumnLeft, TableInsertColumnRight, TableInsertRowAbove,
        TableInsertRowBottom, TableInsertTable, UDDown, UDGroupAdd, UDOrderAdd, UDRemove, UDUp, WizBClear,
        WizC1Descr, WizC1Message, WizC1NoCode, WizC1Number, WizGBValidator
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    /// <summary>Texts of the print preview; the project's localizer overrides it.</summary>
    public class PreviewLocalizer
    {
        public static PreviewLocalizer Active { get; set; } = new PreviewLocalizer();

        public virtual string Language
        {
            get { return "English"; }
        }

        public virtual string GetLocalizedString(PreviewStringId id)
        {
            // Gives the id's name rather than the library's English text.
            return id.ToString();
        }
    }

    /// <summary>The project names these ids only by number.</summary>
    public enum PreviewStringId
    {
    }
}
