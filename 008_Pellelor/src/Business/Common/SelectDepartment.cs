/*
 * Department picker that shows a supplied list or, when none is passed, queries departments of the
 * given type. The shorter constructor passes all as false. The focused DepartmentSelectInfo row
 * becomes Value.
 */
using System.Collections;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.GridView;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 选择部门（仓库、门店等），Value 为 DepartmentSelectInfo
    /// </summary>
    public class SelectDepartment : SelectListDialog
    {
        public SelectDepartment(string text, PellelorDepartmentType type, IList list = null)
            : this(text, type, false, list)
        {
        }

        /// <param name="all">true 时列出全部部门，不限于当前用户的部门</param>
        public SelectDepartment(string text, PellelorDepartmentType type, bool all, IList list)
        {
            Text = text;
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("Code", "编号", true, false, false, false, 100),
                new GridViewColumnStyle("Department", "部门", true, false, false, false, 150),
                new GridViewColumnStyle("ParentDepartment", "上级部门", true, false, false, false, 150),
                new GridViewColumnStyle("Address", "地址", true, false, false, false, 150),
                new GridViewColumnStyle("Telephone", "电话", true, false, false, false, 100)
            });
            // The lambda runs only when list is null, so all has no effect on a supplied list;
            // true calls QueryDepartmentsAll and false calls QueryDepartments.
            SetDataSource<DepartmentSelectInfo>(list, () => all ? new DbCommon().QueryDepartmentsAll(type) : new DbCommon().QueryDepartments(type));
        }
    }
}
