using System;
using Message = BigDataClientLib.Message;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace BigDataClientLib
{
    /// <summary>
    /// Class that represents the unit of many other classses in the Big Data Client
    /// </summary>
    public class Unit
    {
        /// <summary>
        /// The string representative of the Unit.
        /// </summary>
        public string Symbol { get; set; }
        /// <summary>
        /// The base Unit represented by an enummeration where the values are the 
        /// base SI unit and the coefitient value is the base unit.
        /// </summary>
        public unit_t SI_Unit { get; set; }
        /// <summary>
        /// The power of ten of the base unit. Coupled with  the power member to evaluate unitless numbers (dB).
        /// </summary>
        public int Exponent { get; set; }
        /// <summary>
        /// The so-called power of ten that multiplies the base unit.
        /// </summary>
        public int Power { get; set; }
        /// <summary>
        /// The reference value for logarithmic units
        /// </summary>
        public float Logref { get; set; }
        /// <summary>
        /// Flags withstanding the Units.
        /// </summary>
        public uint Flags { get; set; }

        public Unit()
        {
            this.Flags = 1;
        }
    }
}
