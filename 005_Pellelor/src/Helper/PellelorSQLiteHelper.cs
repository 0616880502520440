/*
 * Keeps a per-merchant SQLite database of inventory count orders and their detail lines, and wraps
 * ADO.NET calls on it so that callers get a PellelorResponse instead of an exception. The static
 * constructor fixes the folder and the connection string once per process. Every instance
 * constructor then runs CreateDB, which either builds both tables on first use or adds the
 * SnapDateTime column to an older InventoryOrder table. ExecuteSql, Query, ExecuteSqlScalar and
 * Adapter each open a private connection unless a transaction is passed; in that case they reuse
 * the transaction's connection and leave it open for the caller. Dispose releases the most recent
 * connection returned by CreateConnection.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Pellelor.Class;
using Pellelor.Enums;
using Pellelor.Web;
using Microsoft.Win32.SafeHandles;

namespace Pellelor.Helper
{
    /// <summary>
    /// Each construction checks the schema against the file, so creating one instance per operation
    /// repeats the sqlite_master lookup every time.
    /// </summary>
    public sealed class PellelorSQLiteHelper : IDisposable
    {
        /// <summary>
        /// The cache\&lt;merchant id&gt; folder under the application directory, shared by all
        /// instances.
        /// </summary>
        private static string _TempPath;
        /// <summary>
        /// Version=3 selects the SQLite 3 format. Every connection opened by this class uses this
        /// string.
        /// </summary>
        private static string _ConnectionString;
        /// <summary>
        /// Holds only the latest connection from CreateConnection. Connections opened inside the
        /// query methods are not stored here.
        /// </summary>
        private SQLiteConnection _Cnn;
        // 确保不会多次释放资源
        private bool disposed = false;
        private SafeHandle handle = new SafeFileHandle(IntPtr.Zero, true);

        /// <summary>
        /// Runs once before the type is first used, so the merchant identification is read at that
        /// moment and stays in the path for the rest of the process.
        /// </summary>
        static PellelorSQLiteHelper()
        {
            // 程序目录下的 cache\商户标识；用 Path.Combine 以便在 Mono 上同样成立
            _TempPath = Path.Combine(Application.StartupPath, "cache", Pellelor.Limit.Com.User.MerchantIdentification);
            _ConnectionString = string.Format("Data Source={0};Version=3;", Path.Combine(_TempPath, "System.db"));
        }

        public PellelorSQLiteHelper()
        {
            // The schema is created or upgraded before any query method can run against the file.
            CreateDB();
        }
        /// <summary>
        /// 第一次使用创建本地临时数据库，以及数据库结构
        /// </summary>
        private void CreateDB()
        {
            if (!Directory.Exists(_TempPath))
            {
                // CreateDirectory also creates the intermediate cache folder, so both levels may
                // be missing.
                Directory.CreateDirectory(_TempPath);
            }
            var path = Path.Combine(_TempPath, "System.db");
            // A missing file is the only sign of a fresh install. An existing file without the
            // InventoryOrder table goes to the upgrade branch, where the ALTER statement throws
            // out of the constructor.
            if (!System.IO.File.Exists(path))
            {
                // CreateFile writes an empty database file. The tables are added through the
                // connection opened below.
                SQLiteConnection.CreateFile(path);
                using (var cnn = CreateConnection())
                {
                    using (var cmd = cnn.CreateCommand())
                    {
                        StringBuilder sb = new StringBuilder();
                        #region 建表
                        #region 盘点单主表
                        // The fresh schema already includes SnapDateTime, so a newly created file
                        // never needs the upgrade branch.
                        sb.AppendLine("CREATE TABLE [InventoryOrder]( ");
                        sb.AppendLine("    [Id] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                        sb.AppendLine("    [ServerOrderId] BIGINT, ");
                        sb.AppendLine("    [Code] NVARCHAR(50), ");
                        sb.AppendLine("    [Date] DATE, ");
                        sb.AppendLine("    [DepartmentId] INT, ");
                        sb.AppendLine("    [Department] NVARCHAR(30), ");
                        sb.AppendLine("    [AgentId] INT, ");
                        sb.AppendLine("    [Agent] NVARCHAR(30), ");
                        sb.AppendLine("    [State] TINYINT(8), ");
                        sb.AppendLine("    [Remark] NVARCHAR(50), ");
                        sb.AppendLine("    [SnapDateTime] DATETIME,");
                        sb.AppendLine("    [CreateDateTime] DATETIME);");//创建当前时间
                        #endregion
                        // Each CREATE TABLE runs as its own command. The builder is cleared
                        // between them so that the second text does not also contain the first
                        // statement.
                        cmd.CommandText = sb.ToString();
                        cmd.ExecuteNonQuery();
                        sb.Clear();
                        #region 盘点单子表
                        sb.AppendLine("CREATE TABLE [InventoryOrderList]( ");
                        sb.AppendLine("    [Id] INTEGER PRIMARY KEY AUTOINCREMENT, ");
                        // Holds the Id of the parent InventoryOrder row. No foreign key is
                        // declared, so SQLite does not enforce the link.
                        sb.AppendLine("    [InventoryOrderId] INTEGER, ");
                        sb.AppendLine("    [ProductCodeId] BIGINT, ");
                        sb.AppendLine("    [ProductCode] NVARCHAR(50),");
                        sb.AppendLine("    [Qty] INT, ");
                        sb.AppendLine("    [ShipmentQty] INT, ");
                        sb.AppendLine("    [RetailPrice] DECIMAL(14, 2), ");
                        sb.AppendLine("    [TradePrice] DECIMAL(14, 2), ");
                        sb.AppendLine("    [No] NVARCHAR(50),");
                        sb.AppendLine("    [Band] NVARCHAR(50),");
                        sb.AppendLine("    [Commodity] NVARCHAR(50),");
                        sb.AppendLine("    [Measure] NVARCHAR(50),");
                        sb.AppendLine("    [MeasureRemark] NVARCHAR(50),");
                        sb.AppendLine("    [Production] NVARCHAR(50),");
                        sb.AppendLine("    [Grade] NVARCHAR(50),");
                        sb.AppendLine("    [Materials] NVARCHAR(50),");
                        sb.AppendLine("    [Specs] NVARCHAR(50),");
                        sb.AppendLine("    [Model] NVARCHAR(50),");
                        // SQLite gives DECIMAL columns numeric affinity and does not enforce the
                        // declared precision or scale.
                        sb.AppendLine("    [TradeAgio] DECIMAL(4, 3), ");
                        sb.AppendLine("    [RetailAgio] DECIMAL(4, 3)); ");
                        #endregion
                        cmd.CommandText = sb.ToString();
                        cmd.ExecuteNonQuery();
                        #endregion
                    }
                    cnn.Close();
                }
            }
            else
            {
                using (var cnn = CreateConnection())
                {
                    using (var cmd = cnn.CreateCommand())
                    {
                        bool hasTagInTable = false;
                        StringBuilder sb = new StringBuilder();
                        // sqlite_master keeps the CREATE text, and ALTER TABLE ADD appends the new
                        // column to it. As a result, the bracketed name is found on the next start
                        // and the column is added only once.
                        sb.AppendLine("select sql from sqlite_master where tbl_name ='InventoryOrder' and type='table'");
                        cmd.CommandText = sb.ToString();
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // At most one row matches. If there is no row, the flag stays
                                // false.
                                hasTagInTable = reader["sql"].ToString().Contains("[SnapDateTime]");
                            }
                        }

                        if (!hasTagInTable)
                        {
                            cmd.CommandText = "ALTER TABLE [InventoryOrder] ADD  [SnapDateTime] DATETIME";
                            cmd.ExecuteNonQuery();
                            // Backfills rows created before the column existed, so older orders
                            // take their creation time as their snapshot time.
                            cmd.CommandText = "Update InventoryOrder set SnapDateTime = CreateDateTime where SnapDateTime is null";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    cnn.Close();
                }
            }
        }

        /// <summary>
        /// 创建一个连接连接
        /// </summary>
        /// <returns></returns>
        public SQLiteConnection CreateConnection()
        {
            // The previous connection is only dropped from the field, not closed. Callers own each
            // returned connection and must dispose it, as CreateDB does with using.
            if (_Cnn != null)
            {
                _Cnn = null;
            }
            _Cnn = new SQLiteConnection(_ConnectionString);
            _Cnn.Open();
            return _Cnn;
        }

        /// <summary>
        /// 1-1.执行SQl语句，并返回影响行数
        /// </summary>
        /// <param name="T_SQL">SQl语句</param>
        /// <returns>影响行数</returns>
        public PellelorResponse ExecuteSql(string T_SQL, SQLiteParameter[] para, SQLiteTransaction trans = null)
        {
            // With a transaction, the command runs on that transaction's connection and joins it.
            // Otherwise a private connection is opened here and closed after a successful run.
            SQLiteConnection cnn = trans != null ? trans.Connection : new SQLiteConnection(_ConnectionString);
            using (SQLiteCommand cmd = cnn.CreateCommand())
            {
                try
                {
                    // A transaction's connection is normally already open, so Open runs only for a
                    // closed connection.
                    if (cnn.State == ConnectionState.Closed)
                        cnn.Open();
                    if (para != null)
                        cmd.Parameters.AddRange(para);//命令参数
                    cmd.CommandText = T_SQL;
                    // Value is the row count from ExecuteNonQuery, boxed as an object.
                    PellelorResponse response = new PellelorResponse()
                    {
                        Code = PellelorWebError.Succeed,
                        Value = cmd.ExecuteNonQuery(),
                    };
                    cmd.Parameters.Clear();//清除命令参数
                    if (trans == null)
                        cnn.Close();
                    return response;
                }
                catch (Exception ex)
                {
                    // On failure, the parameters are detached in the same way and the exception
                    // text is returned in Message instead of being thrown.
                    if (cmd != null) cmd.Parameters.Clear();
                    return new PellelorResponse() { Code = PellelorWebError.Failed, Message = ex.Message };
                }
            }
        }

        #region 1-2.查询（唯一返回DataSet数据集）

        /// <summary>
        /// DataAdapter.Fill adds one DataTable per result set. For example, two SELECT statements
        /// give Tables[0] and Tables[1] in the returned DataSet.
        /// </summary>
        public PellelorResponse Query(string T_SQL, SQLiteParameter[] para, SQLiteTransaction trans = null)
        {
            SQLiteConnection cnn = trans != null ? trans.Connection : new SQLiteConnection(_ConnectionString);
            using (SQLiteCommand cmd = cnn.CreateCommand())
            {
                try
                {
                    if (cnn.State == ConnectionState.Closed)
                        cnn.Open();
                    if (para != null)
                        cmd.Parameters.AddRange(para);//命令参数
                    cmd.CommandText = T_SQL;
                    using (SQLiteDataAdapter ada = new SQLiteDataAdapter(cmd))
                    {
                        // DataSet.Dispose does not clear its tables, so the caller can still read
                        // the rows after this block disposes the returned set.
                        using (var ds = new DataSet())
                        {
                            ada.Fill(ds);
                            cmd.Parameters.Clear();//清除命令参数
                            if (trans == null)
                                cnn.Close();
                            return new PellelorResponse() { Code = PellelorWebError.Succeed, Value = ds };//执行成功
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (cmd != null) cmd.Parameters.Clear();
                    return new PellelorResponse() { Code = PellelorWebError.Failed, Message = ex.Message };
                }
            }
        }

        /// <summary>
        /// 1-3.查询第一行第一列值（唯一返回Object）
        /// </summary>
        /// <param name="T_SQL">SQL语句</param>
        /// <returns></returns>
        /// <param name="para">参数</param>
        public PellelorResponse ExecuteSqlScalar(string T_SQL, SQLiteParameter[] para, SQLiteTransaction trans = null)
        {
            SQLiteConnection cnn = trans != null ? trans.Connection : new SQLiteConnection(_ConnectionString);
            using (SQLiteCommand cmd = cnn.CreateCommand())
            {
                try
                {
                    if (cnn.State == ConnectionState.Closed)
                        cnn.Open();
                    if (para != null)
                        cmd.Parameters.AddRange(para);//命令参数
                    cmd.CommandText = T_SQL;

                    // ExecuteScalar gives the first column of the first row. With no rows, Value
                    // is null; a SQL NULL comes back as DBNull.Value.
                    PellelorResponse response = new PellelorResponse()
                    {
                        Code = PellelorWebError.Succeed,
                        Value = cmd.ExecuteScalar(),
                    };
                    cmd.Parameters.Clear();//清除命令参数
                    if (trans == null)
                        cnn.Close();
                    return response;
                }
                catch (Exception ex)
                {
                    if (cmd != null) cmd.Parameters.Clear();
                    return new PellelorResponse() { Code = PellelorWebError.Failed, Message = ex.Message };
                }
            }
        }
        #endregion

        #region 1-4.适配器更新数据集
        /// <summary>
        /// 适配器更新数据集
        /// </summary>
        /// <param name="dt">DataTable数据集</param>
        /// <param name="T_SQl">更新、添加、删除数据的SQl语句</param>
        public PellelorResponse Adapter(DataTable dt, PellelorAdapterTSql T_SQl, SQLiteParameter[] para, SQLiteTransaction trans = null)
        {
            // Saves pending changes of dt in three passes: updates, then inserts, then deletes.
            // Each pass uses its own statement from T_SQl.
            SQLiteConnection cnn = trans != null ? trans.Connection : new SQLiteConnection(_ConnectionString);
            using (var cmd = cnn.CreateCommand())
            {
                try
                {
                    if (cnn.State == ConnectionState.Closed)
                        cnn.Open();
                    cmd.CommandType = CommandType.Text;
                    // One command object is reused for every pass, with only its CommandText
                    // swapped, so the given parameters must fit all three statements.
                    if (para != null)
                        cmd.Parameters.AddRange(para);
                    using (var oleda = new SQLiteDataAdapter())
                    {
                        // Only an exact empty string skips a pass.
                        if (T_SQl.Update != "")
                        {
                            cmd.CommandText = T_SQl.Update;
                            oleda.UpdateCommand = cmd;
                            // Select with ModifiedCurrent picks only the changed rows. Update runs
                            // the command once per row and accepts each row's changes, so a later
                            // pass does not see that row again.
                            oleda.Update(dt.Select(null, null, DataViewRowState.ModifiedCurrent));
                        }
                        if (T_SQl.Insert != "")
                        {
                            cmd.CommandText = T_SQl.Insert;
                            oleda.InsertCommand = cmd;
                            oleda.Update(dt.Select(null, null, DataViewRowState.Added));
                        }
                        if (T_SQl.Delete != "")
                        {
                            cmd.CommandText = T_SQl.Delete;
                            oleda.DeleteCommand = cmd;
                            // A row that was added and then deleted before saving is detached from
                            // the table, so it is in neither the Added nor the Deleted state and
                            // is never sent.
                            oleda.Update(dt.Select(null, null, DataViewRowState.Deleted));
                        }
                        oleda.Dispose();
                        if (trans == null)
                            cnn.Close();
                        // A successful call returns no Value and no affected-row count.
                        return new PellelorResponse() { Code = PellelorWebError.Succeed };//执行成功
                    }
                }
                catch (Exception ex)
                {
                    // 适配器释放时已释放其命令（cmd），不能再清除参数，否则掩盖原错误
                    return new PellelorResponse() { Code = PellelorWebError.Failed, Message = ex.Message };
                }
            }
        }
        #endregion
        
        #region IDisposable 实现方法

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Dispose(bool disposing)
        {
            // The flag makes any repeated Dispose call return at once.
            if (disposed)
                return;
            if (disposing)
                handle.Dispose();
            // The tracked connection is released whether disposing is true or false.
            if (_Cnn != null)
                _Cnn.Dispose();
            _Cnn = null;
            disposed = true;
        }
        #endregion
    }
}
