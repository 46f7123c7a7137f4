namespace BigDataClientLib
{
    /// <summary>
    /// Identifies a measurement (one test run) on the server.
    /// </summary>
    public class MeasurementInfo
    {
        public int PkIdent { get; set; }
    }
}
