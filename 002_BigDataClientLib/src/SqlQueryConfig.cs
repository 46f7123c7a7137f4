using System.Linq;

namespace BigDataClientLib
{
    /// <summary>
    /// Class representing the configuration of a <c>BigDataClient</c>, which is 
    /// used to extract query responses from the Database for a selection and send them to the Control Layer. 
    /// </summary>
    public class SqlQueryConfig
    {
        /// <summary>
        /// Gets or sets the absolute path to the <c>.protoarchive</c> file. 
        /// </summary>
        public string ArchiveSearchPath { get; set; } = "";
        /// <summary>
        /// Gets or sets the database from which to query data.
        /// </summary>
        public string Database { get; set; } = "";
        /// <summary>
        /// Gets or sets the .Net ready formatted connectionstring that contains the database credentials.
        /// </summary>
        public string DbConnectionString { get; set; } = "";
        /// <summary>
        /// Gets or sets the <c>BigDataClient.Name</c>.
        /// </summary>
        public string ClientId { get; set; } = "";
        /// <summary>
        /// Gets or sets the timeout, in seconds, for SQL queries.
        /// </summary>
        public int DbCommandTimeout { get; set; } = 60;
        public string Line { get; set; }

        /// <summary>
        /// Constructor for a default instance of <c>SqlQueryConfig</c>.
        /// </summary>
        public SqlQueryConfig()
        {
        }

        /// <summary>
        /// Contstructor for an <c>SqlQueryConfig</c> with the specified archice search path and database credentials.
        /// </summary>
        /// <param name="archiveSearchPath">The absolute string path to the <c>.protoarchive</c> files.</param>
        /// <param name="dbConnectionString">The database connection string containing database connection.</param>
        public SqlQueryConfig(string archiveSearchPath, string dbConnectionString)
        {
            this.ArchiveSearchPath=archiveSearchPath;
            this.DbConnectionString=dbConnectionString;
        }
    }
}
