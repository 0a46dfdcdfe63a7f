/*
 * Wraps one shared OLE DB connection to a Jet database file under the data directory and runs raw
 * SQL text on it. Open must be called first, because every method creates its command from this
 * connection and none of them opens it; Close ends it. ExecuteNonQuery, ExecuteScalar and
 * ExecuteReader are the base calls; Execute, GetValue, GetTable and GetRow build on them, and
 * Escape doubles quotes for text placed inside SQL literals.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;

namespace GARRODOR.DBUtility
{
    /// <summary>
    /// 数据库助手类
    /// </summary>
    public class SqlHelper
    {
            /// <summary>
            /// This single static connection is used by every method and caller. |DataDirectory| is
            /// substituted from the application domain's DataDirectory setting.
            /// </summary>
            public static OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\Data\\ck.mdb;Persist Security Info=True");
             public static void Open()
            {
                // Opening a connection that is already open throws InvalidOperationException.
                conn.Open();
            }

            public static void Close()
            {
                // Closing an already closed connection does nothing, so repeated calls are
                // harmless.
                if (conn != null)
                {
                    conn.Close();
                }
            }
            /// <summary>
            /// 对连接执行 Transact-SQL 语句并返回受影响的行数
            /// </summary>
            /// <param name="cmdText">要执行的T-SQL表达式</param>
            /// <returns>返回受影响的行数</returns>
            public static int ExecuteNonQuery(string cmdText)
            {
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = cmdText;
                    cmd.CommandType = CommandType.Text;

                    return cmd.ExecuteNonQuery();
                }
            }
            /// <summary>
            /// 返回DataReader
            /// </summary>
            /// <param name="cmdText"></param>
            /// <returns></returns>
            public static OleDbDataReader ExecuteReader(string cmdText)
            {
                // The command is not disposed here. The returned reader stays open on the shared
                // connection until the caller disposes it.
                OleDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = cmdText;
                cmd.CommandType = CommandType.Text;
                return cmd.ExecuteReader();
            }
            /// <summary>
            /// 执行语句返回第一行第一列的值
            /// </summary>
            /// <param name="cmdText"></param>
            /// <returns></returns>
            public static object ExecuteScalar(string cmdText)
            {
                using (OleDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = cmdText;
                    cmd.CommandType = CommandType.Text;
                    return cmd.ExecuteScalar();
                }
            }


            public static bool Execute(string cmdText)
            {
                // Returns true only when at least one row was affected, e.g. an UPDATE that
                // matches nothing gives false.
                if (SqlHelper.ExecuteNonQuery(cmdText)<=0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            /// <summary>
            /// 获得查询的DataTable
            /// </summary>
            /// <param name="cmdText"></param>
            /// <returns></returns>
            public static DataTable GetTable(string cmdText)
            {
                DataTable dataTable = new DataTable();
                // The reader is disposed right after Load, so the returned table is fully filled
                // and needs no open reader.
                using (OleDbDataReader rdr = SqlHelper.ExecuteReader(cmdText))
                {
                    dataTable.Load(rdr);
                    return dataTable;
                }
            }

            /// <summary>
            /// 获得一行记录
            /// </summary>
            /// <param name="cmdText">sql文</param>
            /// <returns></returns>
            public static DataRow GetRow(string cmdText)
            {
                DataRow row = null;
                using (OleDbDataReader rdr = SqlHelper.ExecuteReader(cmdText))
                {
                    // Only the first row is read, and no rows returns null. The row belongs to a
                    // new table with one column per field, so duplicate field names make
                    // Columns.Add throw.
                    if (rdr.Read())
                    {                         
                        DataTable dt = new DataTable();                       
                        row=dt.NewRow();
                        for (int i = 0; i < rdr.FieldCount; i++)
                        {
                            dt.Columns.Add(rdr.GetName(i));
                            row[rdr.GetName(i)] = rdr.GetValue(i);
                        }                        
                    }                    
                }
                return row;
            }

            public static int GetValue(string cmdText)
            {
                object obj = ExecuteScalar(cmdText);
                // A NULL result becomes 0. An empty result makes ExecuteScalar return null, which
                // Convert.ToInt32 also turns into 0; a COUNT(*) of 12 returns 12.
                return obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
            }

            public static string Escape(string text)
            {
                // Doubling single quotes lets text sit inside a '...' literal, e.g. a'b becomes
                // a''b. The surrounding quotes are not added here.
                return text.Replace("'", "''");
            }
    }
}
