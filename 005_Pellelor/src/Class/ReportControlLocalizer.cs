/*
 * Supplies Chinese text for the DevExpress report designer. The Language property reports a fixed
 * name, and GetLocalizedString maps a list of ReportStringId values to Chinese captions, menu
 * items and messages. Any id not listed falls through to the base ReportLocalizer, so the designer
 * shows its built-in text for that id. The class keeps no state; each lookup is a plain switch.
 */
using DevExpress.XtraReports.Localization;


namespace Pellelor.Class
{
    public class ReportControlLocalizer:ReportLocalizer
    {
        /// <summary>
        /// Returns the fixed string "Deutsch"; this is only the name the localizer reports and has
        /// no bearing on which texts GetLocalizedString returns.
        /// </summary>
        public override string Language
        {
            get
            {
                return "Deutsch";
            }
        }

        /// <summary>
        /// Maps each id to a literal in one switch. An enum value may appear only once as a case
        /// label, so changing the text for an id already listed means editing that case, not adding
        /// another.
        /// </summary>
        public override string GetLocalizedString(ReportStringId id)
        {
            switch (id)
            {
                // Buttons of the group and sort editor: add group, add sort, remove, move down,
                // move up.
                case ReportStringId.UDGroupAdd: return "添加分组";
                case ReportStringId.UDOrderAdd: return "添加排序";
                case ReportStringId.UDRemove: return "删除";
                case ReportStringId.UDDown: return "下移";
                case ReportStringId.UDUp: return "上移";

                // Columns and caption of the script validation view: description, line number,
                // column, no valid code, validate.
                case ReportStringId.WizC1Descr: return "说明";
                case ReportStringId.WizC1Number: return "行号";
                case ReportStringId.WizC1Message: return "列";
                case ReportStringId.WizC1NoCode: return "没有有效代码";
                case ReportStringId.WizGBValidator: return "验证";

                // Captions of the property grid categories, such as save, data, design, layout,
                // performance, wizard and parameters.
                case ReportStringId.CCategorySaveCaption: return "保存";
                case ReportStringId.CCategoryDataCaption: return "数据";
                case ReportStringId.CCategoryDesignCaption: return "设计";
                case ReportStringId.CCategoryLayoutCaption: return "布局";
                case ReportStringId.CCategoryPerfomanceCaption: return "性能";
                case ReportStringId.CCategoryWizardCaption: return "向导";
                case ReportStringId.CCategoryParamsCaption: return "参数";
                case ReportStringId.CCategoryPrintCaption: return "打印";
                case ReportStringId.CCategoryOptionsCaption: return "选项";
                case ReportStringId.CCategoryPageSettingsCaption: return "页面设置";
                case ReportStringId.CCategoryElementsCaption: return "元素";
                case ReportStringId.CCategoryDesignBehaviorCaption: return "用户设计";
                case ReportStringId.CCategoryStructureCaption: return "结构";
                case ReportStringId.CCategoryAppearanceCaption: return "外观";

                // Context menu and toolbar commands for editing, styles, the format painter,
                // bands, RTF and tables. Several ids share one text; for example, EditDelete and
                // UDRemove both return "删除".
                case ReportStringId.EditCut: return "剪切";
                case ReportStringId.EditCopy: return "复制";
                case ReportStringId.EditPaste: return "粘贴";
                case ReportStringId.EditDelete: return "删除";
                case ReportStringId.StyleReset: return "清除样式";
                case ReportStringId.StyleDelete: return "删除样式";
                case ReportStringId.FormatPainterFormat: return "添加格式";
                case ReportStringId.FormatPainterEdit: return "编辑格式";
                case ReportStringId.FormatPainterDelete: return "删除格式";
                case ReportStringId.StyleAdd: return "添加样式";
                case ReportStringId.BandChildAdd: return "添加子块";
                case ReportStringId.DBAlignToGrid: return "对齐网格";
                case ReportStringId.StyleEventReport: return "分配事件样式XRControl";
                case ReportStringId.StyleOldReport: return "分配旧样式XRControl";
                case ReportStringId.StyleReport: return "分配样式XRControl";
                case ReportStringId.BandDown: return "下移块";
                case ReportStringId.BandUp: return "上移块";
                case ReportStringId.DBBottomMargin: return "底部边距";
                case ReportStringId.DBBringToFront: return "置于顶层";
                case ReportStringId.FormatPainterResetAll: return "清除所有格式";
                case ReportStringId.FormatPainterClone: return "克隆格式";
                case ReportStringId.StyleClone: return "克隆样式";
                // Band names used when inserting or showing report bands: data report, data page,
                // group footer and header, and the page and report headers and footers.
                case ReportStringId.BandDataReport: return "数据报表";
                case ReportStringId.BandDataPage: return "数据页";
                case ReportStringId.BandGroupFoot: return "分组尾";
                case ReportStringId.BandGroupHeader: return "分组头";
                case ReportStringId.BandInsert: return "插入块";
                case ReportStringId.DBDataReport: return "插入数据报表";
                case ReportStringId.DBNonBindingReport: return "插入非绑定数据报表";
                case ReportStringId.BandPageFooter: return "页脚";
                case ReportStringId.BandPageHeader: return "页眉";
                case ReportStringId.BandProperties: return "属性";
                case ReportStringId.FormatPainterReset: return "清除未使用格式";
                case ReportStringId.StyleRemoveUnused: return "清除未使用样式";
                case ReportStringId.BandReportFooter: return "报表脚";
                case ReportStringId.BandReportHeader: return "报表头";
                case ReportStringId.DBClearRTF: return "清除RTF";
                case ReportStringId.DBLoadRTF: return "读取RTF";
                case ReportStringId.FormatPainterPickControl: return "选择对象格式";
                case ReportStringId.StylePickControl: return "选择对象样式";
                case ReportStringId.DBSendToBack: return "置于底层";
                // Table commands: convert to table; delete a table, cells, a column or a row;
                // insert a table, a cell, columns left or right and rows above or below.
                case ReportStringId.TableConvertToTable: return "转换为表格";
                case ReportStringId.TableDeleteTable: return "删除表";
                case ReportStringId.TableDeleteCells: return "删除单元格";
                case ReportStringId.TableDeleteColumn: return "删除列";
                case ReportStringId.TableDeleteRow: return "删除行";
                case ReportStringId.TableInsertTable: return "插入表格";
                case ReportStringId.TableInsertCell: return "插入单元格";
                case ReportStringId.TableInsertColumnLeft: return "左边插入列";
                case ReportStringId.DBTopMargin: return "顶部边距";
                case ReportStringId.TableInsertColumnRight: return "右边插入列";
                case ReportStringId.TableInsertRowAbove: return "上方插入行";
                case ReportStringId.TableInsertRowBottom: return "下方插入行";
                case ReportStringId.DBViewCode: return "查看代码";
                // The zoom category and its commands, then the code, design, HTML and preview
                // tabs. CViewModeTabDesign uses the same text as the design category caption.
                case ReportStringId.CCategoryZoomCaption: return "缩放";
                case ReportStringId.CPropertiesZoomFactor: return "缩放倍数";
                case ReportStringId.CPropertiesZoomIn: return "放大";
                case ReportStringId.CPropertiesZoomOut: return "缩小";
                case ReportStringId.CViewModeToolbarReflow: return "编辑并重排块";
                case ReportStringId.CViewModeTabCode: return "代码";
                case ReportStringId.CViewModeTabDesign: return "设计";
                case ReportStringId.CViewModeTabHTML: return "HTML视图";
                case ReportStringId.CViewModeTabPreview: return "预览";
                case ReportStringId.CPropetiesIsModified: return "报表状态";
                case ReportStringId.WizBClear: return "用向导设计";
                case ReportStringId.RunDesigner: return "运行设计";
                case ReportStringId.QIBSave: return "保存";
                case ReportStringId.EditBand: return "编辑绑定";
                case ReportStringId.CCategoryPropertiesCaption: return "属性";

                // Labels for the size and position properties: height, location and size.
                case ReportStringId.CPropertiesHeight: return "高度";
                case ReportStringId.CPropertiesLocation: return "坐标";
                case ReportStringId.CPropertiesSize: return "大小";

                // This text is a format string, so the {0} placeholder and the escaped quotes must
                // stay intact. Formatted with the argument Sales, it becomes "Sales" 发生改变,是否确定保存?.
                case ReportStringId.SaveModifiedReportMsg: return "\"{0}\" 发生改变,是否确定保存?";
                case ReportStringId.Caption: return "报表设计";

                // Messages for adding a group before the report has a data source, and for
                // confirming that all parameters will be cleared.
                case ReportStringId.PermitAddGroupMsg: return "添加分组或序列,首先需要为报表提供数据源!";
                case ReportStringId.ParamsClearMsg: return "该操作将删除所有参数,是否确定删除?";
                // Ids without a case here get the base localizer's default text, so untranslated
                // parts of the designer still show readable strings.
                default:
                    return base.GetLocalizedString(id);

            }
        }
    }

}
