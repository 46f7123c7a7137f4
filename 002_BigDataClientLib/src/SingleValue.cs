using System.Collections.Generic;
using Message = BigDataClientLib.Message;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace BigDataClientLib
{
    /// <summary>
    /// Class that represents a value that has a value, a unit, and optinally limits
    /// </summary>
    public class SingleValue
    {
        /// <summary>
        /// The value held in the SingleValue class. May be either a double cast as a float,
        /// or another float.
        /// </summary>
        public float Value { get; set; }
        /// <summary>
        /// Gets or sets the unit of the value.
        /// </summary>
        public Unit Unit { get; set; }
        /// <summary>
        /// Gets or sets the encoding method to be used in the serialization.
        /// </summary>
        public eObjectEncoding Encoding { get; set; }
        /// <summary>
        /// Gets the limit names for which there are upper and lower values in the value object 
        /// </summary>
        public List<string> LimitNames { get; set; }
        /// <summary>
        /// Gets the limits for the data in this master value collection in a two float format.
        /// The upper value is stored in the first entry, and the lower value is stored in the second entry.
        /// </summary>
        public List<float> Limits { get; set; }

        public SingleValue()
        {
            this.Encoding = eObjectEncoding.JSON;
            this.Limits = new List<float>();
            this.LimitNames = new List<string>();
        }

        public SingleValue(Unit unit, float value, eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Value = value;
            Unit = unit;
            Encoding = encoding;
            Limits = new List<float>();
            LimitNames = new List<string>();
        }

        public SingleValue(Unit unit, float value, List<float> limits, List<string> limitNames , 
            eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Value = value;
            Unit = unit;
            Limits = limits;
            LimitNames = limitNames;
            Encoding = encoding;
        }
    }
}
