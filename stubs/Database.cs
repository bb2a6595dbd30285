// Stand-in for the Lv helper library's database wrapper (the obfuscated namespace
// __n0348a9872e92c874d71d4993), written from its callers in src/OracleConfigUi/MySqlConfigPanel.cs
// and OracleConfigControl.cs. The MySQL side hands on to MySqlConnector.
using System;
using System.Collections.Generic;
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
        // MySQL character set names accepted as given (compared in lower case).
        private static readonly HashSet<string> Charsets = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "armscii8", "ascii", "big5", "binary", "cp1250", "cp1251", "cp1256", "cp1257", "cp850",
            "cp852", "cp866", "cp932", "dec8", "eucjpms", "euckr", "gb18030", "gb2312", "gbk",
            "geostd8", "greek", "hebrew", "hp8", "keybcs2", "koi8r", "koi8u", "latin1", "latin2",
            "latin5", "latin7", "macce", "macroman", "sjis", "swe7", "tis620", "ucs2", "ujis",
            "utf16", "utf16le", "utf32", "utf8", "utf8mb3", "utf8mb4"
        };

        /// <summary>
        /// Builds a MySqlConnector connection string. "unicode" becomes utf8mb4; "default", an
        /// empty value or any other non-MySQL name leaves the character set out. A port that is
        /// not a number leaves the default (3306).
        /// </summary>
        public static string LinkStr(string host, string user, string password, string database, string charset, string port) {
            var builder = new global::MySqlConnector.MySqlConnectionStringBuilder();
            builder.Server = (host ?? "").Trim();
            uint portNumber;
            if (uint.TryParse((port ?? "").Trim(), out portNumber)) {
                builder.Port = portNumber;
            }
            builder.UserID = user ?? "";
            builder.Password = password ?? "";
            if (!string.IsNullOrEmpty(database)) {
                builder.Database = database;
            }
            string name = (charset ?? "").Trim().ToLowerInvariant();
            if (name == "unicode") {
                name = "utf8mb4";
            }
            if (Charsets.Contains(name)) {
                builder.CharacterSet = name;
            }
            return builder.ConnectionString;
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
            bool opened = false;
            if (connection.State != ConnectionState.Open) {
                connection.Open();
                opened = true;
            }
            try {
                using (var command = new global::MySqlConnector.MySqlCommand(sql, connection)) {
                    return command.ExecuteNonQuery();
                }
            } finally {
                if (opened) {
                    connection.Close();
                }
            }
        }
    }
}
