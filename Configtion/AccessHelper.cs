/*
 * Runs SQL against a file database through OLE DB. Each public Execute method builds a command
 * with PrepareCommand, which opens the connection when needed and attaches the parameters, then
 * runs it and detaches the parameters. Overloads taking a connection string make their own
 * connection. Those taking a connection or transaction leave it open for the caller. GetDataInPage
 * combines a count query with nested TOP queries to fetch one page, and a synchronized table
 * caches parameter arrays that are handed out as clones.
 */
namespace Configtion
{
	using System;
	using System.Data;
	using JetOleDb;
	using System.Collections;
	using System.Security.Cryptography;

	public static class AccessHelper
	{
		/// <summary>
		/// Ends at Data Source= so that appending a database file path gives a complete Jet
		/// connection string. The locals named conn in the methods below shadow this field.
		/// </summary>
		public static readonly string conn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";

		/// <summary>
		/// Maps a cache key to a parameter array. The Synchronized wrapper serializes writes from
		/// concurrent CacheParameters calls.
		/// </summary>
		private static Hashtable parmCache = Hashtable.Synchronized(new Hashtable());

		#region 执行简单SQL语句
		
		/// <summary>
		/// 执行SQL语句，返回影响的记录数
		/// </summary>
		/// <param name="SQLString">SQL语句</param>
		/// <returns>影响的记录数</returns>
		public static int ExecuteNonQuery(string connectionString, string cmdText, params OleDbParameter[] commandParameters)
		{
			OleDbCommand cmd = new OleDbCommand();
			using (OleDbConnection conn = new OleDbConnection(connectionString))
			{
				PrepareCommand(cmd, conn, null, cmdText, commandParameters);
				int val = cmd.ExecuteNonQuery();
				// Detaching the parameters lets the caller add the same OleDbParameter objects to
				// another command, since ADO.NET rejects a parameter that still belongs to another
				// collection.
				cmd.Parameters.Clear();
				return val;
			}
		}
		public static int ExecuteNonQuery(OleDbConnection connection, string cmdText, params OleDbParameter[] commandParameters)
		{
			OleDbCommand cmd = new OleDbCommand();
			// PrepareCommand opens the connection if it is not open, and this method never closes
			// it, so the caller owns its lifetime.
			PrepareCommand(cmd, connection, null, cmdText, commandParameters);
			int val = cmd.ExecuteNonQuery();
			cmd.Parameters.Clear();
			return val;
		}
		public static int ExecuteNonQuery(OleDbTransaction trans, string cmdText, params OleDbParameter[] commandParameters)
		{
			OleDbCommand cmd = new OleDbCommand();
			PrepareCommand(cmd, trans.Connection, trans, cmdText, commandParameters);
			int val = cmd.ExecuteNonQuery();
			cmd.Parameters.Clear();
			return val;
		}
		/// <summary>
		/// 执行查询语句，返回SqlDataReader ( 注意：调用该方法后，一定要对SqlDataReader进行Close )
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <returns>SqlDataReader</returns>
		public static OleDbDataReader ExecuteReader(string connectionString, string cmdText, params OleDbParameter[] commandParameters)
		{
			OleDbCommand cmd = new OleDbCommand();
		
			// Not in a using block: the reader needs the connection open after return, and
			// CloseConnection closes it when the caller closes the reader.
			OleDbConnection conn = new OleDbConnection(connectionString);
			try
			{
				PrepareCommand(cmd, conn, null, cmdText, commandParameters);
				OleDbDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
				cmd.Parameters.Clear();
				return rdr;
			}
			catch
			{
				conn.Close();
				throw;
			}
		}
		/// <summary>
		/// 执行查询语句，返回DataSet
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <returns>DataSet</returns>
		public static DataSet ExecuteDataSet(string connectionString, string cmdText, params OleDbParameter[] commandParameters)
		{
			OleDbCommand cmd = new OleDbCommand();
			using (OleDbConnection conn = new OleDbConnection(connectionString))
			{
				PrepareCommand(cmd, conn, null, cmdText, commandParameters);
				OleDbDataAdapter da = new OleDbDataAdapter(cmd);
				DataSet ds = new DataSet();
				try
				{
					da.Fill(ds);
					
					cmd.Parameters.Clear();
					return ds;
				}
				catch
				{
					conn.Close();
					throw;
				}
			}
		}
		/// <summary>
		/// 执行查询语句，返回查询结果的第一行第一列
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <returns>查询结果的第一行第一列</returns>
		public static object ExecuteScalar(string connectionString, string cmdText, params OleDbParameter[] commandParameters)
		{
			OleDbCommand cmd = new OleDbCommand();
			
			using (OleDbConnection conn = new OleDbConnection(connectionString))
			{
				PrepareCommand(cmd, conn, null, cmdText, commandParameters);
				// Returns the first column of the first row, or null when the query yields no
				// rows.
				object val = cmd.ExecuteScalar();
				cmd.Parameters.Clear();
				return val;
			}
		}
		public static object ExecuteScalar(OleDbConnection connection, string cmdText, params OleDbParameter[] commandParameters)
		{
			OleDbCommand cmd = new OleDbCommand();
			PrepareCommand(cmd, connection, null, cmdText, commandParameters);
			object val = cmd.ExecuteScalar();
			cmd.Parameters.Clear();
			return val;
		}
		#endregion

