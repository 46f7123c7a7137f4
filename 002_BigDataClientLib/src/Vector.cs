using System.Collections.Generic;
using Message = BigDataClientLib.Message;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace BigDataClientLib
{
    /// <summary>
    /// Class that holds values on the X axis with its relative delta and zero.
    /// 
    /// Clients use these classes to pass data to the control layer, a client should fill XVector when it has 
    /// an array, fill on just Len, Values, and the X unit when its a single value.
    /// </summary>
    public class Vector
    {
        /// <summary>
        /// Gets or sets the number of elements in <c>values</c>.
        /// </summary>
        public uint Len { get; set; }
        /// <summary>
        /// Gets or sets the difference between the each new X axis value and the previous. 
        /// This value is 0 if there is only one value.
        /// </summary>
        public float Delta { get; set; }
        /// <summary>
        /// Gets or sets the initial starting value on the X axis.
        /// </summary>
        public float Zero { get; set; }
        /// <summary>
        /// Gets or sets the Unit of <c>deltaX</c>.
        /// </summary>
        public Unit Delta_Unit { get; set; }
        /// <summary>
        /// Gets or sets the Unit of the X axis.
        /// </summary>
        public Unit Unit { get; set; }
        /// <summary>
        /// Gets or sets the encoding method to be used in the serialization.
        /// </summary>
        public eObjectEncoding Encoding { get; set; }
        /// <summary>
        /// Gets the values on the X axis.
        /// </summary>
        public float[] Values { get; set; }
        /// <summary>
        /// Gets the limit names for which there are upper and lower values in the value object 
        /// </summary>
        public List<string> LimitNames { get; set; }
        /// <summary>
        /// Gets the limits for the XVectorgiven value. The value correspond, where both the time on the 
        /// time vector delmitted by the delta and the second entry in that sent to the associated 
        /// YValueState value object.
        /// </summary>
        public List<float[]> Limits { get; set; }

        public Vector()
        {
            this.Encoding = eObjectEncoding.JSON;
        }

        /// <summary>
        /// Constructor for a standalone Vectors class
        /// </summary>
        /// <param name="len">Number of elements in <c>values</c></param>
        /// <param name="delta">Difference between each new X axis value and the next</param>
        /// <param name="values">Values of the X axis</param>
        /// <param name="delta_unit">Unit of <c>delta</c></param>
        /// <param name="unit">Unit of X axis</param>
        public Vector(uint len, float delta, float[] values, Unit delta_unit, Unit unit, 
            eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Len = len;
            Delta = delta;
            Values = values;
            Delta_Unit = delta_unit;
            Unit = unit;
            Encoding = encoding;
        }

        /// <summary>
        /// Constructor for a standalone Vectors class
        /// </summary>
        /// <param name="len">Number of elements in <c>values</c></param>
        /// <param name="delta">Difference between each new X axis value and the next</param>
        /// <param name="values">Values of the X axis</param>
        /// <param name="delta_unit">Unit of <c>delta</c></param>
        /// <param name="unit">Unit of X axis</param>
        public Vector(uint len, float delta, float[] values, Unit delta_unit, Unit unit, 
            List<float[]> limits, List<string> limitNames, eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Len = len;
            Delta = delta;
            Values = values;
            Delta_Unit = delta_unit;
            Unit = unit;
            Limits = limits;
            LimitNames = limitNames;
            Encoding = encoding;
        }

        public bool ShouldSerializeValues()
        {
            if (this.Encoding == eObjectEncoding.JSONARY)
            {
                return false;
            }
            return true;
        }

        public bool ShouldSerializeLimits()
        {
            if (this.Encoding == eObjectEncoding.JSONARY)
            {
                return false;
            }
            return true;
        }
    }
}
