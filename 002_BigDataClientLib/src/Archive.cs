using System.Collections.Generic;

namespace BigDataClientLib
{
    /// <summary>
    /// A measurement as a data client received it: its info, the requested values and its errors.
    /// </summary>
    public class Archive
    {
        public MeasurementInfo Info { get; set; }
        public List<MasterValueClass> Values { get; set; }
        public ErrorList ErrorList { get; set; }

        public Archive(MeasurementInfo info, List<MasterValueClass> values, ErrorList errorList)
        {
            Info = info;
            Values = values;
            ErrorList = errorList;
        }
    }
}
