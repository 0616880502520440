/*
 * Reads and writes order headers in the local SQLite InventoryOrder table, one header per row.
 * Each method builds its SQL in a StringBuilder and binds values through SQLiteParameter objects.
 * It then hands both to a new PellelorSQLiteHelper, which is disposed when the call ends, and
 * passes the optional SQLiteTransaction straight on to it. Insert writes a header and returns the
 * new row id through the helper's scalar call, and UpdateServerOrderId later fills ServerOrderId
 * and Code on that row. The two read methods replace the DataSet in response.Value with model
 * objects built from its first table.
 */
using System;
using System.Text;
using System.Data.SQLite;
using System.Collections.Generic;
using Pellelor.Web;
using Pellelor.Class;
using Pellelor.Helper;
using Pellelor.Extensions;
using Pellelor.Enums;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model;
using Pellelor.Db.Model.View;

namespace Pellelor.Db.Local
{
    /// <summary>
    /// The class holds no fields, and each call opens its own helper, so one instance can serve any
    /// number of calls.
    /// </summary>
    public class InventoryOrderDb
    {
        /// <summary>
        /// 插入数据并反写标识
        /// </summary>
        public PellelorResponse Insert(InventoryOrderInfo model, SQLiteTransaction trans = null)
        {
            //定义SQL
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            strSql.AppendLine("Insert Into InventoryOrder (");
            strSql.AppendLine("ServerOrderId,Code,Date,DepartmentId,Department,AgentId,Agent,Remark,State,CreateDateTime,SnapDateTime) values(");
            // CreateDateTime is not bound: SQLite's datetime('now','localtime') fills it with the
            // local clock when the row is written, so a value set on the caller's side is not
            // used.
            strSql.AppendLine("@ServerOrderId,@Code,@Date,@DepartmentId,@Department,@AgentId,@Agent,@Remark,@State,datetime('now','localtime'), @SnapDateTime); ");
            // This runs in the same command as the insert, so last_insert_rowid() reports the id
            // just generated. The From clause yields that same value once per table row, and
            // Distinct collapses them to one; the table holds at least the new row, so the result
            // is never empty.
            strSql.AppendLine(" Select Distinct last_insert_rowid() Id From InventoryOrder");

            //参数传递
            parameters.Add(new SQLiteParameter("@ServerOrderId", System.Data.DbType.Int64) { Value = model.ServerOrderId });
            // Code is declared with size 17. Together with ServerOrderId it is written here and
            // can be rewritten later by UpdateServerOrderId.
            parameters.Add(new SQLiteParameter("@Code", System.Data.DbType.String, 17) { Value = model.Code });
            // A Date without a value is sent as DBNull so the column stores NULL; a present value
            // is unwrapped and boxed.
            parameters.Add(new SQLiteParameter("@Date", System.Data.DbType.Date) { Value = model.Date.HasValue ? model.Date.Value : (object)DBNull.Value });


            parameters.Add(new SQLiteParameter("@DepartmentId", System.Data.DbType.Int32) { Value = model.DepartmentId });
            parameters.Add(new SQLiteParameter("@Department", System.Data.DbType.String) { Value = model.Department });
            parameters.Add(new SQLiteParameter("@AgentId", System.Data.DbType.Int32) { Value = model.AgentId });
            parameters.Add(new SQLiteParameter("@Agent", System.Data.DbType.String) { Value = model.Agent });
            parameters.Add(new SQLiteParameter("@Remark", System.Data.DbType.String, 50) { Value = model.Remark });
            // State travels as a byte; QueryDraft filters on this same column with
            // PellelorOrderState.Draft.
            parameters.Add(new SQLiteParameter("@State", System.Data.DbType.Byte, 8) { Value = model.State });
            parameters.Add(new SQLiteParameter("@SnapDateTime", System.Data.DbType.DateTime) { Value = model.SnapDateTime });
            using (PellelorSQLiteHelper sqliteHelper = new PellelorSQLiteHelper())
            {
                // ExecuteSqlScalar is used because the command ends with the Select that yields
                // the new Id; the helper's response is returned unchanged.
                return sqliteHelper.ExecuteSqlScalar(strSql.ToString(), parameters.ToArray(), trans);
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public PellelorResponse Update(InventoryOrderInfo model, SQLiteTransaction trans = null)
        {
            //定义SQL
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            strSql.AppendLine("Update InventoryOrder set ");
            // ServerOrderId, Code, DepartmentId, Department and CreateDateTime are left out of the
            // set list, so this call cannot change them. ServerOrderId and Code are changed only
            // through UpdateServerOrderId.
            strSql.AppendLine("Date=@Date,AgentId=@AgentId,Agent=@Agent,Remark=@Remark,State=@State,SnapDateTime=@SnapDateTime");
            strSql.AppendLine("  where Id = @Id");

            //参数传递
            parameters.Add(new SQLiteParameter("@Date", System.Data.DbType.Date) { Value = model.Date == null ? System.DBNull.Value : (object)model.Date });
            parameters.Add(new SQLiteParameter("@AgentId", System.Data.DbType.Int32) { Value = model.AgentId });
            parameters.Add(new SQLiteParameter("@Agent", System.Data.DbType.String) { Value = model.Agent });
            parameters.Add(new SQLiteParameter("@Remark", System.Data.DbType.String, 50) { Value = model.Remark });
            parameters.Add(new SQLiteParameter("@State", System.Data.DbType.Byte, 8) { Value = model.State });
            // Id picks the row; when no row has this Id, the statement changes nothing.
            parameters.Add(new SQLiteParameter("@Id", System.Data.DbType.Int32) { Value = model.Id });
            parameters.Add(new SQLiteParameter("@SnapDateTime", System.Data.DbType.DateTime) { Value = model.SnapDateTime });

            using (PellelorSQLiteHelper sqliteHelper = new PellelorSQLiteHelper())
            {
                return sqliteHelper.ExecuteSql(strSql.ToString(), parameters.ToArray(), trans);
            }
        }

        /// <summary>
        /// 单据入库
        /// </summary>
        public PellelorResponse UpdateServerOrderId(InventoryOrderInfo model, SQLiteTransaction trans = null)
        {
            //定义SQL
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            strSql.AppendLine("Update InventoryOrder set ");
            // Only these two columns change; every other column of the row, State included, keeps
            // its value.
            strSql.AppendLine("ServerOrderId=@ServerOrderId,Code=@Code");
            strSql.AppendLine("  where Id = @Id");

            //参数传递
            parameters.Add(new SQLiteParameter("@ServerOrderId", System.Data.DbType.Int64) { Value = model.ServerOrderId });
            parameters.Add(new SQLiteParameter("@Code", System.Data.DbType.String, 17) { Value = model.Code });
            parameters.Add(new SQLiteParameter("@Id", System.Data.DbType.Int32) { Value = model.Id });

            using (PellelorSQLiteHelper sqliteHelper = new PellelorSQLiteHelper())
            {
                return sqliteHelper.ExecuteSql(strSql.ToString(), parameters.ToArray(), trans);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public PellelorResponse Delete(long id, SQLiteTransaction trans = null)
        {
            //定义SQL
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            strSql.AppendLine("Delete from InventoryOrder ");
            // This removes only the header row and does not touch InventoryOrderList;
            // InventoryOrderListDb.Delete removes the detail lines for an order id.
            strSql.AppendLine("  where Id = @Id;");

            //参数传递
            parameters.Add(new SQLiteParameter("@Id", System.Data.DbType.Int32) { Value = id });
            using (PellelorSQLiteHelper sqliteHelper = new PellelorSQLiteHelper())
            {
                return sqliteHelper.ExecuteSql(strSql.ToString(), parameters.ToArray(), trans);
            }
        }

        /// <summary>
        /// 打开一个
        /// </summary>
        public PellelorResponse OpenOrder(long id, SQLiteTransaction trans = null)
        {
            //定义SQL
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            strSql.AppendLine("select * ");
            strSql.AppendLine("from   InventoryOrder ");
            strSql.AppendLine("where  Id = @Id ");

            parameters.Add(new SQLiteParameter("@Id", System.Data.DbType.Int32) { Value = id });

            using (PellelorSQLiteHelper sqliteHelper = new PellelorSQLiteHelper())
            {
                // On success the helper's Value holds a DataSet, and the block below swaps it for
                // one InventoryOrderInfo, or for null.
                var response = sqliteHelper.Query(strSql.ToString(), parameters.ToArray(), trans);
                if (response.Succeed)
                {
                    using (var tbl = response.Value as System.Data.DataSet)
                    {
                        // Only the first row is mapped; a missing DataSet, a missing table or an
                        // empty result all set Value to null instead of an empty model.
                        if (tbl != null && tbl.Tables.Count > 0 && tbl.Tables[0].Rows.Count > 0)
                        {
                            response.Value = tbl.Tables[0].Rows[0].toModel<InventoryOrderInfo>();
                        }
                        else
                        {
                            response.Value = null;
                        }
                        // The tables are cleared before the using block disposes the DataSet; the
                        // mapped model is already built and stays in response.Value.
                        if (tbl != null) tbl.Tables.Clear();
                    }
                }
                // A failed query returns the helper's response as it came, with Value not
                // rewritten.
                return response;
            }
        }

        /// <summary>
        /// 打开草稿
        /// </summary>
        public PellelorResponse QueryDraft(int[] departmentId, SQLiteTransaction trans = null)
        {
            //定义SQL
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            // Only Id, Code, Date and Department are read for the draft list.
            strSql.AppendLine("select Id,Code,Date,Department ");
            strSql.AppendLine("from   InventoryOrder ");

            //草稿查询
            strSql.AppendLine("where  DepartmentId in (" + string.Join(",", departmentId) + ") ");
            // The department ids are joined with commas into the IN list, so {3, 7} gives "in
            // (3,7)". State is bound as a parameter.
            strSql.AppendLine("       and  State=@State");
            parameters.Add(new SQLiteParameter("@State", System.Data.DbType.Byte, 8) { Value = PellelorOrderState.Draft });

            // Newest Date comes first.
            strSql.AppendLine("order  by Date desc;");

            using (PellelorSQLiteHelper sqliteHelper = new PellelorSQLiteHelper())
            {
                var response = sqliteHelper.Query(strSql.ToString(), parameters.ToArray(), trans);
                if (response.Succeed)
                {
                    using (var tbl = response.Value as System.Data.DataSet)
                    {
                        // There is no Rows.Count check here, so the table goes to toList even when
                        // no draft matches. Null is set only when the DataSet or its table is
                        // missing, which differs from OpenOrder.
                        if (tbl != null && tbl.Tables.Count > 0)
                        {
                            response.Value = tbl.Tables[0].toList<InventoryOrderDraft>();
                        }
                        else
                        {
                            response.Value = null;
                        }
                        if (tbl != null) tbl.Tables.Clear();
                    }
                }
                return response;
            }
        }
    }
}