		/// <summary>
		/// 压缩数据库：把 source 连接的库紧缩到 destTemplate 中 %MDBFILE% 所指的临时文件，再复制回 file
		/// </summary>
		public static bool CompactAccessDB(string source, string destTemplate, string file)
		{
			string temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mdb");
			try
			{
				ExecuteNonQuery(source, "VACUUM INTO @file", new OleDbParameter("@file", temp));
				ExecuteScalar(destTemplate.Replace("%MDBFILE%", temp), "select count(*) from sqlite_master");
				System.IO.File.Copy(temp, file, true);
				return true;
			}
			catch
			{
				// Any exception from the two queries or the copy is swallowed and reported as
				// false.
				return false;
			}
			finally
			{
				System.IO.File.Delete(temp);
			}
		}

		#region 存储过程操作
		public static void CacheParameters(string cacheKey, params OleDbParameter[] commandParameters)
		{
			parmCache[cacheKey] = commandParameters;
		}

		public static OleDbParameter[] GetCachedParameters(string cacheKey)
		{
			OleDbParameter[] cachedParms = (OleDbParameter[])parmCache[cacheKey];

			if (cachedParms == null)
				return null;

			OleDbParameter[] clonedParms = new OleDbParameter[cachedParms.Length];

			for (int i = 0, j = cachedParms.Length; i < j; i++)
				clonedParms[i] = (OleDbParameter)((ICloneable)cachedParms[i]).Clone();

			return clonedParms;
		}
		#endregion

		#region 私有方法

		private static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, string cmdText, OleDbParameter[] cmdParms)
		{
			if (conn.State != ConnectionState.Open)
				conn.Open();

			cmd.Connection = conn;
			cmd.CommandText = cmdText;

			if (trans != null)
				cmd.Transaction = trans;
			cmd.CommandType = CommandType.Text;


			// A null array is allowed and adds nothing. OLE DB binds parameters by position, so
			// the array order must match the placeholder order in cmdText.
			if (cmdParms != null)
			{
				foreach (OleDbParameter parm in cmdParms)
					cmd.Parameters.Add(parm);
			}
		}
		#endregion
		//获取查询结果中第index页的记录（index从0开始），pagecount为总页数。
		public static DataSet GetDataInPage(string connectionString, int index, int pagesize, ref int pagecount, string tablename, string @where, string orderby, bool asc, bool isLast, OleDbParameter[] commandParameters, params string[] fields)
		{
			string sqlcount = "select top ";
			//取得总记录数
		
			object o = ExecuteScalar(connectionString, "select count(*) from " + tablename + " where " + where, commandParameters);
			// ExecuteScalar gives null or DBNull when there is no value, and both count as 0.
			int count = int.Parse(o == DBNull.Value || o == null ? "0" : o.ToString());
			// Ceiling division: 23 rows at pagesize 10 gives 3 pages. A pagesize of 0 throws
			// DivideByZeroException here.
			if (count % pagesize == 0)
			{
				pagecount = count / pagesize;
			}
			else
			{
				pagecount = count / pagesize + 1;
			}
			if (isLast)
			{
				// isLast overrides the requested index. With no rows pagecount is 0, so index
				// becomes -1 and the next line lifts it to 0.
				index = pagecount - 1;
			}
			index = index < 0 ? 0 : index;
			index = index > pagecount ? pagecount : index;
			int defaultpagesize = pagesize;
			// Only the last page of a count not divisible by pagesize is short. With 23 rows and
			// pagesize 10, index 2 gets 23 - 10 * 2 = 3 rows, while other pages keep 10.
			if (count % pagesize != 0 && index == pagecount - 1)
			{
				defaultpagesize = count - pagesize * (pagecount - 1);
			}
			string sql = " ";
			if (fields != null && fields.Length > 0)
			{
				foreach (string field in fields)
				{
					sql += field + ",";
				}
				sql = sql.Substring(0, sql.Length - 1);
			}
			else
			{
				sql += "*";
			}
			// tablename and where are spliced in as text, and WHERE is always written, so where
			// must hold a condition.
			sql += " from " + tablename + " where " + where;
			// sql1 takes the first index*pagesize + defaultpagesize rows: 23 for index 2 above, 20
			// for index 1. It sorts ascending when asc is true. sql2 sorts the other way and
			// keeps defaultpagesize of them, and the outer query restores sql1's order.
			string sql1 = sqlcount + (index * pagesize + defaultpagesize) + sql + (string.IsNullOrEmpty(orderby) ? "" : " order by " + orderby + (asc ? " asc" : " desc"));
			string sql2 = "select top " + defaultpagesize + " * from (" + sql1 + ")" + (string.IsNullOrEmpty(orderby) ? "" : " order by " + orderby + (asc ? " desc" : " asc"));
			DataSet ds = ExecuteDataSet(connectionString, "select * from (" + sql2 + ")" + (string.IsNullOrEmpty(orderby) ? "" : " order by " + orderby + (asc ? " asc" : " desc")), commandParameters);
			return ds;
		}
		
	}
}
