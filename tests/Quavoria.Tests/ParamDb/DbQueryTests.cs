/*
 * Runs DbQuery against a live ParamDb database built from the named schema and checks the
 * connection state, the version query and the tables GeneralQuery and CandidateQuery fill for type
 * "TypeA" and bench "Bench1". The expected counts and versions come from the schema's data, and
 * the tables must appear in the listed order.
 */
using System.Data;
using ParamDb;
using Xunit;

namespace Quavoria.Tests.ParamDb
{
    // against the schema 016_ParamDb/ParamDb.sql on MariaDB at 127.0.0.1 (.ci/run starts it)
    public class DbQueryTests
    {
        /// <summary>
        /// Built once for all tests; the failing connection below differs only in its last
        /// argument.
        /// </summary>
        static readonly string Connection = DbQuery.SQL_ConnectionBuilder("127.0.0.1", "ParamDb", "SQLOLEDB", "quavoria", "quavoria");

        [Fact]
        public void ConnectionCheckTellsRunningFromWrongDatabase()
        {
            string error;
            Assert.Equal(DbQuery.DataBaseConnectionState.Valid, DbQuery.DbConnectionCheck(Connection, out error));
            // On success the error text is empty, not null.
            Assert.Equal("", error);
            string wrong = DbQuery.SQL_ConnectionBuilder("127.0.0.1", "ParamDb", "SQLOLEDB", "quavoria", "wrong");
            // A refused login comes back as the Invalid state with a message, not as an exception.
            Assert.Equal(DbQuery.DataBaseConnectionState.Invalid, DbQuery.DbConnectionCheck(wrong, out error));
            Assert.NotEqual("", error);
        }

        [Fact]
        public void VersionQueryGivesVersionsOfType()
        {
            DbVersion version = DbQuery.VersionQuery(Connection, "TypeA");
            Assert.True(version.reachable);
            // These match the Version rows of CandidateDbVersion (3) and GeneralDbVersion (7)
            // below.
            Assert.Equal(3, version.boxVersion);
            Assert.Equal(7, version.generalVersion);
        }

        [Fact]
        public void GeneralQueryFillsListedTables()
        {
            DataSet dataSet = DbQuery.GeneralQuery(Connection, "TypeA", false).dataSet;
            Assert.Equal(new[] { "QueryDbDesignVersion", "<TMode>", "GeneralDbVersion" }, TableNames(dataSet));
            Assert.Equal(2, dataSet.Tables["<TMode>"].Rows.Count);
            // Column 2 holds the design version as the string "216", the value the compatibility
            // step in QuerySetTests maps 215 to.
            Assert.Equal("216", dataSet.Tables["QueryDbDesignVersion"].Rows[0][2]);
            Assert.Equal(7, dataSet.Tables["GeneralDbVersion"].Rows[0]["Version"]);
        }

        [Fact]
        public void CandidateQueryFillsBenchAndInstrumentTables()
        {
            DataSet dataSet = DbQuery.CandidateQuery(Connection, "TypeA", "Bench1", false).dataSet;
            Assert.Equal(new[] { "<TBenchChannel>", "<TIpRms>", "<TIpPeak>", "CandidateDbVersion", "<TIpParamAndStore>" }, TableNames(dataSet));
            Assert.Equal(2, dataSet.Tables["<TBenchChannel>"].Rows.Count);
            DataRow rms = dataSet.Tables["<TIpRms>"].Rows[0];
            // Assert.Equal against an object infers object, so 10 must be a boxed Int32 and 2.5f a
            // boxed Single; a double 2.5 would fail.
            Assert.Equal(10, rms["InstrParamId"]);
            Assert.Equal(2.5f, rms["Value"]);
            // The instrument id column is gone from the renamed table.
            Assert.False(dataSet.Tables["<TIpRms>"].Columns.Contains("InstrumentId"));
            Assert.Equal(3, dataSet.Tables["CandidateDbVersion"].Rows[0]["Version"]);
        }

        static string[] TableNames(DataSet dataSet)
        {
            // Names are taken in collection order, so the comparisons also check table order.
            string[] names = new string[dataSet.Tables.Count];
            for (int i = 0; i < names.Length; i++)
                names[i] = dataSet.Tables[i].TableName;
            return names;
        }
    }
}
