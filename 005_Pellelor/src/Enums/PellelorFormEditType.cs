/*
 * The mode a form opens in: new, edit, read-only, shared read-only or copy-as-new. The names after
 * CopyNew are aliases of these five values; for example, Add and Create equal New (0), and View
 * equals ReadOnly (2).
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorFormEditType
    {
        [Description("新增")]New=0,
        [Description("编辑")]Edit=1,
        ReadOnly=2,
        ReadOnlyShare = 3,
        /// <summary>
        /// 复制新增
        /// </summary>
        [Description("复制新增")] CopyNew = 4,

        // names the pages use
        Add = New,
        Append = New,
        Create = New,
        CreateByOrder = New,
        Created = New,
        InAdd = New,
        Edited = Edit,
        Modify = Edit,
        Update = Edit,
        InView = ReadOnly,
        QueryEdited = ReadOnly,
        ReadOnlyPreview = ReadOnly,
        Readonly = ReadOnly,
        View = ReadOnly,
        Copy = CopyNew,
    }

}
