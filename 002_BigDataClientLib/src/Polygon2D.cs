using System;
using System.Collections.Generic;
using Message = BigDataClientLib.Message;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace BigDataClientLib
{
    /// <summary>
    /// A two dimnsional polygon. Each point has a X and a Y value. Limits can also be added, which can be used to 
    /// represent an area on a plane. Lines can be represented by a polygon with a length of 2, and points can be repreented 
    /// with a polygon of length 1 or any other hich value length with all values equal.
    /// </summary>
    public class Polygon2D
    {
        /// <summary>
        /// The length of the polygon, or the number of points it has.
        /// </summary>
        public uint Len { get; set; }
        /// <summary>
        /// The unit of the positoin of the points contained in this class.
        /// </summary>
        public Unit Pos_Unit { get; set; }
        /// <summary>
        /// The unit of the amplitude of the points contained in this class.
        /// </summary>
        public Unit Unit { get; set; }
        /// <summary>
        /// The encoding method that should be used in the serializing the polygon2d
        /// </summary>
        public eObjectEncoding Encoding { get; set; }
        /// <summary>
        /// The values stored in the polygon. They are in the form (X, Y).
        /// </summary>
        public List<Tuple<float, float>> Values { get; set; }
        /// <summary>
        /// The names of the limits in the <c>Limits</c> property. They are lined up by index.
        /// </summary>
        public List<string> LimitNames { get; set; }
        /// <summary>
        /// The limits of the polygon stored in the same form as its values.
        /// </summary>
        public List<List<Tuple<float,float>>> Limits { get; set; }

        public Polygon2D()
        {
            this.Encoding = eObjectEncoding.JSON;
        }

        /// <summary>
        /// Creates an instance of a <c>Polygon2D</c> without limits.
        /// </summary>
        /// <param name="len">The number of (X, Y) pairs in the polygon.</param>
        /// <param name="pos_unit">The unit of X in these value.</param>
        /// <param name="unit">The unit of Y in these values.</param>
        public Polygon2D(uint len, List<Tuple<float, float>> values, Unit pos_unit, Unit unit, 
            eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Len = len;
            Values = values;
            Pos_Unit = pos_unit;
            Unit = unit;
            Encoding = encoding;
        }

        /// <summary>
        /// Creates an instance of a <c>Polygon2D</c> with the possibility of limits. Note that 
        /// at the current time, limits have to be equal in length to the polygon, each limit will be treated
        /// as terminating at the value for this polygon with its respective index.
        /// </summary>
        /// <param name="len">The number of (X, Y) pairs in the polygon.</param>
        /// <param name="values">Values in the polygon to use for this class.</param>
        /// <param name="pos_unit">The unit of X in these values.</param>
        /// <param name="unit">The unit of Y in these values.</param>
        /// <param name="limits">Limits for this polygon to use in this class.</param>
        /// <param name="limitNames">Names of the limits in the <c>limits</c> parameter.</param>
        public Polygon2D(uint len, List<Tuple<float, float>> values, Unit pos_unit, Unit unit, List<List<Tuple<float, float>>> limits,
            List<string> limitNames, eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Len = len;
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
