namespace Pellelor.Extensions
{
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Adds one tree node per list element, with the node values taken by reflection from the
    /// element's public properties.
    /// </summary>
    public static class TreeListNoteExtensions
    {
        /// <summary>
        /// The column values follow the order of typeof(T).GetProperties(), not the order of the
        /// properties array. The shape of the tree's columns has to match that order.
        /// </summary>
        public static void appendChilds<T>(this TreeListNode sourceNote, IList<T> list, string[] properties = null)
        {
            // A null node, a null list or an empty list adds nothing.
            if ((sourceNote == null) || (list == null) || !list.Any<T>())
            {
                return;
            }
            List<object> list2 = new List<object>();
            foreach (T local in list)
            {
                list2.Clear();
                foreach (PropertyInfo info in typeof(T).GetProperties())
                {
                    if ((properties != null) && properties.Contains<string>(info.Name))
                    {
                        list2.Add(info.GetValue(local, null));
                    }
                    else if (properties == null)
                    {
                        list2.Add(info.GetValue(local, null));
                    }
                }
                // When the filter matches no property, the element is skipped instead of being
                // added as an empty node.
                if (list2.Any<object>())
                {
                    sourceNote.TreeList.AppendNode(list2.ToArray(), sourceNote);
                }
            }
        }
    }
}
