using System.Collections.Generic;
using Message = BigDataClientLib.Message;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace BigDataClientLib
{
    /// <summary>
    /// A Class of value sets that share a common X axis. 
    /// </summary>
    public class VectorList
    {
        /// <summary>
        /// The length in floats of each element in the <c>Values</c> and <c>Limits</c> collections.
        /// </summary>
        public uint Element_Len { get; set; }
        /// <summary>
        /// The nummber of lists contained in the <c>Values</c> and <c>Limits</c> collections in this instance.
        /// </summary>
        public uint Len { get; set; }
        /// <summary>
        /// Gets or sets the difference between the each new X axis value and the previous. 
        /// This value is 0 if there is only one value.
        /// </summary>
        public float Element_Delta { get; set; }
        /// <summary>
        /// Gets or sets the initial starting value on the X axis of each element in this collection.
        /// </summary>
        public float Element_Zero { get; set; }
        /// <summary>
        /// Gets or sets the unit of the value of each element in this collection on the position axis.
        /// </summary>
        public Unit Pos_Unit { get; set; }
        /// <summary>
        /// Gets or sets the Unit of the value of each element in this collectoin
        /// on the y axis.
        /// </summary>
        public Unit Unit { get; set; }
        /// <summary>
        /// Gets or sets the Unit of the value of the X axis of each element in this collectoin
        /// on the position axis.
        /// </summary>
        public Unit Element_Delta_Unit { get; set; }
        /// <summary>
        /// Gets or sets the encoding method to be used in the serialization of this data
        /// </summary>
        public eObjectEncoding Encoding { get; set; }
        /// <summary>
        /// Gets the values in this collectoin, where each list has a number of elements 
        /// equal to <c>Element_Len</c>, and the number of lists in the collection is equal to <c>Len</c>.
        /// </summary>
        public List<float[]> Values { get; set; }
        /// <summary>
        /// Gets the limit names for which there are upper and lower values in the value object 
        /// </summary>
        public List<string> LimitNames { get; set; }
        /// <summary>
        /// Gets the limits for the data in this <c>VectorList</c>. Each list in the collection 
        /// should be exactly the same length as each of the collections in the values,
        /// but the number of these lists will decide the number of limit vlaue entires that get assoaited 
        /// with this entry
        /// </summary>
        public List<List<float[]>> Limits { get; set; }

        public VectorList()
        {
            this.Encoding = eObjectEncoding.JSON;
        }

        /// <summary>
        /// Creates an instance of a <c>VectorList</c> without limits. Values stored each
        /// with their own a preset number of elements. Each element shares the same position axis.
        /// </summary>
        /// <param name="len">The number of arrays in this class.</param>
        /// <param name="element_len">The length (in floats) of each of the arrays in this class.</param>
        /// <param name="element_delta">The difference between each new X axis value of an element and the previous.</param>
        /// <param name="values">Values to be used in this instance</param>
        /// <param name="pos_unit">The unit of each element on the position axis</param>
        /// <param name="unit">The unit of the value of each element in this collectoin</param>
        public VectorList(uint len, uint element_len, float element_delta, List<float[]> values,
            Unit pos_unit , Unit unit, eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Element_Len = element_len;
            Len = len;
            Element_Delta = element_delta;
            Values = values;
            Pos_Unit = pos_unit;
            Unit = unit;
            Encoding = encoding;
        }

        public VectorList(uint len, uint element_len, float element_delta, List<float[]> values, Unit pos_unit , Unit unit,
            List<List<float[]>> limits, List<string> limitNames, eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Element_Len = element_len;
            Len = len;
            Element_Delta = element_delta;
            Values = values;
            Pos_Unit = pos_unit;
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
