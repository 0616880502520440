/*
 * Adds one child node per list element under a given tree-list node. Each node's column values
 * come from the element's public properties, read by reflection. A null node, a null list or an
 * empty list adds nothing.
 */
namespace Pellelor.Extensions
{
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public static class TreeListNoteExtensions
    {
        public static void appendChilds<T>(this TreeListNode sourceNote, IList<T> list, string[] properties = null)
        {
            if ((sourceNote == null) || (list == null) || !list.Any<T>())
            {
                return;
            }
            List<object> values = new List<object>();
            foreach (T element in list)
            {
                values.Clear();
                // Values follow the order GetProperties returns, not the order of the properties
                // array. When properties is given, any property whose name is not in it is
                // skipped.
                foreach (PropertyInfo info in typeof(T).GetProperties())
                {
                    if ((properties != null) && properties.Contains<string>(info.Name))
                    {
                        values.Add(info.GetValue(element, null));
                    }
                    else if (properties == null)
                    {
                        values.Add(info.GetValue(element, null));
                    }
                }
                // If no property name matched, no node is added for that element. ToArray copies
                // the values, which lets the one list be cleared and reused for the next element.
                if (values.Any<object>())
                {
                    sourceNote.TreeList.AppendNode(values.ToArray(), sourceNote);
                }
            }
        }
    }
}
