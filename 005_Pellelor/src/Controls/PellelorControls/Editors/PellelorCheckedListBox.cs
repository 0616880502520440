/*
 * Extends the DevExpress checked list box so a single click toggles a check, and lets the checked
 * items be read or written as one list. Reading builds a List of the item type found through the
 * data source's IEnumerable<T> interface. Writing unchecks everything, then checks each item whose
 * key matches a key from the given list. The key is the ValueMember value as a string, or the
 * item's own string when ValueMember is blank.
 */
using DevExpress.XtraEditors;
using Pellelor.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 复选列表：CheckedValues 读出选中的数据项（与数据源同类型的 List），写入时按 ValueMember 勾选。
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorCheckedListBox : CheckedListBox, ISupportInitialize
    {
        // 设计器调用 BeginInit/EndInit，无需处理
        public void BeginInit() { }
        public void EndInit() { }

        public HotTrackSelectMode HotTrackSelectMode { get; set; }

        /// <summary>
        /// 是否显示焦点框
        /// </summary>
        public bool ShowFocusRect { get; set; } = true;

        /// <summary>
        /// Reading gives a new List of the data source's item type with the checked items.
        /// Writing checks the items whose ValueMember value equals that of an item in the list;
        /// null unchecks all.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object CheckedValues
        {
            get
            {
                // Example: a List<Customer> data source yields Customer. A null data source, or
                // one with no generic IEnumerable interface, falls back to object.
                var itemType = DataSource?.GetType().GetInterfaces()
                    .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0] ?? typeof(object);
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                foreach (var item in CheckedItems)
                {
                    list.Add(item);
                }
                return list;
            }
            set
            {
                UnCheckAll();
                // A null or non-enumerable value stops right after the uncheck, so writing null
                // clears all checks.
                if (!(value is IEnumerable values))
                {
                    return;
                }
                // Keys are computed once for the incoming list, then compared against each item's
                // key.
                var keys = values.Cast<object>().Select(KeyOf).ToList();
                for (int i = 0; i < Items.Count; i++)
                {
                    var key = KeyOf(Items[i]);
                    // Keys compare as strings, so an int 5 in the written list checks an item
                    // whose member is the string "5"; a null member value matches a null key.
                    if (keys.Any(x => Equals(x, key)))
                    {
                        SetItemChecked(i, true);
                    }
                }
            }
        }

        private string KeyOf(object item)
        {
            return (string.IsNullOrWhiteSpace(ValueMember) ? item : item.getValue<object>(ValueMember))?.ToString();
        }

        public void UnCheckAll()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                SetItemChecked(i, false);
            }
        }

        public PellelorCheckedListBox()
        {
            CheckOnClick = true;
        }
    }
}
