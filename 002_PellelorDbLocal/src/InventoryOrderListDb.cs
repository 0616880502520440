/*
 * Saves and loads the detail lines of an order in the local SQLite InventoryOrderList table, each
 * row tied to its header by InventoryOrderId. Adapter submits a whole edited DataTable in one
 * call: it puts separate update, delete and insert statements into a PellelorAdapterTSql and binds
 * each parameter to a same-named column through its source-column name.
 * PellelorSQLiteHelper.Adapter then applies those statements to the table. OpenOrder loads all
 * lines of one order as InventoryOrderListInfo objects, and Delete drops all lines of one order in
 * one statement. Each call creates and disposes its own helper and passes the optional transaction
 * on.
 */
using System;
using System.Text;
using System.Data.SQLite;
using System.Collections.Generic;
using Pellelor.Web;
using Pellelor.Class;
using Pellelor.Helper;
using Pellelor.Extensions;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model;
using Pellelor.Db.Model.View;

namespace Pellelor.Db.Local
{
    /// <summary>
    /// The class holds no fields, and each call opens its own helper.
    /// </summary>
    public class InventoryOrderListDb
    {
        /// <summary>
        /// 明细整体提交
        /// </summary>
        public PellelorResponse Adapter(System.Data.DataTable dataTable, SQLiteTransaction trans = null)
        {
            //定义SQL
            StringBuilder strSql = new StringBuilder();

            //初始化适配器类
            PellelorAdapterTSql adapter = new PellelorAdapterTSql();

            // One parameter list serves all three statements: @InventoryOrderId appears only in
            // the insert, and @Id appears only in the update and the delete.
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            strSql.Append("update InventoryOrderList set ");
            // InventoryOrderId is not in the set list, so updating a line never moves it to
            // another order.
            strSql.Append("ProductCodeId=@ProductCodeId,ProductCode=@ProductCode,Qty=@Qty,ShipmentQty=@ShipmentQty,RetailPrice=@RetailPrice,TradePrice=@TradePrice,No=@No,Band=@Band,Commodity=@Commodity,Measure=@Measure,MeasureRemark=@MeasureRemark,Production=@Production,Grade=@Grade,Materials=@Materials,TradeAgio=@TradeAgio,RetailAgio=@RetailAgio,Specs=@Specs,Model=@Model ");
            strSql.Append(" where Id = @Id");
            adapter.Update = strSql.ToString();

            // The builder is cleared and reused for each statement; without Clear, the delete text
            // would be appended to the update text.
            strSql.Clear();
            strSql.Append("delete from InventoryOrderList  ");
            strSql.Append(" where Id = @Id");
            adapter.Delete = strSql.ToString();

            strSql.Clear();
            strSql.Append("insert into InventoryOrderList(");
            strSql.Append("InventoryOrderId,ProductCodeId,ProductCode,Qty,ShipmentQty,RetailPrice,TradePrice,No,Band,Commodity,Measure,MeasureRemark,Production,Grade,Materials,TradeAgio,RetailAgio,Specs,Model) values(");
            strSql.Append("@InventoryOrderId,@ProductCodeId,@ProductCode,@Qty,@ShipmentQty,@RetailPrice,@TradePrice,@No,@Band,@Commodity,@Measure,@MeasureRemark,@Production,@Grade,@Materials,@TradeAgio,@RetailAgio,@Specs,@Model )");
            // As in InventoryOrderDb.Insert, the trailing Select returns the id just generated,
            // and Distinct reduces the value repeated once per table row to a single one.
            strSql.Append(";Select distinct last_insert_rowid() Id From InventoryOrderList");
            adapter.Insert = strSql.ToString();

            strSql.Clear();

            // Each parameter carries a source column and a DataRowVersion instead of a Value, so
            // an ADO.NET data adapter takes the value from the matching DataTable column of the
            // row being saved. The true argument marks the parameter nullable, and the two zero
            // bytes are precision and scale.
            parameters.Add(new SQLiteParameter("@ProductCodeId", System.Data.DbType.Int64, 8, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "ProductCodeId", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@ProductCode", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "ProductCode", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@Qty", System.Data.DbType.Int32, 4, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "Qty", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@ShipmentQty", System.Data.DbType.Int32, 4, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "ShipmentQty", System.Data.DataRowVersion.Current, null));
            // Prices are declared Decimal with size 14.
            parameters.Add(new SQLiteParameter("@RetailPrice", System.Data.DbType.Decimal, 14, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "RetailPrice", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@TradePrice", System.Data.DbType.Decimal, 14, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "TradePrice", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@No", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "No", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@Band", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "Band", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@Commodity", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "Commodity", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@Measure", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "Measure", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@MeasureRemark", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "MeasureRemark", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@Production", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "Production", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@Grade", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "Grade", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@Materials", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "Materials", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@Specs", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "Specs", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@Model", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "Model", System.Data.DataRowVersion.Current, null));

            // The two agio columns are declared Decimal with size 4.
            parameters.Add(new SQLiteParameter("@TradeAgio", System.Data.DbType.Decimal, 4, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "TradeAgio", System.Data.DataRowVersion.Current, null));
            parameters.Add(new SQLiteParameter("@RetailAgio", System.Data.DbType.Decimal, 4, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "RetailAgio", System.Data.DataRowVersion.Current, null));

            // @Id reads the Original row version, so the update and the delete find the row by the
            // Id it had when loaded, even if the Id cell was edited. A deleted row keeps only its
            // original version, so Current would not serve the delete.
            parameters.Add(new SQLiteParameter("@Id", System.Data.DbType.Int32, 4, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "Id", System.Data.DataRowVersion.Original, null));
            // InventoryOrderId is read from the current version, so each new line must already
            // hold its header's id, such as the Id returned by InventoryOrderDb.Insert, before
            // Adapter runs.
            parameters.Add(new SQLiteParameter("@InventoryOrderId", System.Data.DbType.Int32, 4, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "InventoryOrderId", System.Data.DataRowVersion.Current, null));

            using (PellelorSQLiteHelper sqliteHelper = new PellelorSQLiteHelper())
            {
                // The helper's response is returned unchanged to the caller.
                return sqliteHelper.Adapter(dataTable, adapter, parameters.ToArray(), trans);
            }
        }

        /// <summary>
        /// 打开一个单据下的明细
        /// </summary>
        public PellelorResponse OpenOrder(long orderId, SQLiteTransaction trans = null)
        {
            //定义SQL
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            strSql.AppendLine("select * ");
            strSql.AppendLine("from   InventoryOrderList ");
            strSql.AppendLine("where  InventoryOrderId = @InventoryOrderId ");

            parameters.Add(new SQLiteParameter("@InventoryOrderId", System.Data.DbType.Int32) { Value = orderId });

            using (PellelorSQLiteHelper sqliteHelper = new PellelorSQLiteHelper())
            {
                var response = sqliteHelper.Query(strSql.ToString(), parameters.ToArray(), trans);
                if (response.Succeed)
                {
                    using (var tbl = response.Value as System.Data.DataSet)
                    {
                        // Unlike QueryDraft, an order with no lines gives null rather than an
                        // empty list, so callers need a null check.
                        if (tbl != null && tbl.Tables.Count > 0 && tbl.Tables[0].Rows.Count > 0)
                        {
                            response.Value = tbl.Tables[0].toList<InventoryOrderListInfo>();
                        }
                        else
                        {
                            response.Value = null;
                        }
                        // The tables are cleared before the DataSet is disposed; the built list
                        // stays in response.Value.
                        if (tbl != null) tbl.Tables.Clear();
                    }
                }
                return response;
            }
        }

        /// <summary>
        /// 删除一单的明细
        /// </summary>
        public PellelorResponse Delete(long orderId, SQLiteTransaction trans = null)
        {
            //定义SQL
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            strSql.AppendLine("Delete from InventoryOrderList ");
            // Every line of the order is removed at once, and the header row in InventoryOrder is
            // left as it is.
            strSql.AppendLine("  where InventoryOrderId = @InventoryOrderId;");

            //参数传递
            parameters.Add(new SQLiteParameter("@InventoryOrderId", System.Data.DbType.Int32) { Value = orderId });
            using (PellelorSQLiteHelper sqliteHelper = new PellelorSQLiteHelper())
            {
                return sqliteHelper.ExecuteSql(strSql.ToString(), parameters.ToArray(), trans);
            }
        }
    }

}
