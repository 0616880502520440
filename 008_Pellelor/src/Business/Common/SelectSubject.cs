/*
 * Shows a subject picker dialog with a hidden Id column and code, subject and full-name columns.
 * Rows come from the given list, or from a subject query built from the subject type. Once the
 * grid is filled, the constructor focuses the row whose Id matches the preselected subject.
 */
using System.Collections;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.GridView;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 选择科目，Value 为 SubjectSelectInfo
    /// </summary>
    public class SelectSubject : SelectListDialog
    {
        public SelectSubject(string text, PellelorSubjectType type, SubjectSelectInfo selected = null)
            : this(text, null, type, selected)
        {
        }

        /// <param name="list">已查到的科目；为空时按科目类型查询</param>
        /// <param name="selected">打开时定位的科目</param>
        public SelectSubject(string text, IList list, PellelorSubjectType type, SubjectSelectInfo selected = null)
        {
            Text = text;
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("Code", "编码", true, false, false, false, 100),
                new GridViewColumnStyle("Subject", "科目", true, false, false, false, 150),
                new GridViewColumnStyle("FullSubject", "全称", true, false, false, false, 250)
            });
            // The query is passed as a delegate rather than run here. Rows bind as
            // SubjectSelectInfo, and the matching loop below casts to that type.
            SetDataSource<SubjectSelectInfo>(list, () => new DbCommon().QuerySubject(PellelorSubject.GetSubject(type)));
            if (selected != null)
            {
                // A linear scan stops at the first row with a matching Id, and the pattern match
                // skips rows of any other type. If nothing matches, focus stays where the grid
                // left it.
                for (var i = 0; i < gridView1.RowCount; i++)
                {
                    if (gridView1.GetRow(i) is SubjectSelectInfo row && row.Id == selected.Id)
                    {
                        gridView1.FocusedRowHandle = i;
                        break;
                    }
                }
            }
        }
    }
}
