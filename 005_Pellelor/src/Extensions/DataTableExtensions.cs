/*
 * Turns a whole DataTable into either an array of one column's values or a list of objects filled
 * by reflection. Some overloads add a column-name prefix or a cap on the number of rows. The
 * toList overloads map each row the same way DataRowExtensions.toModel does, but read the property
 * list once from typeof(T) and reuse it for every row. After reading, each method clears and
 * disposes the table it was given, so the caller's DataTable is left empty and cannot be read
 * again.
 */
namespace Pellelor.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;

    public static class DataTableExtensions
    {
        /// <summary>
        /// Each cell is converted to T with Convert.ChangeType. A null or DBNull cell is replaced
        /// with default(T) before it is passed to ChangeType.
        /// </summary>
        public static T[] toArrays<T>(this DataTable table, string columnName)
        {
            List<T> list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                object value = row[columnName];
                if ((value == null) || (value == DBNull.Value))
                {
                    value = default(T);
                }
                // ChangeType throws when a cell cannot become T. The exception leaves the table
                // uncleared, because the Clear and Dispose calls below are not reached.
                list.Add((T) Convert.ChangeType(value, typeof(T)));
            }
            // Clear empties the caller's own table. Assigning null afterwards only changes this
            // method's parameter, not the caller's reference.
            table.Clear();
            table.Dispose();
            table = null;
            return list.ToArray();
        }

        public static List<T> toList<T>(this DataTable table) where T: new()
        {
            List<T> list = new List<T>();
            // Property metadata is fetched once per call and shared by every row, rather than
            // being looked up again for each item.
            PropertyInfo[] properties = typeof(T).GetProperties();
            foreach (DataRow row in table.Rows)
            {
                T item = Activator.CreateInstance<T>();
                foreach (PropertyInfo info in properties)
                {
                    if (table.Columns.Contains(info.Name) && info.CanWrite)
                    {
                        object value = row[info.Name];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            // No conversion is done here, so a column whose runtime type differs
                            // from the property type makes SetValue throw.
                            info.SetValue(item, value, null);
                        }
                    }
                }
                list.Add(item);
            }
            table.Clear();
            table.Dispose();
            table = null;
            return list;
        }

        public static List<T> toList<T>(this DataTable table, int max_counts) where T: new()
        {
            List<T> list = new List<T>();
            PropertyInfo[] properties = typeof(T).GetProperties();
            // Rows past max_counts are removed from the end, keeping the first max_counts rows in
            // table order. Example: 10 rows and max_counts 3 make i run from 1 to 7, removing
            // indexes 9 down to 3 and leaving rows 0 to 2. A max_counts of 0 removes every row,
            // and a negative value pushes the index passed to RemoveAt below zero.
            if ((table.Rows.Count > 0) && (table.Rows.Count > max_counts))
            {
                int rowCount = table.Rows.Count;
                for (int i = 1; i <= (rowCount - max_counts); i++)
                {
                    table.Rows.RemoveAt(rowCount - i);
                }
                // AcceptChanges commits the table's pending changes once trimming is done, before
                // any row is mapped.
                table.AcceptChanges();
            }
            foreach (DataRow row in table.Rows)
            {
                T item = Activator.CreateInstance<T>();
                foreach (PropertyInfo info in properties)
                {
                    if (table.Columns.Contains(info.Name) && info.CanWrite)
                    {
                        object value = row[info.Name];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            info.SetValue(item, value, null);
                        }
                    }
                }
                list.Add(item);
            }
            table.Clear();
            table.Dispose();
            table = null;
            return list;
        }

        /// <summary>
        /// Same as the plain toList, except each property reads the column named columnsFirstKey
        /// plus the property name. For example, prefix "a_" maps property Id to column "a_Id".
        /// </summary>
        public static List<T> toList<T>(this DataTable table, string columnsFirstKey) where T: new()
        {
            List<T> list = new List<T>();
            PropertyInfo[] properties = typeof(T).GetProperties();
            foreach (DataRow row in table.Rows)
            {
                T item = Activator.CreateInstance<T>();
                foreach (PropertyInfo info in properties)
                {
                    if (table.Columns.Contains(columnsFirstKey + info.Name) && info.CanWrite)
                    {
                        object value = row[columnsFirstKey + info.Name];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            info.SetValue(item, value, null);
                        }
                    }
                }
                list.Add(item);
            }
            table.Clear();
            table.Dispose();
            table = null;
            return list;
        }

        /// <summary>
        /// Combines the row cap with the prefixed lookup. Rows are trimmed from the end first, then
        /// the remaining rows are mapped through the prefixed column names.
        /// </summary>
        public static List<T> toList<T>(this DataTable table, string columnsFirstKey, int max_counts) where T: new()
        {
            List<T> list = new List<T>();
            PropertyInfo[] properties = typeof(T).GetProperties();
            if ((table.Rows.Count > 0) && (table.Rows.Count > max_counts))
            {
                int rowCount = table.Rows.Count;
                for (int i = 1; i <= (rowCount - max_counts); i++)
                {
                    table.Rows.RemoveAt(rowCount - i);
                }
                table.AcceptChanges();
            }
            foreach (DataRow row in table.Rows)
            {
                T item = Activator.CreateInstance<T>();
                foreach (PropertyInfo info in properties)
                {
                    if (table.Columns.Contains(columnsFirstKey + info.Name) && info.CanWrite)
                    {
                        object value = row[columnsFirstKey + info.Name];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            info.SetValue(item, value, null);
                        }
                    }
                }
                list.Add(item);
            }
            table.Clear();
            table.Dispose();
            table = null;
            return list;
        }
    }
}
