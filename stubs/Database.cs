// Stand-in for the Lv helper library's database wrapper (the obfuscated namespace
// __n0348a9872e92c874d71d4993), written from its callers in src/OracleConfigUi/MySqlConfigPanel.cs
// and OracleConfigControl.cs. The MySQL side hands on to MySqlConnector.
using System;
using System.Data;
using System.Data.Common;

namespace __n0348a9872e92c874d71d4993 {
    public interface IDatabaseConnection {
        DbConnection Connection { get; }

        void Open();

        void Close();

        DataTable GetDataTable(string sql);

        /// <summary>Runs a statement and returns ExecuteNonQuery's count.</summary>
        int ExeSql(string sql);
    }

    public static class MySql {
        /// <summary>
        /// Builds a MySqlConnector connection string. "unicode" becomes utf8mb4; "default" or an
        /// empty value leaves the character set out. The port is handed on as written; an empty
        /// one leaves the default (3306).
        /// </summary>
        public static string LinkStr(string host, string user, string password, string database, string charset, string port) {
            var builder = new global::MySqlConnector.MySqlConnectionStringBuilder();
            builder.Server = (host ?? "").Trim();
            builder.UserID = user ?? "";
            builder.Password = password ?? "";
            if (!string.IsNullOrEmpty(database)) {
                builder.Database = database;
            }
            string name = (charset ?? "").Trim().ToLowerInvariant();
            if (name == "unicode") {
                name = "utf8mb4";
            }
            if (name != "" && name != "default") {
                builder.CharacterSet = name;
            }
            port = (port ?? "").Trim();
            return builder.ConnectionString + (port == "" ? "" : ";Port=" + port);
        }
    }

    public class MySqlConnection : IDatabaseConnection {
        private readonly global::MySqlConnector.MySqlConnection connection;

        public MySqlConnection(string connStr) {
            connection = new global::MySqlConnector.MySqlConnection(connStr);
        }

        public DbConnection Connection {
            get { return connection; }
        }

        public void Open() {
            connection.Open();
        }

        public void Close() {
            connection.Close();
        }

        public DataTable GetDataTable(string sql) {
            var table = new DataTable();
            using (var adapter = new global::MySqlConnector.MySqlDataAdapter(sql, connection)) {
                adapter.Fill(table);
            }
            return table;
        }

        public int ExeSql(string sql) {
            using (var command = new global::MySqlConnector.MySqlCommand(sql, connection)) {
                return command.ExecuteNonQuery();
            }
        }
    }
}
