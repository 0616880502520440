/*
 * Staff picker listing work number, name, sex, department and duty; the focused
 * PersonnelSelectInfo row becomes Value.
 */
using System.Collections;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.GridView;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 选择人员（经办人等），Value 为 PersonnelSelectInfo
    /// </summary>
    public class SelectPersonnel : SelectListDialog
    {
        /// <summary>
        /// Without a type, the enum's default value is passed to QueryLimitUsers; Payment passes a
        /// prefetched list of matches, which skips the query.
        /// </summary>
        public SelectPersonnel(string text, PellelorDepartmentType type = default(PellelorDepartmentType), IList list = null)
        {
            Text = text;
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("WorkId", "工号", true, false, false, false, 80),
                new GridViewColumnStyle("Name", "姓名", true, false, false, false, 120),
                new GridViewColumnStyle("Sex", "性别", true, false, false, false, 60),
                new GridViewColumnStyle("Department", "部门", true, false, false, false, 150),
                new GridViewColumnStyle("Duty", "职务", true, false, false, false, 120)
            });
            // The query runs only when list is null.
            SetDataSource<PersonnelSelectInfo>(list, () => new DbCommon().QueryLimitUsers(type));
        }
    }
}
