/*
 * Maps one DataRow onto a new T by reflection. Each writable public property whose name matches a
 * column (optionally after a prefix) gets that cell's value. Properties with no matching column,
 * or with a DBNull cell, keep the value T's constructor gave them.
 */
namespace Pellelor.Extensions
{
    using System;
    using System.Data;
    using System.Reflection;

    public static class DataRowExtensions
    {
        public static T toModel<T>(this DataRow row) where T: new()
        {
            T source = Activator.CreateInstance<T>();
            foreach (PropertyInfo info in source.GetType().GetProperties())
            {
                if (row.Table.Columns.Contains(info.Name) && info.CanWrite)
                {
                    object value = row[info.Name];
                    if ((value != null) && (value != DBNull.Value))
                    {
                        // SetValue does no conversion, so the cell's runtime type must be
                        // assignable to the property type, or reflection throws.
                        info.SetValue(source, value, null);
                    }
                }
            }
            return source;
        }

        /// <summary>
        /// The column name is columnsFirstKey plus the property name. With prefix "u_", property
        /// Name reads column "u_Name".
        /// </summary>
        public static T toModel<T>(this DataRow row, string columnsFirstKey) where T: new()
        {
            T source = Activator.CreateInstance<T>();
            foreach (PropertyInfo info in source.GetType().GetProperties())
            {
                if (row.Table.Columns.Contains(columnsFirstKey + info.Name) && info.CanWrite)
                {
                    object value = row[columnsFirstKey + info.Name];
                    if ((value != null) && (value != DBNull.Value))
                    {
                        info.SetValue(source, value, null);
                    }
                }
            }
            return source;
        }
    }
}
