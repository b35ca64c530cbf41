// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which is Windows-only and cannot be had
// here: only the members the program calls, doing the real work through SQLite (Mono.Data.Sqlite).
// The connection string's Data Source names the file; Password and Persist Security Info are not
// passed on, as this SQLite has no encryption.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine : IDisposable
    {
        private readonly string _path;

        public SqlCeEngine(string connectionString)
        {
            _path = SqlCeConnection.GetDataSource(connectionString);
        }

        /// <summary>Makes the database file; refuses when it exists.</summary>
        public void CreateDatabase()
        {
            if (File.Exists(_path))
            {
                throw new IOException("The database file already exists: " + _path);
            }
            SqliteConnection.CreateFile(_path);
        }

        public void Dispose()
        {
        }
    }

    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        public SqlCeConnection(string connectionString)
        {
            Connection = new SqliteConnection("Data Source=" + GetDataSource(connectionString));
        }

        /// <summary>
        /// The file named by Data Source: |DataDirectory| is the AppDomain's DataDirectory, else the
        /// application's base folder, and a backslash is a path separator.
        /// </summary>
        internal static string GetDataSource(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            string dataSource = ((string)builder["Data Source"]).Replace("|DataDirectory|", dataDirectory + "\\");
            return Path.GetFullPath(dataSource.Replace('\\', Path.DirectorySeparatorChar));
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    public class SqlCeCommand
    {
        private readonly SqliteCommand _command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            _command = new SqliteCommand(commandText, connection.Connection);
        }

        public SqlCeParameterCollection Parameters
        {
            get { return new SqlCeParameterCollection(_command.Parameters); }
        }

        public int ExecuteNonQuery()
        {
            return _command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return _command.ExecuteScalar();
        }

        public DbDataReader ExecuteReader()
        {
            return _command.ExecuteReader();
        }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection _parameters;

        internal SqlCeParameterCollection(SqliteParameterCollection parameters)
        {
            _parameters = parameters;
        }

        public void AddWithValue(string parameterName, object value)
        {
            _parameters.AddWithValue(parameterName, value);
        }
    }
}
