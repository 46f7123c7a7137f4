using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jsonary;
using System.Xml.Serialization;

namespace BigDataClientLib
{
    /// <summary>
    /// A class representing a database query for a given instance of a <c>BigDataClient</c> and a 
    /// <c>Selection</c>. 
    /// </summary>
    public class SqlQueryObject
    {
        /// <summary>
        /// Gets or sets the absolute path to the <c>.protoarchive</c> file.
        /// </summary>
        public string ArchiveSearchPath { get; set; }
        /// <summary>
        /// Gets or sets the database from which to query data.
        /// </summary>
        public string Database { get; set; }
        /// <summary>
        /// Gets or sets the .Net ready formatted connectionstring that contains the database credentials.
        /// </summary>
        public string DbConnectionString { get; set; }
        /// <summary>
        /// Gets or sets the <c>BigDataClient.Name</c>.
        /// </summary>
        public string ClientId { get; set; }
        /// <summary>
        /// Gets or sets the timeout, in seconds, for SQL queries.
        /// </summary>
        public int DbCommandTimeout { get; set; }

        /// <summary>
        /// Gets or sets the lower datetime bound for database query.
        /// </summary>
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// Gets or sets the upper datetime bound for database query.
        /// </summary>
        public DateTime DateUntil { get; set; }
        /// <summary>
        /// Gets or sets the top n ordered records for database query.
        /// </summary>
        public int TopN { get; set; }

        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid BaseType id's.
        /// </summary>
        public List<string> BaseTypeIds { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid Type id's.
        /// </summary>
        public List<string> TypeIds { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid TestBench id's.
        /// </summary>
        public List<string> TestBenchIds { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid Result id's.
        /// </summary>
        public List<string> ResultIds { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid TestKind id's.
        /// </summary>
        public List<string> TestKindIds { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid Property id's.
        /// </summary>
        public List<string> PropertyIds { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating whether ot not to return only the Latest measuremtn.
        /// </summary>
        public bool OnlyLastMeasurement { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating whether ot not to return anything besides the Latest measuremtn.
        /// </summary>
        public bool ExcludeLastMeasurement { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid Ordinal id's.
        /// </summary>
        public List<int> OrdinalIds { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid Serial ID's.
        /// </summary>
        public List<string> SerialNumbers { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid Quinters.
        /// </summary>
        public List<Quinter> QuinterRequests { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid PkIdent id's.
        /// </summary>
        public List<int> PkIdents { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE clause indicating valid Error Codes.
        /// </summary>
        public List<string> ErrorCodes { get; set; }
        /// <summary>
        /// Gets or sets the error sequence of the SqlQuery.
        /// </summary>
        public List<int> ErrorSequence { get; set; }
        /// <summary>
        /// Gets or sets the part of the SQL WHERE indicating whether or not to look for any Erros associated with the measurements.
        /// </summary>
        public bool ExportErrors { get; set; }

        /// <summary>
        /// Gets or sets the the selected production line of the SqlQuery.
        /// </summary>
        public string Line { get; set; }
        /// <summary>
        /// Gets or sets the encoding of the message sent through the data Stream.
        /// </summary>
        public eObjectEncoding Encoding { get; set; }
        /// <summary>
        /// Gets or sets the minimum PkIdent of the SqlQuery.
        /// </summary>
        public int MinPkIdent { get; set; }
        /// <summary>
        /// Gets or sets the minimum PkResultHead of the SqlQuery.
        /// </summary>
        public int MinPkIdentNumber { get; set; }

        /// <summary>
        /// Constructor for an empty <c>SqlQueryObject</c>, the lists are created empty and the remaining properties need to be set.
        /// </summary>
        public SqlQueryObject()
        {
            this.DbCommandTimeout = 60;
            this.Encoding = eObjectEncoding.JSON;
            this.ResultIds = new List<string>();
            this.TypeIds = new List<string>();
            this.TestBenchIds = new List<string>();
            this.BaseTypeIds = new List<string>();
            this.TestKindIds = new List<string>();
            this.OrdinalIds = new List<int>();
            this.PropertyIds= new List<string>();
            this.QuinterRequests= new List<Quinter>();
            this.PkIdents= new List<int>();
            this.SerialNumbers = new List<string>();
            this.ErrorCodes= new List<string>();
            this.ErrorSequence= new List<int>();
        }

        /// <param name="config">The <c>SqlQueryConfig</c> instance being used by a <c>BigDataClient</c> for which this <c>SqlQuery</c> is being generated.</param>
        /// <param name="selection">The resulting <c>Selection</c> used to provide query properties.</param>
        /// <summary>
        /// Constructor for a <c>SqlQueryObject</c> instance.
        /// </summary>
        public SqlQueryObject(SqlQueryConfig config, Selection selection)
        {
            this.ArchiveSearchPath = config.ArchiveSearchPath;
            this.ClientId = config.ClientId;
            this.Database = config.Database;
            this.DbConnectionString = config.DbConnectionString; 
            this.DbCommandTimeout = config.DbCommandTimeout;
            this.Line = config.Line;
            this.Encoding = eObjectEncoding.JSON;

            this.BaseTypeIds = selection.BaseTypeIds;
            this.DateFrom = selection.DateFrom;
            this.DateUntil = selection.DateUntil;
            this.ErrorCodes = selection.ErrorCodes;
            this.ErrorSequence = selection.ErrorSequence; 
            this.ExcludeLastMeasurement = selection.ExcludeLastMeasurement;
            this.ExportErrors = selection.ExportErrors;
            this.OnlyLastMeasurement = selection.OnlyLastMeasurement;
            this.OrdinalIds = selection.OrdinalIds;
            this.PkIdents = selection.PkIdents;
            this.PropertyIds = selection.PropertyIds;
            this.QuinterRequests = new List<Quinter>();
            foreach(QuinterRequest qr in selection.QuinterRequests)
            {
                this.QuinterRequests.Add(qr.Quinter);
            }
            this.ResultIds = selection.ResultIds;
            this.SerialNumbers = selection.SerialNumbers;
            this.TestBenchIds= selection.TestBenchIds;
            this.TestKindIds= selection.TestKindIds;
            this.TopN= selection.TopN;
            this.TypeIds=selection.TypeIds;
            this.MinPkIdent = selection.MinPkIdent;
            if (!string.IsNullOrEmpty(selection.Line)) this.Line = selection.Line;
            this.MinPkIdentNumber = selection.MinPkIdentNumber;
        }

        /// <summary>
        /// Reads a serialized <c>SqlQueryObject</c> from a <c>Message.ReadBytes</c> through a stream and deserializes it according to the passed
        /// Message Header. 
        /// </summary>
        /// <param name="ReadBytes">The <c>ReadBytes</c> delegate used to read incoming byte data.</param>
        /// <param name="mh">The <c>MessageHeader</c> associated with the serialized <c>SqlQueryObject</c></param>
        /// <returns>A deserialized instance of a <code>SqlQueryObject</code></returns>
        public static SqlQueryObject Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            SqlQueryObject o = Message.Read<SqlQueryObject>(ReadBytes, mh);
            return o;
        }

        /// <summary>
        /// Sends a serialized <c>SqlQueryObject</c> instance through a stream using the message type associated 
        /// with the configured <c>eObjectEncoding</c>.
        /// </summary>
        /// <param name="SendBytes">The <c>SendBytes</c> delegate used to send outgoing byte data.</param>
        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, this.Encoding);
        }
    }
}
