/*
 * Gives the DevExpress rich text editor Chinese text for cut, copy, clear, find, paste and
 * replace, and reports the fixed language name "Deutsch". Every other XtraRichEditStringId falls
 * back to the base localizer's text.
 */
using DevExpress.XtraRichEdit.Localization;

namespace Pellelor.Class
{
    public class RichTextControlLocalizer:XtraRichEditLocalizer
    {
        public override string Language
        {
            get
            {
                return "Deutsch";
            }
        }

        public override string GetLocalizedString(XtraRichEditStringId id)
        {
            switch (id)
            {
                case XtraRichEditStringId.Cut: return "剪切";
                case XtraRichEditStringId.Copy: return "复制";
                case XtraRichEditStringId.Clear: return "删除";
                case XtraRichEditStringId.UI_Find: return "查找";
                case XtraRichEditStringId.Paste: return "粘贴";
                case XtraRichEditStringId.UI_ReplaceCommand: return "替换";
                default:
                    return base.GetLocalizedString(id);

            }
        }
    }
}
