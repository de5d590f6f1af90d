// Stand-in for the members of Oracle's client for .NET Framework (Oracle.ManagedDataAccess) that
// OracleDatabase calls. That client is not served by the package registry here and no Oracle server
// runs here, so this one takes the Oracle connection string and hands the work on to Npgsql against a
// local PostgreSQL: HOST, PORT and SID of the data source name the server, its port and the database,
// and ALTER SESSION SET CURRENT_SCHEMA becomes the PostgreSQL search_path.
using System;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string DataSource
        {
            get { return Get("Data Source"); }
            set { this["Data Source"] = value; }
        }

        public string UserID
        {
            get { return Get("User Id"); }
            set { this["User Id"] = value; }
        }

        public string Password
        {
            get { return Get("Password"); }
            set { this["Password"] = value; }
        }

        private string Get(string key)
        {
            return TryGetValue(key, out object value) ? Convert.ToString(value) : string.Empty;
        }
    }

    public sealed class OracleConnection : IDisposable
    {
        internal readonly NpgsqlConnection Connection;

        public OracleConnection(string connectionString)
        {
            var oracle = new OracleConnectionStringBuilder { ConnectionString = connectionString };
            var postgres = new NpgsqlConnectionStringBuilder
            {
                Host = Part(oracle.DataSource, "HOST"),
                Database = Part(oracle.DataSource, "SID"),
                Username = oracle.UserID,
                Password = oracle.Password
            };
            if (int.TryParse(Part(oracle.DataSource, "PORT"), out int port))
                postgres.Port = port;

            Connection = new NpgsqlConnection(postgres.ConnectionString);
        }

        public void Open() => Connection.Open();

        public void Dispose() => Connection.Dispose();

        // Reads one "(NAME=value)" part of a connect descriptor.
        private static string Part(string descriptor, string name)
        {
            Match match = Regex.Match(descriptor, @"\(\s*" + name + @"\s*=\s*([^)]*?)\s*\)", RegexOptions.IgnoreCase);
            return match.Success ? match.Groups[1].Value : null;
        }
    }

    public sealed class OracleCommand : IDisposable
    {
        private static readonly Regex CurrentSchema =
            new Regex(@"^\s*ALTER\s+SESSION\s+SET\s+CURRENT_SCHEMA\s*=\s*(.+?)\s*$", RegexOptions.IgnoreCase);

        private readonly NpgsqlCommand command;

        public OracleCommand(string commandText, OracleConnection connection)
        {
            Match match = CurrentSchema.Match(commandText);
            if (match.Success)
                commandText = "SET search_path TO " + match.Groups[1].Value;

            command = new NpgsqlCommand(commandText, connection.Connection);
        }

        public int ExecuteNonQuery() => command.ExecuteNonQuery();

        public OracleDataReader ExecuteReader() => new OracleDataReader(command.ExecuteReader());

        public void Dispose() => command.Dispose();
    }

    public sealed class OracleDataReader : IDisposable
    {
        private readonly NpgsqlDataReader reader;

        internal OracleDataReader(NpgsqlDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name] => reader[name];

        public bool Read() => reader.Read();

        public void Dispose() => reader.Dispose();
    }
}
