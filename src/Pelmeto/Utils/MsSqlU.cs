// Pelmeto.Utils: database access through the "SynoFen" connection string (any ADO.NET provider).
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace Pelmeto.Utils
{
    public class MsSqlU
    {
        private static DbProviderFactory factory;
        private static DbConnection connect;

        /// <summary>
        /// Built once, on first use, from the SynoFen connection string, whose provider name picks
        /// the factory. The same connection is shared by every call and stays open after the first
        /// command.
        /// </summary>
        public static DbConnection Connect
        {
            get
            {
                if (connect == null)
                {
                    ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["SynoFen"];
                    factory = DbProviderFactories.GetFactory(cs.ProviderName);
                    connect = factory.CreateConnection();
                    connect.ConnectionString = cs.ConnectionString;
                }
                return connect;
            }
        }

        /// <summary>
        /// Opens the shared connection if it is not open. Reading Connect here also sets factory,
        /// which ExeComToDataTable uses right after calling this.
        /// </summary>
        private static DbCommand Command(string sql)
        {
            if (Connect.State != ConnectionState.Open)
                Connect.Open();
            DbCommand cmd = Connect.CreateCommand();
            cmd.CommandText = sql;
            return cmd;
        }

        /// <summary>
        /// Returns false and shows the error message in a dialog instead of throwing; the other
        /// query methods let exceptions through to the caller.
        /// </summary>
        public static bool ExeCom(string sql)
        {
            try
            {
                using (DbCommand cmd = Command(sql))
                {
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }

        public static DataTable ExeComToDataTable(string sql)
        {
            DataTable table = new DataTable();
            using (DbCommand cmd = Command(sql))
            {
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                adapter.Fill(table);
            }
            return table;
        }

        public static DataRow ExeComToDataRow(string sql)
        {
            DataTable table = ExeComToDataTable(sql);
            // Only the first row is returned; a result with no rows gives null.
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        public static object ExeComToObject(string sql)
        {
            using (DbCommand cmd = Command(sql))
            {
                return cmd.ExecuteScalar();
            }
        }

        public static string ExeComToString(string sql)
        {
            // A null result, when there are no rows, and a DBNull value both become an empty
            // string.
            return Convert.ToString(ExeComToObject(sql));
        }
    }

    public static class SqlEscape
    {
        public static string s(object value)
        {
            // Wraps the text in single quotes and doubles any quote inside, so it's becomes
            // 'it''s'; null becomes ''.
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        public static string d(DateTime value)
        {
            // A fixed pattern with the invariant culture keeps the literal the same whatever the
            // current culture is.
            return "'" + value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        public static string b(bool value)
        {
            return value ? "1" : "0";
        }
    }

    public static class Ustawienia
    {
        public static int UzytkownikId
        {
            get
            {
                // Reads the setting on every access; a missing key makes int.Parse throw
                // ArgumentNullException, and non-numeric text makes it throw FormatException.
                return int.Parse(ConfigurationManager.AppSettings["UzytkownikId"]);
            }
        }
    }
}
