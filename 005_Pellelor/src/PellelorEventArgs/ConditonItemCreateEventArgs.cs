using DevExpress.XtraEditors.Repository;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Raised by PellelorConditionItems for each condition item it adds; the handler supplies the
    /// data of the item's editor.
    /// </summary>
    public class ConditonItemCreateEventArgs : EventArgs
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public RepositoryItem Editor { get; set; }
        public IEnumerable DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public string KeyFieldName { get; set; } = "";
        public string ParentFieldName { get; set; } = "";

        /// <summary>
        /// 下拉列表显示的列：字段名与标题
        /// </summary>
        public Dictionary<string, string> Columns { get; set; }
    }
}
