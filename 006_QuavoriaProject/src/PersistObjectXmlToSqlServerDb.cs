/*
 * Implements the XML store on a SQL Server database reached through OLE DB. A stored procedure
 * turns each application, user, storage class and instance key into an integer item index, and the
 * XML is kept in the XmlStorage table under that index. Store calls spGetOrCreateItemIndex and
 * then StoreXml, which updates an existing row or inserts a new one; Load calls spGetItemIndex and
 * then LoadXml. Each helper opens its own connection and closes it in a finally block. Helper
 * failures are rethrown as plain exceptions carrying the original message, and Store and Load turn
 * them into a false result.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Quavoria.Project
{
    public class PersistObjectXmlToSqlServerDb : IPersistObjectXml, IPersistObjectXmlToDb
    {
        /// <summary>
        /// Load reads this index value as "no stored item" and returns false before any table
        /// query.
        /// </summary>
        private const int nullValue = -1;

        public string InstanceName { get; set; }
        public string ConnectionString { get; }

        public PersistObjectXmlToSqlServerDb(string connectionString)
        {
            InstanceName = "SqlServer";
            ConnectionString = connectionString;
        }

        public bool Store(string application, string user, string storageClass, string instance, string xdoc)
        {
            bool success = false;
            try
            {
                int itemIndex = GetOrCreateItemIndex(application, user, storageClass, instance);
                StoreXml(xdoc, itemIndex);
                success = true;
            }
            catch (Exception be)
            {
                // An exception from either step ends here, so the caller only sees false.
                xdoc = be.ToString();
            }
            return success;
        }

        public bool Load(string application, string user, string storageClass, string instance, ref string xdoc)
        {
            bool success = false;
            try
            {
                int itemIndex = GetItemIndex(application, user, storageClass, instance);

                // When the lookup yields -1, the key has never been stored, so Load returns false
                // and xdoc keeps the caller's value.
                if (itemIndex != nullValue)
                {
                    success = LoadXml(ref xdoc, itemIndex);
                }
                else
                {
                    success = false;
                }
            }
            catch (Exception be)
            {
                // On an exception the caller gets false and finds the exception text in xdoc,
                // since it is passed by reference.
                var s = be.ToString();
                xdoc = s;
            }
            return success;
        }

        /// <summary>
        /// Get the Id for Storage, if not found create new Id
        /// </summary>
        public int GetOrCreateItemIndex(string application, string user, string storageClass, string instance)
        {
            return SpItemIndex("spGetOrCreateItemIndex", application, user, storageClass, instance);
        }

        /// <summary>
        /// Get the Id for Storage
        /// </summary>
        public int GetItemIndex(string application, string user, string storageClass, string instance)
        {
            return SpItemIndex("spGetItemIndex", application, user, storageClass, instance);
        }

        /// <summary>
        /// Get the Id for Storage
        /// </summary>
        public int SpItemIndex(string spName, string application, string user, string storageClass, string instance)
        {
            var conn = new OleDbConnection(ConnectionString);

            var cmd = new OleDbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn;
            cmd.CommandText = spName;

            // The four key strings go in as input parameters, and the index comes back through the
            // @Id output parameter, which is read after ExecuteNonQuery finishes.
            cmd.Parameters.Add(new OleDbParameter("@Application", application));
            cmd.Parameters.Add(new OleDbParameter("@User", user));
            cmd.Parameters.Add(new OleDbParameter("@StorageClass", storageClass));
            cmd.Parameters.Add(new OleDbParameter("@Instance", instance));
            var idParam = new OleDbParameter("@Id", OleDbType.Integer);
            idParam.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(idParam);
            try
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                cmd.ExecuteNonQuery();

                // If the procedure leaves @Id as DBNull, the cast throws, and that failure is
                // rethrown below like any other.
                return (int)idParam.Value;
            }
            catch (Exception ce)
            {
                // Every failure, from an unreachable server to a bad cast, is reported with the
                // same hint about duplicate entries, followed by the original message.
                throw new Exception("Serialisation database likely to contain double entries, do cleanup: " + ce.Message);
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Store SerializeObject to database
        /// </summary>
        public void StoreXml(string xmlContent, int itemIndex)
        {
            var cmd = new OleDbCommand();
            var con = new OleDbConnection(ConnectionString);
            cmd.Connection = con;
            try
            {
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }

                // The row count decides between update and insert, so a second Store for the same
                // index replaces the data instead of adding a row.
                cmd.CommandText = "SELECT Count(*) FROM [XmlStorage] WHERE Id = ?";
                cmd.Parameters.Add(new OleDbParameter("Id", itemIndex));
                var count = (int)cmd.ExecuteScalar();
                
                // The command object is reused, and OLE DB binds ? markers by position, so
                // leftover parameters would shift the values of the next statement.
                cmd.Parameters.Clear();

                if (count != 0)
                {
                    // Data is added before Id here and after Id in the insert, matching the order
                    // of the ? markers in each statement.
                    cmd.CommandText = "Update [dbo].[XmlStorage] SET [Data] = ? WHERE [Id] = ?";
                    cmd.Parameters.Add(new OleDbParameter("Data", xmlContent));
                    cmd.Parameters.Add(new OleDbParameter("Id", itemIndex));
                }
                else
                {
                    cmd.CommandText = "INSERT INTO [dbo].[XmlStorage] (Id, Data)  VALUES (?, ?)";
                    cmd.Parameters.Add(new OleDbParameter("Id", itemIndex));
                    cmd.Parameters.Add(new OleDbParameter("Data", xmlContent));
                }

                cmd.ExecuteNonQuery();
            }
            catch (Exception de)
            {
                throw new Exception("Cannot store Xml: " + de.Message);
            }
            finally
            {
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
        }

        public bool LoadXml(ref string content, int itemIndex)
        {
           var cmd = new OleDbCommand();
            var con = new OleDbConnection(ConnectionString);
            cmd.Connection = con;
            cmd.Parameters.Add(new OleDbParameter("Id", itemIndex));
            cmd.CommandText = "SELECT [Data] FROM [dbo].[XmlStorage] WHERE [Id] = ?";

            try
            {
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }

                // Only the first row for the index is read; when there are no rows, the method
                // returns false and leaves content unchanged.
                OleDbDataReader reader = cmd.ExecuteReader();
                if (!reader.HasRows)
                    return false;
                reader.Read();
                // A NULL Data value makes GetString throw, which surfaces as "Cannot load Xml".
                content = reader.GetString(0);
            }
            catch (Exception de)
            {
                throw new Exception("Cannot load Xml: " + de.Message);
            }
            finally
            {
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
            return true;
        }

        public bool TestDatabaseConnection(ref string errorString)
        {
            var con = new OleDbConnection(ConnectionString);
            var con_ok = false;
            try
            {
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }
                con_ok = true;
            }
            catch (Exception ex)
            {
                // The message is appended rather than assigned, so text already in errorString is
                // kept, and the connection string follows it.
                errorString += ex.Message;
                errorString += " Connection String: " + ConnectionString + " ";
                con_ok = false;
            }
            finally
            {
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
            }
            return con_ok;
        }
    }
}
