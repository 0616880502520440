using System;
using System.Data;
using DevExpress.XtraEditors.Repository;
using Pellelor.Enums;
using Pellelor.Extensions;

namespace Pellelor.Class
{
    /// <summary>
    /// 查询条件项：字段、类型、标题和编辑器
    /// </summary>
    public class PellelorConditionItem
    {
        public PellelorConditionItem(string filedName, SqlDbType dbType, string caption, Type editorType, PellelorTextDisplay displayFormat)
            : this(filedName, dbType, caption, editorType, displayFormat, PellelorActor.Equal)
        {
        }

        public PellelorConditionItem(string filedName, SqlDbType dbType, string caption, Type editorType, PellelorTextDisplay displayFormat, PellelorActor actor)
        {
            FiledName = filedName;
            DbType = dbType;
            Caption = caption;
            DisplayFormat = displayFormat;
            Actor = actor;
            // The editor is created from the given repository item type; text editors take the display format.
            Editor = Activator.CreateInstance(editorType) as RepositoryItem;
            if (Editor is RepositoryItemTextEdit text)
            {
                text.setDisplayStyle(displayFormat);
            }
        }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FiledName { get; set; }

        /// <summary>
        /// 字段类型
        /// </summary>
        public SqlDbType DbType { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 显示格式
        /// </summary>
        public PellelorTextDisplay DisplayFormat { get; set; }

        /// <summary>
        /// 比较方式
        /// </summary>
        public PellelorActor Actor { get; set; }

        /// <summary>
        /// 编辑器
        /// </summary>
        public RepositoryItem Editor { get; set; }
    }
}
