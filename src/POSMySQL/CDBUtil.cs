/*
 * Opens a MySQL connection to a given server and database with the fixed login below, then runs
 * SQL text on it: List fills a DataTable from a query and sqlExecute gives the affected row count.
 * The caller owns the open connection and ends it with CloseConnection.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace POSMySQL.POSControl
{
    /// <summary>
    /// Database utility: connection, query and statement on the MySQL/MariaDB server of the shop.
    /// </summary>
    public class CDBUtil
    {
        // Database login, created by the schema file (pRoMiSeFront.sql).
        const string szDbUser = "promise";
        const string szDbPassword = "promise";

        public MySqlConnection EstablishConnection(string szServer, string szDbName)
        {
            MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();
            csb.Server = szServer;
            csb.Database = szDbName;
            csb.UserID = szDbUser;
            csb.Password = szDbPassword;

            MySqlConnection conn = new MySqlConnection(csb.ConnectionString);
            // Open throws when the server cannot be reached or the login is refused, so callers
            // only ever get back an opened connection.
            conn.Open();
            return conn;
        }

        public DataTable List(string szSql, MySqlConnection conn)
        {
            DataTable dt = new DataTable();
            using (MySqlDataAdapter da = new MySqlDataAdapter(szSql, conn))
                da.Fill(dt);
            return dt;
        }

        public int sqlExecute(string szSql, MySqlConnection conn)
        {
            using (MySqlCommand cmd = new MySqlCommand(szSql, conn))
                return cmd.ExecuteNonQuery();
        }

        public void CloseConnection(MySqlConnection conn)
        {
            conn.Close();
        }
    }
}
