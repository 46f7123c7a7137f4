/*
 * Writes a QuerySet's DataSet to an XML cache file and reads it back, reads a missing cache, and
 * calls DbQuery's private static compatibility steps by reflection on hand-built tables. Those
 * steps change the passed QuerySet in place: tables are renamed, dropped or added and version rows
 * rewritten.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using ParamDb;
using Xunit;

namespace Quavoria.Tests.ParamDb
{
    public class QuerySetTests
    {
        [Fact]
        public void WrittenCacheReadsBack()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            QuerySet written = new QuerySet();
            DataTable table = written.dataSet.Tables.Add("<TIpRms>");
            table.Columns.Add("InstrParamId", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Rows.Add(7, "rms");
            // The table name with angle brackets and the Int32 column type must survive, as the
            // object comparison of 7 below needs a boxed Int32.
            Assert.True(written.WriteCache(file));

            QuerySet read = new QuerySet();
            Assert.True(read.ReadCache(file));
            Assert.Equal(7, read.dataSet.Tables["<TIpRms>"].Rows[0]["InstrParamId"]);
            Assert.Equal("rms", read.dataSet.Tables["<TIpRms>"].Rows[0]["Name"]);
            File.Delete(file);
        }

        [Fact]
        public void MissingCacheFileLeavesEmptySet()
        {
            QuerySet read = new QuerySet();
            // A missing file counts as success and leaves no tables.
            Assert.True(read.ReadCache(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));
            Assert.Empty(read.dataSet.Tables);
        }

        static void Transform(string method, QuerySet querySet)
        {
            object[] args = { querySet };
            // GetMethod finds the method by exact name among non-public static members only; a
            // renamed method gives null here, and an exception thrown inside comes back wrapped in
            // TargetInvocationException.
            typeof(DbQuery).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        [Fact]
        public void CandidateCompatibilityRenamesGrexTablesAndDropsIdentifiers()
        {
            QuerySet querySet = new QuerySet();
            // Seven columns of ids and a value go in; only InstrParamId and Value, in that order,
            // must remain in the renamed table.
            DataTable grex = querySet.dataSet.Tables.Add("<TGrex1003>");
            foreach (string column in new[] { "ModeId", "InstrumentId", "AnaChanId", "LocationId", "InstrParamId", "ApplicationSignalId", "Value" })
                grex.Columns.Add(column, typeof(int));
            grex.Rows.Add(1, 2, 3, 4, 5, 6, 7);
            DataTable learned = querySet.dataSet.Tables.Add("<TLearnedLimData>");
            learned.Columns.Add("EvalType", typeof(int));
            learned.Rows.Add(1);
            // Two EvalType rows go in; one row without the EvalType column comes out under
            // "<TIpLeanrParams>".
            learned.Rows.Add(2);

            Transform("CandidateCompatibility", querySet);

            Assert.False(querySet.dataSet.Tables.Contains("<TGrex1003>"));
            DataTable rms = querySet.dataSet.Tables["<TIpRms>"];
            Assert.Equal(new[] { "InstrParamId", "Value" }, new[] { rms.Columns[0].ColumnName, rms.Columns[1].ColumnName });
            Assert.Equal(2, rms.Columns.Count);
            DataTable learnParams = querySet.dataSet.Tables["<TIpLeanrParams>"];
            Assert.Single(learnParams.Rows);
            Assert.False(learnParams.Columns.Contains("EvalType"));
            // Created although this set has no source table for it.
            Assert.True(querySet.dataSet.Tables.Contains("<TIpParamAndStore>"));
        }

        [Fact]
        public void GeneralCompatibilityMapsOldCacheVersion()
        {
            QuerySet querySet = new QuerySet();
            querySet.dataSet.Tables.Add("<TInstrumentProperty>");
            DataTable version = querySet.dataSet.Tables.Add("QueryDbDesignVersion");
            version.Columns.Add("Key", typeof(string));
            version.Columns.Add("Unused", typeof(string));
            version.Columns.Add("Value", typeof(string));
            // Key, unused, value: the step reads column 2, so 215 becomes "216" and the minor
            // version 10 becomes "1".
            version.Rows.Add("<DbDesign.CacheVersion>", "", "215");
            version.Rows.Add("<DbDesign.CacheMinorVersion>", "", "10");

            Transform("GenralCompatibility", querySet);

            Assert.False(querySet.dataSet.Tables.Contains("<TInstrumentProperty>"));
            // The local table reference shows the new values, so the rows are edited in the same
            // DataTable.
            Assert.Equal("216", version.Rows[0][2]);
            Assert.Equal("1", version.Rows[1][2]);
        }
    }
}
