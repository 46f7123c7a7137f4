using System;
using System.Collections.Generic;

namespace BigDataClientLib
{
    /// <summary>
    /// The Class that represents a single selection query,
    /// which is used behind the scenes to create a <c>SqlQueryObject</c> to be used in the active <c>BigDataClient</c>.
    /// </summary>
    public class Selection
    {
        /// <summary>
        /// Gets or sets the selected Start date of the query.
        /// </summary>
        public DateTime DateFrom { get; set; } = DateTime.MinValue;
        /// <summary>
        ///  Gets or sets the selected End date of the query.
        /// </summary>
        public DateTime DateUntil { get; set; } = DateTime.MaxValue;
        /// <summary>
        /// Gets or sets the selected Base Type Id of the query.
        /// </summary>
        public List<string> BaseTypeIds { get; set; } = new List<string>();
        /// <summary>
        /// Gets or sets the selected Type Id of the query.
        /// </summary>
        public List<string> TypeIds { get; set; } = new List<string>();
        /// <summary>
        /// Gets or sets the selected TestBench Id of the query.
        /// </summary>
        public List<string> TestBenchIds { get; set; } = new List<string>();
        /// <summary>
        /// Gets or sets the selected Result Id of the query.
        /// </summary>
        public List<string> ResultIds { get; set; } = new List<string>();
        /// <summary>
        /// Gets or sets the selected Test Kind Id of the query.
        /// </summary>
        public List<string> TestKindIds { get; set; } = new List<string>();
        /// <summary>
        /// Gets or sets the selected property Id's of the query.
        /// </summary>
        public List<string> PropertyIds { get; set; } = new List<string>();
        /// <summary>
        /// Gets or sets the selected ordinal Id's of the query.
        /// </summary>
        public List<int> OrdinalIds { get; set; } = new List<int>();
        /// <summary>
        /// Gets or sets the selected serial numbers of the query.
        /// </summary>
        public List<string> SerialNumbers { get; set; } = new List<string>();
        /// <summary>
        /// Gets or sets the selected Quinter Requests of the query.
        /// </summary>
        public List<QuinterRequest> QuinterRequests { get; set; } = new List<QuinterRequest>();
        /// <summary>
        /// Gets or sets the selected PkIdents of the query.
        /// </summary>
        public List<int> PkIdents { get; set; } = new List<int>();
        /// <summary>
        /// Gets or sets the Top N Records option that the user selected.
        /// </summary>
        public int TopN { get; set; }
        /// <summary>
        /// Gets or sets the selection for forwrding only the last <c>ResultMaster</c> entry in the database.
        /// </summary>
        public bool OnlyLastMeasurement { get; set; }
        /// <summary>
        /// Gets or sets the selections for exporting all measurments besides the last <c>ResultMaster</c> entry.
        /// </summary>
        public bool ExcludeLastMeasurement { get; set; }
        /// <summary>
        /// Gets or sets the selections for the option of retrieving any error ocodes with the measurement data.
        /// </summary>
        public bool ExportErrors { get; set; }
        /// <summary>
        /// Gets or sets the selected error codes of the query.
        /// </summary>
        public List<string> ErrorCodes { get; set; } = new List<string>();
        /// <summary>
        /// Gets or sets the selected error code sequence of the query.
        /// </summary>
        public List<int> ErrorSequence { get; set; } = new List<int>();
        /// <summary>
        /// Gets or sets the minimum PkIdent selection for the query.
        /// </summary>
        public int MinPkIdent { get; set; }
        /// <summary>
        /// Gets or sets the selected production Line of the query.
        /// </summary>
        public string Line { get; set; } = "";
        /// <summary>
        /// Gets or sets the minimum PkResultHead selection for the query.
        /// </summary>
        public int MinPkIdentNumber { get; set; }
        /// <summary>
        /// Constructor of the Selection class, base constructor leaving all properties to their default values. 
        /// </summary>
        public Selection()
        {
        }
    }
}
