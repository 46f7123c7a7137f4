using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;

namespace ParamDb
{
    /// <summary>
    /// All members are static and the constructor sets no state; each query method opens and closes
    /// its own OleDbConnection, so calls share nothing except the QuerySet a caller passes in.
    /// </summary>
    public class DbQuery
    {
        /// <summary>
        /// Result of DbConnectionCheck: Valid when OleDbConnection.Open succeeded, Invalid when it
        /// threw.
        /// </summary>
        public enum DataBaseConnectionState
        {
            Invalid,
            Valid
        }

        public DbQuery()
        { }

        /// <summary>
        /// Selects how CandidateCompatibility reshapes a table listed in CompatibilityGrex; the
        /// tuples store it as an int and the checks compare it with Equals against the cast value.
        /// A table whose mode matches none of the branches there, as with Name_Only, is only
        /// renamed.
        /// </summary>
        public enum compatability_mode
        {
            Name_Only,
            CleanClavis,
            Drop_Table,
            Pseudo_Idx1,
            Pseudo_Idx5
        }

        #region Compatibility Extentions

        /// <summary>
        /// Builds a new list on each call; each tuple is (table name as loaded, name after the
        /// compatibility pass, compatability_mode as int). CandidateCompatibility walks the list in
        /// order, so a later entry can match a table that an earlier entry has just renamed:
        /// "&lt;TGrex11&gt;" becomes "&lt;TIpRunTest&gt;" under CleanClavis, and the next entry
        /// then finds "&lt;TIpRunTest&gt;" and applies Pseudo_Idx1 to that same table.
        /// "&lt;TGrex10001&gt;" and the last entry chain to "&lt;TIpTrackPolygon&gt;" the same way,
        /// so reordering entries changes the result.
        /// </summary>
        public static List<Tuple<string, string, int>> CompatibilityGrex()
        {
            return new List<Tuple<string, string, int>>() {
                    //     Original               |     Ip-Variant           |        compatibility-flag
                    // |------------------------|                            |
                    new Tuple<string, string, int>( "<TGrex11>",                "<TIpRunTest>",         (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TIpRunTest>",             "<TIpRunTest>",         (int)compatability_mode.Pseudo_Idx1 ),
                    new Tuple<string, string, int>( "<TGrex12>",                "<TExternalName>",      (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex15>",                "<TRelativeLimit>",     (int)compatability_mode.Name_Only ),
                    new Tuple<string, string, int>( "<TGrex1001>",              "<TIpSpectralValue>",   (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex1002>",              "<TIpCrest>",           (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex1003>",              "<TIpRms>",             (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex1004>",              "<TIpPeak>",            (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex1005>",              "<TIpKurtosis>",        (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex1008>",              "<TIpHoelder>",         (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex1050>",              "<TIpRatioTest>",       (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex1051>",            "<TIpDiffTest>",          (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex1060>",          "<TIpSP>",                  (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex1700>",          "<TIpSgArea>",              (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2001>",          "<TIpSpectralTrack>",       (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2002>",          "<TIpCrestTrack>",          (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2003>",          "<TIpRmsTrack>",            (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2004>",          "<TIpPeakTrack>",           (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2005>",          "<TIpKurtosisTrack>",       (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2006>",          "<TIpModulationTrack>",     (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2007>",          "<TIpResidualTrack>",       (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2008>",          "<TIpHoelderTrack>",        (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2012>",          "<TIpVarAreaTrack>",        (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2070>",          "<TIpSgAreaTrack>",         (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2100>",          "<TIpCatCurve>",            (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2500>",          "<TIpSpectrum>",            (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2600>",          "<TIpTimeSignal>",          (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2700>",          "<TIpSgSection>",           (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2800>",          "<TIpSpectralDev>",         (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex2900>",          "<TIpCepstrum>",            (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex3000>",          "<TIpSignalGuard>",         (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex3500>",          "<TIpSpectrogram>",         (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex3700>",          "<TIpModSpectrogram>",      (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex5000>",          "<TIpSFTrack>",             (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex5001>",          "<TIpSFTimeSignal>",        (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex10000>",         "<TIpTrackInterval>",       (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex10001>",         "<TIpTrackPolygon>",        (int)compatability_mode.Name_Only ),
                    new Tuple<string, string, int>( "<TGrex10100>",         "<TIpCurveMax>",            (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex10101>",         "<TIpCurvePolygon>",        (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex10201>",        "<TIpSvBinOp>",              (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex10202>",         "<TIpSvTrend>",             (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex11000>",         "<TIpTrackTransform>",      (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex11201>",         "<TIpTrackBinOp>",          (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex12202>",         "<TIpCurveTrend>",          (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex13202>",         "<TIpCurveTrackTrend>",      (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex16000>",         "<TIpTrackRegression>",      (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex20000>",         "<TIpCvValue>",             (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TGrex21000>",         "<TIpCvTrack>",             (int)compatability_mode.CleanClavis ),
                    new Tuple<string, string, int>( "<TIpTrackPolygon>",    "<TIpTrackPolygon>",        (int)compatability_mode.Pseudo_Idx5 )
            };
        }

        #endregion Compatibility Extentions

        #region Connection
        /// <summary>
        /// Composes a connection string from provider, data source, database name and credentials
        /// without opening anything; the builder quotes values that contain separators such as ';',
        /// so each argument stays a single key value.
        /// </summary>
        public static string SQL_ConnectionBuilder(string source, string dbName, string provider, string user, string pswd)
        {
            OleDbConnectionStringBuilder connectionBuilder = new OleDbConnectionStringBuilder();
            connectionBuilder["Provider"] = provider;
            connectionBuilder["Data Source"] = source;
            connectionBuilder["DATABASE"] = dbName;
            connectionBuilder["UID"] = user;
            connectionBuilder["PWD"] = pswd;

            string ConnectionString = connectionBuilder.ConnectionString;

            GC.Collect();

            return ConnectionString;
        }

        /// <summary>
        /// Wraps a bare data source into a connection string for the fixed provider below, with
        /// Mode=Read so the connection is read-only. Every public query method calls this when its
        /// connection string lacks "Provider", which is how a plain data source is accepted as
        /// input.
        /// </summary>
        public static string ACCESS_ConnectionBuilder(string source)
        {
            OleDbConnectionStringBuilder connectionBuilder = new OleDbConnectionStringBuilder();
            connectionBuilder["Provider"] = "Microsoft.ACE.OLEDB.12.0";
            connectionBuilder["Mode"] = "Read";
            connectionBuilder["Data Source"] = source;
            connectionBuilder["Persist Security Info"] = "True";

            string ConnectionString = connectionBuilder.ConnectionString;

            GC.Collect();

            return ConnectionString;
        }

        /// <summary>
        /// Returns Valid if a connection can be opened and Invalid otherwise, putting the full
        /// exception text into Errortext, which stays empty on success. No query is run; the
        /// connection is closed again whether or not Open succeeded.
        /// </summary>
        public static DataBaseConnectionState DbConnectionCheck(string ConnectionString, out string Errortext)
        {
            Errortext = "";
            // The test is case-sensitive: a string that spells "provider" in lower case is treated
            // as a bare data source and wrapped again.
            if (!ConnectionString.Contains("Provider"))
            {
                ConnectionString = ACCESS_ConnectionBuilder(ConnectionString);
            }

            // Strings containing "SQL" (case-sensitive) get a 1-second connect timeout appended.
            // The separator test keeps the result well formed: "Provider=X;Data Source=S" gains
            // ";Connect Timeout=1;", while a string already ending in ';' gains only "Connect
            // Timeout=1;".
            if (ConnectionString.Contains("SQL"))
            {
                // Last() needs a non-empty string, which holds here because the string contains
                // "SQL".
                if (ConnectionString.Last().ToString().Equals(";"))
                {
                    ConnectionString += "Connect Timeout=1;";
                }
                else
                {
                    ConnectionString += ";Connect Timeout=1;";
                }
            }

            DataBaseConnectionState reachable = DataBaseConnectionState.Valid;

            // The constructor parses the connection string, so a malformed string throws here,
            // outside the try, and reaches the caller; only Open contacts the server.
            OleDbConnection DbCon = new OleDbConnection(ConnectionString);
            try
            {
                DbCon.Open();
            }
            catch (Exception ex)
            {
                Errortext = ex.ToString();
                reachable = DataBaseConnectionState.Invalid;
            }
            finally
            {
                // Close is wrapped on its own so a failure while closing cannot replace the result
                // computed above; closing a connection that never opened does nothing.
                try
                {
                    DbCon.Close();
                }
                catch (Exception)
                {
                }
            }

            GC.Collect();

            return reachable;
        }

        /// <summary>
        /// Runs the QueryCaching procedure for typeName and returns its BoxVersion and
        /// GeneralVersion in a DbVersion, with reachable false if opening or querying threw. "SQL"
        /// strings get a 2-second connect timeout, appended the same way as in DbConnectionCheck,
        /// and the command itself may run up to 360 seconds.
        /// </summary>
        public static DbVersion VersionQuery(string ConnectionString, string typeName)
        {
            if (!ConnectionString.Contains("Provider"))
            {
                ConnectionString = ACCESS_ConnectionBuilder(ConnectionString);
            }

            if (ConnectionString.Contains("SQL"))
            {
                if (ConnectionString.Last().ToString().Equals(";"))
                {
                    ConnectionString += "Connect Timeout=2;";
                }
                else
                {
                    ConnectionString += ";Connect Timeout=2;";
                }
            }

            // reachable starts true and only the catch below clears it, so an empty result still
            // counts as reachable.
            DbVersion dbVersion = new DbVersion();
            dbVersion.reachable = true;
            OleDbConnection DbCon = new OleDbConnection(ConnectionString);
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = DbCon;
                cmd.CommandTimeout = 360;
                DbCon.Open();

                string _query = "QueryCaching";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = _query;
                cmd.Parameters.Add("@TypeName", System.Data.OleDb.OleDbType.LongVarWChar).Value = typeName;
                OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
                DataTable table = new DataTable();
                adapter.Fill(table);
                // Each row overwrites the previous values, so with several rows the last one wins;
                // with no rows both fields keep what new DbVersion() gave them.
                foreach (DataRow row in table.Rows)
                {
                    // A DBNull in either column makes Convert.ToInt32 throw, which the catch
                    // reports as unreachable even though the database answered.
                    dbVersion.boxVersion = Convert.ToInt32(row["BoxVersion"]);
                    dbVersion.generalVersion = Convert.ToInt32(row["GeneralVersion"]);
                }
            }
            catch (Exception)
            {
                dbVersion.reachable = false;
            }
            finally
            {
                try
                {
                    DbCon.Close();
                }
                catch (Exception)
                {
                }
            }

            // A version of 0 is reported as -1. For example, QueryCaching returning BoxVersion 5
            // and GeneralVersion 0 yields 5 and -1.
            if (dbVersion.boxVersion == 0)
            {
                dbVersion.boxVersion = -1;
            }
            if (dbVersion.generalVersion == 0)
            {
                dbVersion.generalVersion = -1;
            }

            return dbVersion;
        }
        #endregion

        #region GeneralQuery
        /// <summary>
        /// Adjusts the tables loaded by GeneralQuery: drops &lt;TInstrumentProperty&gt; and
        /// &lt;TIpPolygonValueN&gt; if present, and in QueryDbDesignVersion rewrites certain cache
        /// version pairs to 216 and 1. The tables are changed in place; the ref parameter is never
        /// reassigned.
        /// </summary>
        private static void GenralCompatibility(ref QuerySet querySet)
        {
            string tableNameInstrumentProperty = "<TInstrumentProperty>";
            if (querySet.dataSet.Tables.Contains(tableNameInstrumentProperty))
            {
                querySet.dataSet.Tables.Remove(tableNameInstrumentProperty);
            }

            string tableNameIpPolygonValueN = "<TIpPolygonValueN>";
            if (querySet.dataSet.Tables.Contains(tableNameIpPolygonValueN))
            {
                querySet.dataSet.Tables.Remove(tableNameIpPolygonValueN);
            }

            string tableNameQueryDbDesignVersion = "QueryDbDesignVersion";
            // Rows of QueryDbDesignVersion are read as key/value entries: column 0 holds a key
            // matched by substring, column 2 its value, compared as text.
            if (querySet.dataSet.Tables.Contains(tableNameQueryDbDesignVersion))
            {
                DataTable tableQueryDbDesignVersion = querySet.dataSet.Tables[tableNameQueryDbDesignVersion];

                string cacheVersion = "";
                string cacheMinorVersion = "";
                bool trigger_compatibility = false;
                // If a key occurs in more than one row, the value from the last matching row
                // decides.
                foreach (DataRow row in tableQueryDbDesignVersion.Rows)
                {
                    if (row[0].ToString().Contains("<DbDesign.CacheVersion>"))
                    {
                        cacheVersion = row[2].ToString();
                    }
                    if (row[0].ToString().Contains("<DbDesign.CacheMinorVersion>"))
                    {
                        cacheMinorVersion = row[2].ToString();
                    }

                }
                // The pairs (CacheVersion, CacheMinorVersion) 101/0, 215/9, 215/10, 215/11 and
                // 217/0 set the flag; any other pair, or a missing key, leaves the table
                // unchanged. For example "215" with "10" sets the flag, while "215" with "8" does
                // not.
                if (cacheVersion == "101" && cacheMinorVersion == "0")
                {
                    trigger_compatibility = true;
                }

                if (cacheVersion == "215")
                {
                    if (cacheMinorVersion == "9")
                    {
                        trigger_compatibility = true;
                    }
                    if (cacheMinorVersion == "10")
                    {
                        trigger_compatibility = true;
                    }
                    if (cacheMinorVersion == "11")
                    {
                        trigger_compatibility = true;
                    }
                }

                if (cacheVersion == "217" && cacheMinorVersion == "0")
                {
                    trigger_compatibility = true;
                }

                // Every matching row is rewritten, not just the last one, storing the ints 216 and
                // 1 in column 2; afterwards the table reads 216 and 1 whichever of the triggering
                // pairs was loaded.
                if (trigger_compatibility)
                {
                    foreach (DataRow row in tableQueryDbDesignVersion.Rows)
                    {
                        if (row[0].ToString().Contains("<DbDesign.CacheVersion>"))
                        {
                            row[2] = 216;
                        }
                        if (row[0].ToString().Contains("<DbDesign.CacheMinorVersion>"))
                        {
                            row[2] = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills a new QuerySet and returns it; since failures are only logged, the result may be
        /// empty or partial but is never null.
        /// </summary>
        public static QuerySet GeneralQuery(string ConnectionString, string typeName, bool measure_time)
        {
            QuerySet querySet = new QuerySet();
            GeneralQuery(querySet, ConnectionString, typeName, measure_time);
            return querySet;
        }
        /// <summary>
        /// Loads the general tables into querySet.dataSet. [C++GeneralQuery] lists one procedure
        /// per row, with its name in Name and an optional target table name in P-Name; each is run
        /// without parameters and stored as one table. Afterwards a GeneralDbVersion table with one
        /// row is added and GenralCompatibility adjusts the result. Unlike DbConnectionCheck, no
        /// connect timeout is appended here.
        /// </summary>
        public static void GeneralQuery(QuerySet querySet, string ConnectionString, string typeName, bool measure_time)
        {

            if (!ConnectionString.Contains("Provider"))
            {
                ConnectionString = ACCESS_ConnectionBuilder(ConnectionString);
            }

            OleDbConnection DbCon = new OleDbConnection(ConnectionString);
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = DbCon;
                cmd.CommandTimeout = 360;
                DbCon.Open();

                DataTable dbTable = new DataTable();
                // The list is read with a plain text SELECT before the loop switches CommandType
                // to StoredProcedure; the same cmd object then serves every procedure call.
                cmd.CommandText = "SELECT * FROM [C++GeneralQuery]";
                OleDbDataAdapter dadapter = new OleDbDataAdapter(cmd);
                dadapter.Fill(dbTable);
                dbTable.TableName = "General";
                // Each procedure is tried on its own: an exception is logged, to Console when
                // measure_time is set and otherwise to Trace, and the loop moves on, so a failing
                // procedure leaves its table missing rather than ending the load.
                foreach (DataRow row in dbTable.Rows)
                {
                    try
                    {
                        string _name = row["Name"].ToString();
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = _name;
                        dadapter.UpdateCommand = cmd;

                        DateTime time_start = DateTime.UtcNow;
                        // Fill runs the adapter's SelectCommand, which is this same cmd, so the
                        // CommandText set above is what executes; it creates a table named after
                        // the procedure, or appends to one that already has that name.
                        dadapter.Fill(querySet.dataSet, _name);
                        DateTime time_end = DateTime.UtcNow;
                        TimeSpan time_diff = time_end.Subtract(time_start);
                        // Timing is taken on every call but printed only when measure_time is set.
                        if (measure_time)
                        {
                            Console.WriteLine("ParamDbQuery: " + time_diff.TotalSeconds.ToString() + " s - " + _name);
                        }

                        // An empty P-Name keeps the procedure name. Renaming to a name another
                        // table in the DataSet already uses throws, which the catch below logs,
                        // and the table stays under its procedure name.
                        string _PName = row["P-Name"].ToString();
                        if (_PName.Equals(""))
                        {
                            _PName = _name;
                        }
                        querySet.dataSet.Tables[_name].TableName = _PName;
                    }
                    catch (Exception ex)
                    {
                        if (measure_time)
                        {
                            Console.WriteLine("Net-ParamDb-Module: Exception in DataBaseQuery: " + row["Name"].ToString());
                            Console.WriteLine("Net-ParamDb-Module: " + ex.ToString());
                        }
                        else
                        {
                            System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: Exception in DataBaseQuery: " + row["Name"].ToString());
                            System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: " + ex.ToString());
                            }
                    }
                }

                // If querySet already holds a GeneralDbVersion table, for example when the same
                // QuerySet is filled twice, Tables.Add throws, the outer catch logs it and
                // GenralCompatibility is not run.
                string tableNameGeneralVersion = "GeneralDbVersion";
                querySet.dataSet.Tables.Add(tableNameGeneralVersion).Columns.Add("Version", typeof(int));
                var newRowGeneralVersion = querySet.dataSet.Tables[tableNameGeneralVersion].NewRow();

                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "QueryCaching";
                // The loop above never adds parameters, so @TypeName is the only one passed to
                // QueryCaching.
                cmd.Parameters.Add("@TypeName", System.Data.OleDb.OleDbType.LongVarWChar).Value = typeName;
                dadapter = new OleDbDataAdapter(cmd);
                DataTable tableCaching = new DataTable();
                dadapter.Fill(tableCaching);
                // The row takes GeneralVersion from the last row returned, and is added with a
                // DBNull Version if none came back. A DBNull GeneralVersion makes Convert.ToInt32
                // throw, ending the load before the compatibility pass.
                foreach (DataRow row in tableCaching.Rows)
                {
                    newRowGeneralVersion[0] = Convert.ToInt32(row["GeneralVersion"]);
                }
                querySet.dataSet.Tables[tableNameGeneralVersion].Rows.Add(newRowGeneralVersion);

                // Reached only when every step above succeeded; after an earlier failure the
                // tables stay exactly as loaded.
                GenralCompatibility(ref querySet);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: Exception in GeneralQuery");
                System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: " + ex.ToString());
            }
            finally
            {
                try
                {
                    DbCon.Close();
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region CandidateQuery
        /// <summary>
        /// Runs QueryInstrument and returns one (Id, TableName) pair per result row, in the order
        /// returned, or an empty list after logging a failure. It closes DbCon when done; the
        /// callers' later fills still work because DbDataAdapter.Fill opens a closed connection for
        /// the duration of the fill and closes it again.
        /// </summary>
        private static List<Tuple<int, string>> InstrumentQuery(OleDbConnection DbCon)
        {
            List<Tuple<int, string>> _instrumentTableNames = new List<Tuple<int, string>>();
            var dataSet = new DataSet();
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = DbCon;
                cmd.CommandTimeout = 360;

                string _query = "QueryInstrument";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = _query;
                OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
                adapter.Fill(dataSet, _query);
                DbCon.Close();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: Exception in DataBaseQuery: QueryInstrument");
                System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: " + ex.ToString());
                return _instrumentTableNames;
            }

            // Id must convert to int; a DBNull or non-numeric Id throws here, outside the try,
            // into the caller's per-procedure catch.
            foreach (DataTable table in dataSet.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    _instrumentTableNames.Add(new Tuple<int, string>(Convert.ToInt32(row["Id"]), row["TableName"].ToString()));
                }
            }

            return _instrumentTableNames;
        }

        /// <summary>
        /// Reshapes the tables loaded by CandidateQuery in fixed order: drop &lt;TResampling&gt;,
        /// gather store and learned limit values into a new &lt;TIpParamAndStore&gt;, reshape and
        /// rename the learned limit tables, empty QueryCalcGrexVal tables, convert tables listed in
        /// CompatibilityGrex, filter &lt;TLearnedLimData&gt;, and finally merge the new table in.
        /// Exceptions from a missing column or a duplicate table name are not caught here; they end
        /// the pass and CandidateQuery logs them, so the merge is then skipped.
        /// </summary>
        private static void CandidateCompatibility(ref QuerySet querySet)
        {
            string tableNameResampling = "<TResampling>";
            if (querySet.dataSet.Tables.Contains(tableNameResampling))
            {
                querySet.dataSet.Tables.Remove(tableNameResampling);
            }

            // The combined table is built in this separate DataSet and merged into querySet only
            // at the very end.
            DataSet limitValues = new DataSet();
            
            string tableNameIpParamAndStore = "<TIpParamAndStore>";
            string ModeId = "ModeId";
            string InstrumentId = "InstrumentId";
            string AnaChanId = "AnaChanId";
            string LocationId = "LocationId";
            string InstrParamId = "InstrParamId";
            string ApplicationSignalId = "ApplicationSignalId";
            string ErrorCode = "ErrorCode";
            string Offset = "Offset";
            string StdDev = "StdDev";
            string Store = "Store";
            string PercentOffset = "PercentOffset";
            // The combined table is built only when the loaded data has no <TIpParamAndStore> of
            // its own. Otherwise limitValues stays empty, every later step guarded by
            // limitValues.Tables.Contains is skipped, and <TClavisStore> and the learned limit
            // tables keep their loaded names and columns.
            if (!querySet.dataSet.Tables.Contains(tableNameIpParamAndStore))
            {
                // The six int columns ModeId, InstrumentId, AnaChanId, LocationId, InstrParamId
                // and ApplicationSignalId form the key that the lookups below match on; the other
                // five hold values.
                var resultTable = limitValues.Tables.Add(tableNameIpParamAndStore);
                resultTable.Columns.Add(ModeId, typeof(int));
                resultTable.Columns.Add(InstrumentId, typeof(int));
                resultTable.Columns.Add(AnaChanId, typeof(int));
                resultTable.Columns.Add(LocationId, typeof(int));
                resultTable.Columns.Add(InstrParamId, typeof(int));
                resultTable.Columns.Add(ApplicationSignalId, typeof(int));
                resultTable.Columns.Add(ErrorCode, typeof(int));
                resultTable.Columns.Add(Offset, typeof(float));
                resultTable.Columns.Add(StdDev, typeof(float));
                resultTable.Columns.Add(Store, typeof(int));
                resultTable.Columns.Add(PercentOffset, typeof(int));
            }

            string tableNameClavisStore = "<TClavisStore>";
            if (querySet.dataSet.Tables.Contains(tableNameClavisStore) && limitValues.Tables.Contains(tableNameIpParamAndStore))
            {
                DataTable clavisStore = querySet.dataSet.Tables[tableNameClavisStore];
                DataTable resultTable = limitValues.Tables[tableNameIpParamAndStore];
                // One result row per <TClavisStore> row, copying its six keys and Store;
                // ErrorCode, Offset, StdDev and PercentOffset start at 0 and are overwritten below
                // only where a learned limit row matches. A key combination that occurs twice
                // yields two result rows, so the Single lookups for that key fail and both keep 0.
                foreach (DataRow row in clavisStore.Rows)
                {
                    var newRow = resultTable.NewRow();
                    newRow[ModeId] = row[ModeId];
                    newRow[InstrumentId] = row[InstrumentId];
                    newRow[AnaChanId] = row[AnaChanId];
                    newRow[LocationId] = row[LocationId];
                    newRow[InstrParamId] = row[InstrParamId];
                    newRow[ApplicationSignalId] = row[ApplicationSignalId];
                    newRow[ErrorCode] = 0;
                    newRow[Offset] = 0;
                    newRow[StdDev] = 0;
                    newRow[Store] = row[Store];
                    newRow[PercentOffset] = 0;
                    resultTable.Rows.Add(newRow);
                }
                // The source table is dropped once copied, so <TClavisStore> does not reach the
                // caller whenever <TIpParamAndStore> was built.
                querySet.dataSet.Tables.Remove(tableNameClavisStore);
            }

            string sTableName = "<TLearnedLimSValue>";
            if (querySet.dataSet.Tables.Contains(sTableName) && limitValues.Tables.Contains(tableNameIpParamAndStore))
            {
                DataTable tableSingle = querySet.dataSet.Tables[sTableName];
                DataTable resultTable = limitValues.Tables[tableNameIpParamAndStore];

                // Finds the result row with the same six keys and copies the four value columns
                // into it. Source keys are compared through their text and int.Parse, so any
                // column type whose text is an integer works. Single throws when zero or several
                // rows match, and a DBNull key makes int.Parse throw; the empty catch then skips
                // that source row and the result row keeps its zeros.
                foreach (DataRow row in tableSingle.Rows)
                {
                    try
                    {
                        DataRow rowResult = resultTable
                        .AsEnumerable()
                        .Single(r => r.Field<int>(ModeId) == int.Parse(row[ModeId].ToString())
                                  && r.Field<int>(InstrumentId) == int.Parse(row[InstrumentId].ToString())
                                  && r.Field<int>(AnaChanId) == int.Parse(row[AnaChanId].ToString())
                                  && r.Field<int>(LocationId) == int.Parse(row[LocationId].ToString())
                                  && r.Field<int>(InstrParamId) == int.Parse(row[InstrParamId].ToString())
                                  && r.Field<int>(ApplicationSignalId) == int.Parse(row[ApplicationSignalId].ToString()));

                        rowResult[ErrorCode] = row[ErrorCode];
                        rowResult[Offset] = row[Offset];
                        rowResult[StdDev] = row[StdDev];
                        rowResult[PercentOffset] = row[PercentOffset];

                    }
                    catch (Exception)
                    {
                    }
                }
                // After the lookups, four further columns and the four copied value columns are
                // removed and the table is renamed <TLimSValue>; each Remove throws if the loaded
                // table lacks that column.
                tableSingle.Columns.Remove("EvalTypeId");
                tableSingle.Columns.Remove("LimitStore");
                tableSingle.Columns.Remove("OverrideProtected");
                tableSingle.Columns.Remove("Comment");
                tableSingle.Columns.Remove(ErrorCode);
                tableSingle.Columns.Remove(Offset);
                tableSingle.Columns.Remove(PercentOffset);
                tableSingle.Columns.Remove(StdDev);
                tableSingle.TableName = "<TLimSValue>";
                // EvalEnumId stays but is renamed EvalOn.
                tableSingle.Columns["EvalEnumId"].ColumnName = "EvalOn";
           }

            // Same steps for <TLearnedLimCValue>, with two differences: keys are read with
            // Field<int>, so they must be stored as int (a DBNull or any other type throws and
            // that row is skipped), and MinBound and MaxBound become MinBoundIdx and MaxBoundIdx.
            // The result is named <TLimCValue>.
            string cTableName = "<TLearnedLimCValue>";
            if (querySet.dataSet.Tables.Contains(cTableName) && limitValues.Tables.Contains(tableNameIpParamAndStore))
            {
                DataTable tableComplex = querySet.dataSet.Tables[cTableName];
                DataTable resultTable = limitValues.Tables[tableNameIpParamAndStore];

                foreach (DataRow row in tableComplex.Rows)
                {
                    try
                    {
                        DataRow rowResult = resultTable
                        .AsEnumerable()
                        .Single(r => r.Field<int>(ModeId) == row.Field<int>(ModeId)
                                  && r.Field<int>(InstrumentId) == row.Field<int>(InstrumentId)
                                  && r.Field<int>(AnaChanId) == row.Field<int>(AnaChanId)
                                  && r.Field<int>(LocationId) == row.Field<int>(LocationId)
                                  && r.Field<int>(InstrParamId) == row.Field<int>(InstrParamId)
                                  && r.Field<int>(ApplicationSignalId) == row.Field<int>(ApplicationSignalId));

                        rowResult[ErrorCode] = row[ErrorCode];
                        rowResult[Offset] = row[Offset];
                        rowResult[StdDev] = row[StdDev];
                        rowResult[PercentOffset] = row[PercentOffset];

                    }
                    catch (Exception)
                    {
                    }
                }
                tableComplex.Columns.Remove("EvalTypeId");
                tableComplex.Columns.Remove("LimitStore");
                tableComplex.Columns.Remove("OverrideProtected");
                tableComplex.Columns.Remove("Comment");
                tableComplex.Columns.Remove(ErrorCode);
                tableComplex.Columns.Remove(Offset);
                tableComplex.Columns.Remove(PercentOffset);
                tableComplex.Columns.Remove(StdDev);
                tableComplex.TableName = "<TLimCValue>";
                tableComplex.Columns["EvalEnumId"].ColumnName = "EvalOn";
                tableComplex.Columns["MinBound"].ColumnName = "MinBoundIdx";
                tableComplex.Columns["MaxBound"].ColumnName = "MaxBoundIdx";
            }

            // Tables whose name contains QueryCalcGrexVal keep their columns but lose all rows;
            // when isAccessDatabase is set, CandidateQuery does not run procedures with that name
            // in the first place.
            foreach (DataTable table in querySet.dataSet.Tables)
            {
                if (table.TableName.Contains("QueryCalcGrexVal"))
                {
                    table.Clear();
                }
            }

            // A tuple whose Item1 is not in the DataSet is ignored; see CompatibilityGrex for how
            // later entries act on tables renamed by earlier ones.
            foreach ( Tuple<string, string, int> grexTuple in CompatibilityGrex())
            {
                if (querySet.dataSet.Tables.Contains(grexTuple.Item1))
                {
                    DataTable grexTable = querySet.dataSet.Tables[grexTuple.Item1];
                    if (grexTuple.Item3.Equals((int)compatability_mode.Pseudo_Idx1))
                    {
                        // Pseudo_Idx1: a new InstrParamId column becomes the first column; only
                        // the first row gets -1, other rows keep DBNull, and an empty table just
                        // gains the column. If the table already has an InstrParamId column, Add
                        // throws.
                        grexTable.Columns.Add(InstrParamId, typeof(int)).SetOrdinal(0);
                        if (grexTable.Rows.Count > 0)
                        {
                            grexTable.Rows[0][0] = -1;
                        }
                    }
                    if (grexTuple.Item3.Equals((int)compatability_mode.Pseudo_Idx5))
                    {
                        // Pseudo_Idx5: the six key columns are placed at ordinals 0 to 5 in the
                        // same order as in <TIpParamAndStore>; five are new, while InstrParamId is
                        // the table's existing column moved to ordinal 4, so a table without it
                        // throws on that line.
                        grexTable.Columns.Add(ModeId, typeof(int));
                        grexTable.Columns[ModeId].SetOrdinal(0);
                        DataColumn instrumentIdColumn = grexTable.Columns.Add(InstrumentId, typeof(int));
                        instrumentIdColumn.SetOrdinal(1);
                        DataColumn anaChanIdColumn = grexTable.Columns.Add(AnaChanId, typeof(int));
                        anaChanIdColumn.SetOrdinal(2);
                        DataColumn locationIdColumn = grexTable.Columns.Add(LocationId, typeof(int));
                        locationIdColumn.SetOrdinal(3);

                        grexTable.Columns[InstrParamId].SetOrdinal(4);

                        DataColumn applicationSignalIdColumn = grexTable.Columns.Add(ApplicationSignalId, typeof(int));
                        applicationSignalIdColumn.SetOrdinal(5);

                        // if Table has "TypeId" it should be removed...
                        string tableIdentifierType = "TypeId";
                        if (grexTable.Columns.Contains(tableIdentifierType))
                        {
                            grexTable.Columns.Remove(tableIdentifierType);
                        }

                        // Every row gets InstrumentId 10001 and -1 for AnaChanId, LocationId and
                        // ApplicationSignalId through the chained assignment; ModeId stays DBNull.
                        foreach (DataRow row in grexTable.Rows)
                        {
                            row[instrumentIdColumn] = 10001;
                            row[anaChanIdColumn] = row[locationIdColumn] = row[applicationSignalIdColumn] = -1;
                        }
                    }
                    if (grexTuple.Item3.Equals((int)compatability_mode.CleanClavis))
                    {
                        // CleanClavis removes ModeId, InstrumentId, AnaChanId, LocationId and
                        // ApplicationSignalId where present and keeps InstrParamId, which is not
                        // in this list; removal goes by column name only.
                        List<Tuple<string, int>> compatabilityIndex = new List<Tuple<string, int>>();
                        compatabilityIndex.Add(new Tuple<string, int>(ModeId, 0));
                        compatabilityIndex.Add(new Tuple<string, int>(InstrumentId, 1));
                        compatabilityIndex.Add(new Tuple<string, int>(AnaChanId, 2));
                        compatabilityIndex.Add(new Tuple<string, int>(LocationId, 3));
                        compatabilityIndex.Add(new Tuple<string, int>(ApplicationSignalId, 5));

                        DataColumnCollection tableIdentifierCol = grexTable.Columns;

                        // Contains skips absent columns, so tables carrying only some of these
                        // keys are handled without error.
                        foreach (Tuple<string, int> trueIdentifier in compatabilityIndex)
                        {
                            if (tableIdentifierCol.Contains(trueIdentifier.Item1))
                            {
                                grexTable.Columns.Remove(trueIdentifier.Item1);
                            }
                        }
                    }
                    // Every listed table that is present is renamed, whatever its mode; for
                    // Name_Only this is the only change. If another table already has the new
                    // name, the rename throws and ends the pass.
                    grexTable.TableName = grexTuple.Item2;
                }
            }

            // <TLearnedLimData> keeps only rows whose EvalType reads as "1", then loses the
            // EvalType column and is renamed <TIpLeanrParams>; without an EvalType column it is
            // only renamed.
            string learnedLimData = "<TLearnedLimData>";
            if (querySet.dataSet.Tables.Contains(learnedLimData))
            {
                DataTable tableLearnedLimData = querySet.dataSet.Tables[learnedLimData];
                string identifierEvalType = "EvalType";
                if (tableLearnedLimData.Columns.Contains(identifierEvalType))
                {
                    // Rows are collected first and removed afterwards, because removing from Rows
                    // while enumerating it makes the foreach throw.
                    List<DataRow> rowsForDeletion = new List<DataRow>();
                    foreach (DataRow row in tableLearnedLimData.Rows)
                    {
                        // Compared as text, so an EvalType of 1 stored as int or string is kept,
                        // while DBNull or the string "1.0" is removed.
                        if (!row[identifierEvalType].ToString().Equals("1"))
                        {
                            rowsForDeletion.Add(row); 
                        }
                    }
                    foreach (DataRow row in rowsForDeletion)
                    {
                        tableLearnedLimData.Rows.Remove(row);
                    }
                    tableLearnedLimData.Columns.Remove(identifierEvalType);
                }
                tableLearnedLimData.TableName = "<TIpLeanrParams>";
            }

            // Merge adds <TIpParamAndStore> to querySet; with limitValues empty it adds nothing.
            // Since this runs last, a failure in any earlier step means the combined table never
            // arrives.
            querySet.dataSet.Merge(limitValues);
        }

        /// <summary>
        /// Fills a new QuerySet and returns it; as with GeneralQuery, failures leave it empty or
        /// partial rather than null.
        /// </summary>
        public static QuerySet CandidateQuery(string ConnectionString, string typeName, string benchName, bool measure_time)
        {
            QuerySet querySet = new QuerySet();
            CandidateQuery(querySet, ConnectionString, typeName, benchName, measure_time);
            return querySet;
        }
        /// <summary>
        /// Loads the candidate tables for typeName and benchName into querySet.dataSet.
        /// [C++CandidateQuery] lists procedures with Name, P-Name and QueryParameterName, and that
        /// parameter text decides by substring which of TypeName, BenchName and InstrumentId a
        /// procedure gets. Procedures needing InstrumentId run once per instrument from
        /// InstrumentQuery, each into the table the instrument row names; the others fill one table
        /// each, renamed to P-Name. Then CandidateDbVersion is added and CandidateCompatibility
        /// reshapes the result.
        /// </summary>
        public static void CandidateQuery(QuerySet querySet, string ConnectionString, string typeName, string benchName, bool measure_time)
        {
            // Set only when the input had no "Provider"; it enables the QueryCalcGrexVal skip and
            // the empty-result retry below.
            bool isAccessDatabase = false;
            if (!ConnectionString.Contains("Provider"))
            {
                ConnectionString = ACCESS_ConnectionBuilder(ConnectionString);
                isAccessDatabase = true;
            }

            OleDbConnection DbCon = new OleDbConnection(ConnectionString);
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = DbCon;
                cmd.CommandTimeout = 360;
                DbCon.Open();

                DataTable _dbTable = new DataTable();
                cmd.CommandText = "SELECT * FROM [C++CandidateQuery]";
                DataTable _dbTable2 = new DataTable();
                OleDbDataAdapter _dadapter = new OleDbDataAdapter(cmd);
                _dadapter.Fill(_dbTable);
                _dbTable.TableName = "Candidate";
                foreach (DataRow row in _dbTable.Rows)
                {
                    // When isAccessDatabase is set, procedures whose name contains
                    // QueryCalcGrexVal are not run at all.
                    if (isAccessDatabase && row["Name"].ToString().Contains("QueryCalcGrexVal"))
                    {
                        continue;
                    }

                    try
                    {
                        string _name = row["Name"].ToString();
                        string _queryName = row["QueryParameterName"].ToString();
                        int _requestedParameter = _queryName.Count(f => f == ',');

                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = _name;
                        // Cleared for every procedure because cmd is shared, so no values from the
                        // previous procedure are carried along. Parameters are added in the order
                        // TypeName, BenchName; OleDb passes them by position, so the procedure
                        // receives them in this order.
                        cmd.Parameters.Clear();
                        if (_queryName.Contains("TypeName"))
                        {
                            cmd.Parameters.Add("@TypeName", System.Data.OleDb.OleDbType.LongVarWChar).Value = typeName;
                        }
                        if (_queryName.Contains("BenchName"))
                        {
                            cmd.Parameters.Add("@BenchName", System.Data.OleDb.OleDbType.LongVarWChar).Value = benchName;
                        }

                        // InstrumentId procedures take their own path: InstrumentQuery runs every
                        // time such a row is met and closes DbCon, after which each Fill opens and
                        // closes the connection itself. For every (Id, TableName) pair the
                        // parameters are rebuilt as InstrumentName (the Id, as Integer), TypeName,
                        // BenchName, and rows go into the table TableName rather than _name. No
                        // P-Name rename is applied, and a failing instrument is reported only when
                        // measure_time is set.
                        if (_queryName.Contains("InstrumentId"))
                        {
                            var _instrumentTables = InstrumentQuery(DbCon);
                            foreach (Tuple<int, string> instrumentTuple in _instrumentTables)
                            {
                                try
                                {
                                    cmd.Parameters.Clear();
                                    if (_queryName.Contains("InstrumentId"))
                                    {
                                        cmd.Parameters.Add("@InstrumentName", System.Data.OleDb.OleDbType.Integer).Value = instrumentTuple.Item1;
                                    }
                                    if (_queryName.Contains("TypeName"))
                                    {
                                        cmd.Parameters.Add("@TypeName", System.Data.OleDb.OleDbType.LongVarWChar).Value = typeName;
                                    }
                                    if (_queryName.Contains("BenchName"))
                                    {
                                        cmd.Parameters.Add("@BenchName", System.Data.OleDb.OleDbType.LongVarWChar).Value = benchName;
                                    }

                                    _dadapter.UpdateCommand = cmd;

                                    DateTime time_grex_start = DateTime.UtcNow;
                                    // Fill appends to an existing table of that name, so two
                                    // instruments sharing a TableName end up in one table.
                                    _dadapter.Fill(querySet.dataSet, instrumentTuple.Item2);
                                    DateTime time_grex_end = DateTime.UtcNow;
                                    TimeSpan time_grex_diff = time_grex_end.Subtract(time_grex_start);
                                    if (measure_time)
                                    {
                                        Console.WriteLine("ParamDbQuery: " + time_grex_diff.TotalSeconds.ToString() + " s - " + "<TGrex" + instrumentTuple.Item1 + ">");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (measure_time)
                                    {
                                        Console.WriteLine("ParamDbQuery: Exception at Grex Query " + instrumentTuple.Item1 + ": " + ex.ToString());
                                    }
                                }
                            }
                            // Skips the single-table fill and rename below for this procedure.
                            continue;
                        }

                        _dadapter.UpdateCommand = cmd;
                        DateTime time_start = DateTime.UtcNow;
                        _dadapter.Fill(querySet.dataSet, _name);

                        // When isAccessDatabase is set, an empty result is retried once with the
                        // parameters re-added as BenchName before TypeName. Fill appends into the
                        // same still-empty table, so the retry's rows are what it ends up holding;
                        // if both calls return nothing, the table stays present but empty. A
                        // non-empty first result is never retried.
                        if (isAccessDatabase && querySet.dataSet.Tables[_name].Rows.Count == 0)
                        {
                            cmd.Parameters.Clear();
                            if (_queryName.Contains("BenchName"))
                            {
                                cmd.Parameters.Add("@BenchName", System.Data.OleDb.OleDbType.LongVarWChar).Value = benchName;
                            }
                            if (_queryName.Contains("TypeName"))
                            {
                                cmd.Parameters.Add("@TypeName", System.Data.OleDb.OleDbType.LongVarWChar).Value = typeName;
                            }
                            _dadapter.Fill(querySet.dataSet, _name);
                        }

                        // Same rule as in GeneralQuery: an empty P-Name keeps the procedure name,
                        // and a name already in use throws into the catch below, leaving the table
                        // under _name.
                        string _PName = row["P-Name"].ToString();
                        if (_PName.Equals(""))
                        {
                            _PName = _name;
                        }
                        querySet.dataSet.Tables[_name].TableName = _PName;

                        // Unlike in GeneralQuery, the time printed here spans both fills and the
                        // rename.
                        DateTime time_end = DateTime.UtcNow;
                        TimeSpan time_diff = time_end.Subtract(time_start);
                        if (measure_time)
                        {
                            Console.WriteLine("ParamDbQuery: " + time_diff.TotalSeconds.ToString() + " s - " + _name);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (measure_time)
                        {
                            Console.WriteLine("Net-ParamDb-Module: Exception in DataBaseQuery: " + row["Name"].ToString());
                            Console.WriteLine("Net-ParamDb-Module: " + ex.ToString());
                        }
                        else
                        {
                            System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: Exception in DataBaseQuery: " + row["Name"].ToString());
                            System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: " + ex.ToString());
                        }
                    }
                }

                // CandidateDbVersion gets one row holding BoxVersion from QueryCaching: the last
                // row's value if several come back, DBNull if none. As with GeneralDbVersion,
                // adding it to a QuerySet that already has it throws into the outer catch and the
                // compatibility pass is skipped.
                string tableNameCandidateVersion = "CandidateDbVersion";
                querySet.dataSet.Tables.Add(tableNameCandidateVersion).Columns.Add("Version", typeof(int));
                var newRowCandidateVersion = querySet.dataSet.Tables[tableNameCandidateVersion].NewRow();

                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "QueryCaching";
                // Cleared because cmd may still hold the parameters of the last procedure run in
                // the loop.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@TypeName", System.Data.OleDb.OleDbType.LongVarWChar).Value = typeName;
                _dadapter = new OleDbDataAdapter(cmd);
                DataTable tableCaching = new DataTable();
                _dadapter.Fill(tableCaching);
                foreach (DataRow row in tableCaching.Rows)
                {
                    newRowCandidateVersion[0] = Convert.ToInt32(row["BoxVersion"]);
                }
                querySet.dataSet.Tables[tableNameCandidateVersion].Rows.Add(newRowCandidateVersion);

                // Reached only if everything above succeeded; otherwise the tables stay as filled,
                // without compatibility changes.
                CandidateCompatibility(ref querySet);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: Exception in CandidateQuery");
                System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: " + ex.ToString());
            }
            finally
            {
                try
                {
                    DbCon.Close();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Runs the same procedure list as CandidateQuery into a private QuerySet and returns
        /// GetDataSetHash of the raw result. Unlike CandidateQuery it runs every procedure,
        /// QueryCalcGrexVal ones included, with no empty-result retry, no P-Name rename, no version
        /// table and no CandidateCompatibility, and it drops per-procedure errors silently. If the
        /// connection fails entirely, the hash of the empty DataSet, 17, is returned.
        /// </summary>
        public static int GetQueryHasch(string ConnectionString, string typeName, string benchName)
        {
            if (!ConnectionString.Contains("Provider"))
            {
                ConnectionString = ACCESS_ConnectionBuilder(ConnectionString);
            }

            QuerySet querySet = new QuerySet();
            OleDbConnection DbCon = null;
            try
            {
                DbCon = new OleDbConnection(ConnectionString);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = DbCon;
                cmd.CommandTimeout = 360;
                DbCon.Open();

                cmd.CommandText = "SELECT * FROM [C++CandidateQuery]";
                DataTable _dbTable2 = new DataTable();
                OleDbDataAdapter _dadapter = new OleDbDataAdapter(cmd);
                DataTable _dbTable = new DataTable();
                _dadapter.Fill(_dbTable);
                _dbTable.TableName = "Candidate";

                foreach (DataRow row in _dbTable.Rows)
                {
                    try
                    {
                        string _name = row["Name"].ToString();
                        string _queryName = row["QueryParameterName"].ToString();
                        int _requestedParameter = _queryName.Count(f => f == ',');

                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = _name;
                        cmd.Parameters.Clear();
                        if (_queryName.Contains("TypeName"))
                        {
                            cmd.Parameters.Add("@TypeName", System.Data.OleDb.OleDbType.LongVarWChar).Value = typeName;
                        }
                        if (_queryName.Contains("BenchName"))
                        {
                            cmd.Parameters.Add("@BenchName", System.Data.OleDb.OleDbType.LongVarWChar).Value = benchName;
                        }

                        if (_queryName.Contains("InstrumentId"))
                        {
                            var _instrumentTables = InstrumentQuery(DbCon);
                            foreach (Tuple<int, string> instrumentTuple in _instrumentTables)
                            {
                                try
                                {
                                    cmd.Parameters.Clear();
                                    if (_queryName.Contains("InstrumentId"))
                                    {
                                        cmd.Parameters.Add("@InstrumentName", System.Data.OleDb.OleDbType.Integer).Value = instrumentTuple.Item1;
                                    }
                                    if (_queryName.Contains("TypeName"))
                                    {
                                        cmd.Parameters.Add("@TypeName", System.Data.OleDb.OleDbType.LongVarWChar).Value = typeName;
                                    }
                                    if (_queryName.Contains("BenchName"))
                                    {
                                        cmd.Parameters.Add("@BenchName", System.Data.OleDb.OleDbType.LongVarWChar).Value = benchName;
                                    }
                                    _dadapter.UpdateCommand = cmd;
                                    _dadapter.Fill(querySet.dataSet, instrumentTuple.Item2);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            continue;
                        }

                        _dadapter.UpdateCommand = cmd;
                        _dadapter.Fill(querySet.dataSet, _name);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Closed here on success and in the catch on failure; InstrumentQuery may already
                // have closed it, and closing a closed connection does nothing.
                DbCon.Close();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: Exception in GetQueryHasch");
                System.Diagnostics.Trace.WriteLine("Net-ParamDb-Module: " + ex.ToString());
                if (DbCon != null)
                {
                    DbCon.Close();
                }
            }

            return GetDataSetHash(querySet.dataSet);
        }

        /// <summary>
        /// Combines table names and cell texts in DataSet order with the multiply-by-31 scheme,
        /// wrapping on overflow inside the unchecked block. Column names and types do not enter the
        /// hash, a null item counts 0, and a DBNull cell contributes the same as an empty-string
        /// cell. For one table "T" with one row holding the cell "v", the result is (17 * 31 +
        /// hash("T")) * 31 + hash("v"), where hash is string.GetHashCode, so results compare only
        /// where that function gives equal values for equal text.
        /// </summary>
        private static int GetDataSetHash(DataSet dataSet)
        {
            unchecked
            {
                int hash = 17;
                foreach (DataTable table in dataSet.Tables)
                {
                    hash = hash * 31 + table.TableName.GetHashCode();
                    foreach (DataRow row in table.Rows)
                    {
                        foreach (object item in row.ItemArray)
                        {
                            hash = hash * 31 + (item == null ? 0 : item.ToString().GetHashCode());
                        }
                    }
                }
                return hash;
            }
        }
        #endregion
    }
}
