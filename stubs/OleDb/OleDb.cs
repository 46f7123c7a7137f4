/*
 * Stand-in for System.Data.OleDb, the OLE DB data provider that ParamDb (DbQuery) and
 * Quavoria.Project (PersistObjectXmlToSqlServerDb) use against SQL Server or an Access file; it runs
 * only on Windows with an OLE DB provider. These classes hold only the members those callers use and
 * hand the work on to MySqlConnector against MariaDB:
 * - connection strings: Data Source is the server (host, host,port or host\instance), or for an Access
 *   provider (ACE, Jet) a file whose name is the database; DATABASE/Initial Catalog, UID/User ID,
 *   PWD/Password and Connect Timeout are kept, Provider, Mode and the rest dropped. The environment
 *   variable OLEDB_MARIADB (a MySqlConnector connection string) gives what the OLE DB string lacks,
 *   e.g. server and user for an Access file;
 * - SQL: [name] becomes `name` and the schema dbo. goes; ? parameters go by position, procedure
 *   parameters by name; a bigint scalar that fits comes back as int (COUNT(*) is int on SQL Server).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        LongVarWChar = 203
    }

    public class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
    }

    public class OleDbConnection
    {
        internal readonly MySqlConnection m_connection;

        public OleDbConnection(string connectionString)
        {
            m_connection = new MySqlConnection(ToMariaDb(connectionString));
        }

        public ConnectionState State { get { return m_connection.State; } }

        public void Open()
        {
            m_connection.Open();
        }

        public void Close()
        {
            m_connection.Close();
        }

        private static string ToMariaDb(string connectionString)
        {
            DbConnectionStringBuilder oleDb = new DbConnectionStringBuilder { ConnectionString = connectionString };
            MySqlConnectionStringBuilder mariaDb = new MySqlConnectionStringBuilder(Environment.GetEnvironmentVariable("OLEDB_MARIADB") ?? "");
            object provider;
            bool access = oleDb.TryGetValue("Provider", out provider) && Regex.IsMatch((string)provider, @"\b(ACE|Jet)\b", RegexOptions.IgnoreCase);
            foreach (string key in oleDb.Keys)
            {
                string value = (string)oleDb[key];
                switch (key.ToLowerInvariant())
                {
                    case "data source":
                        if (access)
                        {
                            mariaDb.Database = Path.GetFileNameWithoutExtension(value.Replace('\\', '/'));
                            break;
                        }
                        string[] hostPort = value.Split('\\')[0].Split(',');
                        mariaDb.Server = hostPort[0];
                        if (hostPort.Length > 1)
                            mariaDb.Port = uint.Parse(hostPort[1]);
                        break;
                    case "database":
                    case "initial catalog":
                        mariaDb.Database = value;
                        break;
                    case "uid":
                    case "user id":
                        mariaDb.UserID = value;
                        break;
                    case "pwd":
                    case "password":
                        mariaDb.Password = value;
                        break;
                    case "connect timeout":
                        mariaDb.ConnectionTimeout = uint.Parse(value);
                        break;
                }
            }
            return mariaDb.ConnectionString;
        }
    }

    public class OleDbParameter
    {
        internal readonly string m_name;
        internal readonly OleDbType? m_type;

        public OleDbParameter(string name, object value)
        {
            m_name = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            m_name = name;
            m_type = dataType;
        }

        public object Value { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter Add(string name, OleDbType dataType)
        {
            OleDbParameter parameter = new OleDbParameter(name, dataType);
            Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public int CommandTimeout { get; set; } = 30;
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            MySqlCommand command = ToMariaDb();
            int rows = command.ExecuteNonQuery();
            for (int i = 0; i < Parameters.Count; i++)
            {
                if (Parameters[i].Direction != ParameterDirection.Input)
                {
                    object value = command.Parameters[i].Value;
                    Parameters[i].Value = Parameters[i].m_type == OleDbType.Integer && !(value is DBNull) ? Convert.ToInt32(value) : value;
                }
            }
            return rows;
        }

        public object ExecuteScalar()
        {
            object value = ToMariaDb().ExecuteScalar();
            return value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue ? (object)(int)(long)value : value;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ToMariaDb().ExecuteReader());
        }

        internal MySqlCommand ToMariaDb()
        {
            string text = Regex.Replace(Regex.Replace(CommandText, @"\[dbo\]\.|\bdbo\.", ""), @"\[([^\]]*)\]", "`$1`");
            MySqlCommand command = new MySqlCommand(text, Connection.m_connection);
            command.CommandType = CommandType;
            command.CommandTimeout = CommandTimeout;
            foreach (OleDbParameter parameter in Parameters)
            {
                command.Parameters.Add(new MySqlParameter(parameter.m_name, parameter.Value) { Direction = parameter.Direction });
            }
            return command;
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand m_selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            m_selectCommand = selectCommand;
        }

        public OleDbCommand UpdateCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            return new MySqlDataAdapter(m_selectCommand.ToMariaDb()).Fill(dataTable);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return new MySqlDataAdapter(m_selectCommand.ToMariaDb()).Fill(dataSet, srcTable);
        }
    }

    public class OleDbDataReader
    {
        private readonly MySqlDataReader m_reader;

        internal OleDbDataReader(MySqlDataReader reader)
        {
            m_reader = reader;
        }

        public bool HasRows { get { return m_reader.HasRows; } }

        public bool Read()
        {
            return m_reader.Read();
        }

        public string GetString(int ordinal)
        {
            return m_reader.GetString(ordinal);
        }
    }
}
