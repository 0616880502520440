/*
 * Extension methods that reshape sequences: merging without adding duplicates, building ADO.NET
 * DataTables from object properties (one of them with row states that mark each row as added,
 * modified or deleted), copying matching properties into a new element type, cloning, appending to
 * a BindingList and keeping one element per key. The table builders read public properties through
 * reflection each time they run and store null property values as DBNull. The methods share no
 * state. Each returns a new list, table or sequence, except addRange, which changes the
 * BindingList it is given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using Pellelor.Interface;
using Pellelor.Class;
using System.ComponentModel;

namespace Pellelor.Extensions
{
    public static class ListExtensions
    {
        /// <summary>
        /// ToList合并到IEnumerable 丢重
        /// </summary>
        /// <param name="source">父集</param>
        /// <param name="target">子集</param>
        /// <returns></returns>
        public static List<T> merge<T>(this IEnumerable<T> source, IEnumerable<T> target)
        {
            // Every element of source is kept, duplicates included; only target is filtered.
            // Example: source [1,1,2] and target [2,3,3] give [1,1,2,3], because Except also drops
            // repeats within target.
            List<T> list = new List<T>(source);

            list.AddRange(target.Except(source));

            return list;
        }
        /// <summary>
        /// ToList合并到IEnumerable 丢重
        /// </summary>
        /// <param name="source">父集</param>
        /// <param name="target">子集</param>
        /// <returns></returns>
        public static List<T> merge<T>(this IEnumerable<T> source, IEnumerable<T> target, IEqualityComparer<T> equality)
        {
            List<T> list = new List<T>(source);

            // Works like the overload above, but the supplied comparer decides membership instead
            // of the default equality.
            list.AddRange(target.Except(source, equality));

            return list;
        }
        /// <summary>
        /// 转换成data 结构类型必须是Class
        /// </summary>
        /// <returns></returns>
        public static DataTable toTable<T>(this IEnumerable<T> source) 
        {
     
            // The table is named after T, and all columns are created from T's public properties
            // before any row is filled, so each row has one cell per property.
            DataTable dt = new DataTable(typeof(T).Name);

            foreach (PropertyInfo pi in typeof(T).GetProperties())
            {
                // A Nullable<X> property gets a column of X, since a DataColumn cannot be typed as
                // a nullable; null values are stored as DBNull below. Enum properties get an
                // object column, and any other property gets a column typed as its property type's
                // base type.
                if (pi.PropertyType.IsGenericType
               && pi.PropertyType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                {
                    NullableConverter nullableConverter = new NullableConverter(pi.PropertyType);
                    dt.Columns.Add(pi.Name, nullableConverter.UnderlyingType);
                }
                else if (pi.PropertyType.IsEnum)
                {
                    dt.Columns.Add(pi.Name, typeof(object));
                }
                else
                {
                    dt.Columns.Add(pi.Name, pi.PropertyType.BaseType);
                }
            }

            foreach (T t in source)
            {

                DataRow dr = dt.NewRow();
                foreach (PropertyInfo pi in typeof(T).GetProperties())
                {
                    // A null property value becomes DBNull.Value, which is how a DataTable
                    // represents a missing cell. An empty source yields a table with columns and
                    // no rows.
                    dr[pi.Name] = pi.GetValue(t, null) ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Builds a one-column table from a sequence of value-type items: the column is named by
        /// Columns and typed as T, and each item becomes one row. Example:
        /// new[]{1,2,3}.toTable("Id") gives a table named Int32 with column Id and three rows.
        /// </summary>
        public static DataTable toTable<T>(this IEnumerable<T> source,string Columns) where T : struct
        {

            DataTable dt = new DataTable(typeof(T).Name);

            dt.Columns.Add(Columns, typeof(T));

            foreach (T t in source)
            {

                DataRow dr = dt.NewRow();

                dr[Columns] = t;

                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 转换成data
        /// </summary>
        /// <returns></returns>
        public static DataTable toTable<T>(this IEnumerable<T> source,IDictionary<string,string>columnsKey)
        {
            DataTable dt = new DataTable(typeof(T).Name);

            // Only dictionary keys that exactly match a property name (case-sensitive) produce a
            // column, and that column is named by the dictionary value. Keys without a matching
            // property are skipped, and columns follow the dictionary's enumeration order.
            var propeties= typeof(T).GetProperties().ToList();

            foreach(var keyvalue in columnsKey)
            {

                var property = propeties.Find(x => x.Name.Equals(keyvalue.Key));

                if (property != null)
                {
                    // Nullable properties are unwrapped to their underlying type, as in the first
                    // overload. Other properties keep their own type here, with no enum or
                    // base-type handling.
                    if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                    {
                        NullableConverter nullableConverter = new NullableConverter(property.PropertyType);
                        dt.Columns.Add(keyvalue.Value, nullableConverter.UnderlyingType);
                    }
                    else
                    {
                        dt.Columns.Add(keyvalue.Value, property.PropertyType);
                    }
                }
            }

            foreach (T t in source)
            {

                DataRow dr = dt.NewRow();
                foreach (PropertyInfo pi in typeof(T).GetProperties())
                {
                    // Properties that are not dictionary keys are left out of the row. Example:
                    // the entry "Name" → "Customer" copies each item's Name into the Customer
                    // column.
                    if (columnsKey.ContainsKey(pi.Name))
                    {
                        dr[columnsKey[pi.Name]] = pi.GetValue(t, null) ?? DBNull.Value;
                    }
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 转换更新data
        /// </summary>
        /// <param name="source">原始数据集</param>
        /// <param name="transport">模型Table集合</param>
        /// <returns></returns>
        public static DataTable toAdapter<T>(this IEnumerable<T> source ,IEnumerable<T>transport) where T: IEquatable<T>
        {
            // Source holds the rows that should exist and transport the rows that currently exist,
            // matched through T's IEquatable equality. If either argument is null, the method
            // returns null instead of a table.
            if (source == null || transport == null)
            {
                return null;
            }

            DataTable dt = new DataTable(typeof(T).Name);

            // Columns are built as in the first toTable overload, except that enum properties are
            // not handled separately.
            foreach (PropertyInfo pi in typeof(T).GetProperties())
            {
                if (pi.PropertyType.IsGenericType
               && pi.PropertyType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                {
                    NullableConverter nullableConverter = new NullableConverter(pi.PropertyType);
                    dt.Columns.Add(pi.Name, nullableConverter.UnderlyingType);
                }
                else
                {
                    dt.Columns.Add(pi.Name, pi.PropertyType.BaseType);
                }
            }


            //修改 源数据 Modified
            foreach (T t in source.Intersect(transport))
            {

                DataRow dr = dt.NewRow();
                foreach (PropertyInfo pi in typeof(T).GetProperties())
                {
                    dr[pi.Name] = pi.GetValue(t, null) ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
                //不能在添加rows之前调用 AcceptChanges，因为只有在 参与过 table.new().ADD()  然后再 AcceptChanges 才能 标记为 modify

                dr.AcceptChanges();

                // SetModified is allowed only on an Unchanged row, which is why the row is added
                // and then accepted first; on a freshly added row it would throw.
                dr.SetModified();

            }

            //delete 源数据delete

            foreach (T t in transport.Where(x => !source.Contains(x)))
            {

                // These are rows found only in transport. Contains uses T's equality, searching
                // source linearly for each transport element.
                DataRow dr = dt.NewRow();

                foreach (PropertyInfo pi in typeof(T).GetProperties())
                {
                    dr[pi.Name] = pi.GetValue(t, null) ?? DBNull.Value;
                }
                //不能在添加rows之前调用 AcceptChanges
                dt.Rows.Add(dr);

                dr.AcceptChanges();

                // Because the row was accepted first, Delete marks it Deleted and keeps it in the
                // table; on an Added row, Delete would remove it from the table outright.
                dr.Delete();
            }

            //insert 源数据add
            foreach (T t in source.Where(x => !transport.Contains(x)))
            {

                // Rows found only in source stay in the Added state, since AcceptChanges is not
                // called for them.
                DataRow dr = dt.NewRow();
                foreach (PropertyInfo pi in typeof(T).GetProperties())
                {
                    dr[pi.Name] = pi.GetValue(t, null) ?? DBNull.Value;
                }

                dt.Rows.Add(dr);
            }

            // The table holds the Modified rows, then the Deleted rows, then the Added rows.
            return dt;
        }

        /// <summary>
        /// 中间变换
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static List<T> castTo<T>(this IEnumerable source) where T : new()
        {
            // Creates a new T for each element and copies property values into it, matching by
            // name and exact property type. Writable T properties without a match keep the value
            // T's constructor gave them.
            if (source == null)
            {
                return null;
            }
            List<T> result = new List<T>();
            System.Type sourcetype = source.GetType();

            // The element type is read from the first generic argument of the collection's runtime
            // type, for example Foo for List<Foo>. A non-generic collection such as an array
            // returns null.
            if (sourcetype.IsGenericType)
            {
                var propeties = sourcetype.GetGenericArguments().First().GetProperties().ToList();

                foreach (var sourceRow in source)
                {
                    T t = new T();

                    foreach (var info in typeof(T).GetProperties())
                    {
                        if (info.CanWrite)
                        {
                            var sourcepro = propeties.Find(x => x.Name == info.Name && x.PropertyType == info.PropertyType);

                            if (sourcepro != null)
                            {
                                // The value is assigned as it is, so a reference-type property
                                // ends up shared between the source element and the new T.
                                info.SetValue(t, sourcepro.GetValue(sourceRow, null), null);
                            }
                        }
                    }

                    result.Add(t);
                }

                return result;
            }

            return null;
        }

        /// <summary>
        /// 中间变换 特殊处理propertyName
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="PropertyType"></typeparam>
        /// <param name="source"></param>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        /// <returns></returns>
        public static List<T> castTo<T,  PropertyType>(this IEnumerable source, string propertyName ,PropertyType propertyValue) where T : new()
        {
            if (source == null)
            {
                return null;
            }
            List<T> result = new List<T>();
            System.Type sourcetype = source.GetType();

            if (sourcetype.IsGenericType)
            {
                var propeties = sourcetype.GetGenericArguments().First().GetProperties().ToList();

                foreach (var sourceRow in source)
                {
                    T t = new T();

                    foreach (var info in typeof(T).GetProperties())
                    {
                        if (info.CanWrite)
                        {
                            var sourcepro = propeties.Find(x => x.Name == info.Name && x.PropertyType == info.PropertyType);

                            if (sourcepro != null)
                            {
                                info.SetValue(t, sourcepro.GetValue(sourceRow, null), null);
                            }

                            // After the regular copy, the writable property whose name matches
                            // propertyName, ignoring case, is overwritten with propertyValue;
                            // propertyName must not be null. Example: castTo<Dto,int>(rows,
                            // "status", 1) sets Status to 1 on every result.
                            if (info.Name.ToLower().Equals(propertyName.ToLower()))
                            {
                                info.SetValue(t, propertyValue, null);
                            }
                        }
                    }

                    result.Add(t);
                }

                return result;
            }

            return null;
        }

        /// <summary>
        /// list对象深度拷贝
        /// </summary>
        public static List<T> copy<T>(this IEnumerable<T> source) where T : IClone
        {

            List<T> list = new List<T>();

            foreach (var item in source)
            {

                // Each element contributes whatever its Clone<T> returns. The list itself is new,
                // so adding or removing items does not affect source.
                list.Add(item.Clone<T>());

            }

            return list;

        }

        /// <summary>
        /// 合并to BindingList
        /// </summary>
        public static void addRange<T>(this BindingList<T> source, IEnumerable<T> range)
        {

            // Items are added one at a time through BindingList.Add, so each raises its own
            // ListChanged notification when notifications are enabled.
            foreach (var item in range)
            {

                source.Add(item);

            }

        }

        //DisactinctBy
        public static IEnumerable<T>DistinctBy<T, TKey>(this IEnumerable<T> source,Func<T,TKey>keySelector)
        {
            // Evaluation is lazy and keeps the first element seen for each key, because
            // HashSet.Add returns false for a key already present. Example: ["ab","ac","b"] with
            // key x => x[0] yields "ab" and "b".
            HashSet<TKey> seenKeys = new HashSet<TKey>();
            foreach (T element in source)
            {
                if (seenKeys.Add(keySelector(element)))
                {
                    yield return element;
                }
                
            }
            yield break;
        }

    }





}
