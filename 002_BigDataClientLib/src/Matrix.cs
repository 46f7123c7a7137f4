using System.Collections.Generic;
using Message = BigDataClientLib.Message;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace BigDataClientLib
{
    /// <summary>
    /// Packet for values stored in a matrix format, with functions for a single values
    /// (for uninitialized dimentions, it is reccomended one of the axes be left unitialized),
    /// a one dimentional array, or a matrix.The matrix is stored in the form of a column major, two dimentional array.
    /// In other words, each value set is self contained as a list of values. Each value set in the matrix can be uninitialized
    /// by setting them to null, which declares them as unitialized.
    /// </summary>
    public class Matrix
    {
        /// <summary>
        /// The nummber of values in each list stored in the <c>Values</c> matrix
        /// </summary>
        public uint Element_Len { get; set; }
        /// <summary>
        /// The width of the matrix in number of lists containing <c>Element_Len</c> values.
        /// </summary>
        public uint Len { get; set; }
        /// <summary>
        /// The difference between the each new X axis value in each matrix element and the previous. 
        /// This value is 0 if there is only one value.
        /// </summary>
        public float Element_Delta { get; set; }
        /// <summary>
        /// Gets or sets the initial starting value on the X axis of each matrix element.
        /// </summary>
        public float Element_Zero { get; set; }
        /// <summary>
        /// The difference between the each new Y axis value stored in the value matrix (i,e. the next cNum value). 
        /// This value is 0 if there is only one value.
        /// </summary>
        public float Delta { get; set; }
        /// <summary>
        /// Gets or sets the initial starting value on the Y axis of the matrix.
        /// </summary>
        public float Zero { get; set; }

        /// <summary>
        /// The unit of the delta on the X axis of each element.
        /// </summary>
        public Unit Element_Delta_Unit { get; set; }
        /// <summary>
        /// The unit of the delta on the Y axis of the matrix.
        /// </summary>
        public Unit Delta_Unit { get; set; }
        /// <summary>
        /// The unit of the values in the value axis of the matrix.
        /// </summary>
        public Unit Unit { get; set; }
        /// <summary>
        /// The encoding method to be used on the serialization of this class.
        /// </summary>
        public eObjectEncoding Encoding { get; set; }
        /// <summary>
        /// Gets the values in this collection, where each list has a number of elements 
        /// equal to <c>Element_Len</c>, and the number of lists in the collection is equal to <c>Len</c>.
        /// </summary>
        public List<float[]> Values { get; set; }

        public Matrix()
        {
            this.Encoding = eObjectEncoding.JSON;
        }

        /// <summary>
        /// Creates an instance of a <c>Matrix</c>
        /// </summary>
        /// <param name="element_len">Number of values in each list of the value matrix</param>
        /// <param name="len">Number of lists in the value matrix</param>
        /// <param name="element_delta">The difference between the each new X axis value and the previous</param>
        /// <param name="delta">The difference between the each new Y axis value (i.e. the next cNum value) </param>
        /// <param name="values">Matrix of values</param>
        /// <param name="element_delta_unit">unit of the X axis delta of each element</param>
        /// <param name="delta_unit">unit of the Y axis delta</param>
        /// <param name="unit">units of the values in the matrix</param>
        public Matrix(uint element_len, uint len, float element_delta, float delta, List<float[]> values,
            Unit element_delta_unit , Unit delta_unit, Unit unit, eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Element_Len = element_len;
            Len = len;
            Element_Delta = element_delta;
            Delta = delta;
            Values = values;
            Element_Delta_Unit = element_delta_unit;
            Delta_Unit = delta_unit;
            Unit = unit;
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
    }
}
