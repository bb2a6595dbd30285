// Stand-in for the Lv helper library's Oracle connection (DatabaseConnection in the obfuscated
// namespace __n0348a9872e92c874d71d4993), written from its caller in
// src/OracleConfigUi/OracleConfigControl.cs. No Oracle server or driver is available here, so
// Open() only checks that the listener's TCP port answers; it cannot log in or run SQL.
using System;
using System.Data;
using System.Data.Common;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace __n0348a9872e92c874d71d4993 {
    public class DatabaseConnection : IDatabaseConnection {
        private const string DefaultPort = "1521";
        private const int ConnectTimeoutMs = 3000;

        private readonly TcpStateConnection connection;
        private readonly string host;
        private readonly string port;
        private TcpClient client;

        public DatabaseConnection(string connStr) {
            connection = new TcpStateConnection(connStr ?? "");
            ParseDataSource(ReadDataSource(connStr ?? ""), out host, out port);
        }

        public DbConnection Connection {
            get { return connection; }
        }

        /// <summary>Succeeds only when a TCP connection to the data source's host and port opens.</summary>
        public void Open() {
            Close();
            var tcp = new TcpClient();
            try {
                bool connected = tcp.ConnectAsync(host, int.Parse(port)).Wait(ConnectTimeoutMs) && tcp.Connected;
                if (!connected) {
                    throw new TimeoutException("连接 Oracle 服务器 " + host + ":" + port + " 超时");
                }
            } catch (AggregateException ex) {
                tcp.Close();
                throw new InvalidOperationException("无法连接 Oracle 服务器 " + host + ":" + port + "：" + ex.InnerException.Message, ex.InnerException);
            } catch {
                tcp.Close();
                throw;
            }
            client = tcp;
            connection.SetState(ConnectionState.Open);
        }

        public void Close() {
            if (client != null) {
                client.Close();
                client = null;
            }
            connection.SetState(ConnectionState.Closed);
        }

        public DataTable GetDataTable(string sql) {
            throw new NotSupportedException("Oracle stand-in: no Oracle driver, cannot run SQL");
        }

        public int ExeSql(string sql) {
            throw new NotSupportedException("Oracle stand-in: no Oracle driver, cannot run SQL");
        }

        private static string ReadDataSource(string connStr) {
            Match m = Regex.Match(connStr, @"(?:^|;)\s*Data\s+Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim() : "";
        }

        // Accepts (DESCRIPTION=...(HOST=h)(PORT=p)...), [//]host[:port][/service], or a bare
        // alias (taken as localhost:1521).
        private static void ParseDataSource(string source, out string host, out string port) {
            host = "localhost";
            port = DefaultPort;
            if (source.Contains("(")) {
                Match h = Regex.Match(source, @"\(\s*HOST\s*=\s*([^)\s]+)\s*\)", RegexOptions.IgnoreCase);
                Match p = Regex.Match(source, @"\(\s*PORT\s*=\s*([^)\s]+)\s*\)", RegexOptions.IgnoreCase);
                if (h.Success) {
                    host = h.Groups[1].Value;
                }
                if (p.Success) {
                    port = p.Groups[1].Value;
                }
                return;
            }
            if (source.StartsWith("//")) {
                source = source.Substring(2);
            }
            if (source.IndexOf('/') < 0 && source.IndexOf(':') < 0) {
                return;
            }
            Match ez = Regex.Match(source, @"^([^:/]*)(?::([^/]*))?");
            if (ez.Groups[1].Value.Length > 0) {
                host = ez.Groups[1].Value;
            }
            if (ez.Groups[2].Success) {
                port = ez.Groups[2].Value;
            }
        }

        /// <summary>A DbConnection that only carries a state; it runs no commands.</summary>
        private class TcpStateConnection : DbConnection {
            private ConnectionState state = ConnectionState.Closed;

            public TcpStateConnection(string connStr) {
                ConnectionString = connStr;
            }

            public override string ConnectionString { get; set; }

            public override string Database {
                get { return ""; }
            }

            public override string DataSource {
                get { return ReadDataSource(ConnectionString ?? ""); }
            }

            public override string ServerVersion {
                get { return ""; }
            }

            public override ConnectionState State {
                get { return state; }
            }

            public void SetState(ConnectionState value) {
                state = value;
            }

            public override void Open() {
                throw new NotSupportedException("Open the DatabaseConnection wrapper instead");
            }

            public override void Close() {
                state = ConnectionState.Closed;
            }

            public override void ChangeDatabase(string databaseName) {
                throw new NotSupportedException();
            }

            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) {
                throw new NotSupportedException();
            }

            protected override DbCommand CreateDbCommand() {
                throw new NotSupportedException();
            }
        }
    }
}
