/*
 * An ordered list of column styles for one grid. FormType names the file the layout is saved to.
 */
using Pellelor.Enums;
using System.Collections.Generic;

namespace Pellelor.GridView
{
    /// <summary>
    /// 一个表格的列布局；FormType 为布局所属的窗体类型
    /// </summary>
    public class GridViewColumns : List<GridViewColumnStyle>
    {
        public PellelorFormType FormType { get; set; }
    }
}
