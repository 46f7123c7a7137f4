/*
 * Holds one signal's fields with preset defaults, and XmlString renders them as one self-closing
 * Signal element. The attributes come in a fixed order. Multiplexing attributes are written only
 * for the switch and multiplexed cases. Each quoted value is followed by a space, which separates
 * it from the next attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DbcToXml
{
    class can_signal
    {
        public enum byte_orders { LittleEndian, BigEndian };
        public enum mux_types { none, mux_switch, muxed }
        public enum value_types {  unsigned_int, signed_int, float_32, double_64};
        public string signal_name;
        public int start_bit;
        public int signal_size;
        public byte_orders byte_order;
        public value_types value_type;
        public string factor;
        public string offset;
        public string minimum;
        public string maximum;
        public string unit;
        public List<string> receiver;

        public mux_types muxing;
        /// <summary>
        /// Stays -1 unless set; it is written only when muxing is muxed.
        /// </summary>
        public int mux_switch_value;
        public can_signal()
        {
            signal_name = "";
            start_bit = 0;
            signal_size = 32;
            byte_order = byte_orders.LittleEndian;
            value_type = value_types.signed_int;
            factor = "1.0";
            offset = "0.0";
            minimum = "0.0";
            maximum = "0.0";
            unit = "";
            receiver = new List<string>();
            muxing = mux_types.none;
            mux_switch_value = -1;
        }

        public string XmlString()
        {
            StringBuilder s = new StringBuilder();
            s.Append("    <Signal ");
            s.Append("Name=" + quote(signal_name));
            // For mux_types.none nothing is appended, so no MuxType attribute appears.
            switch (muxing)
            {
                case mux_types.mux_switch:
                    s.Append("MuxType =\"MuxSwitch\" ");
                    break;
                case mux_types.muxed:
                    // For example, a mux_switch_value of 3 gives MuxType="Multiplexed"
                    // MuxValue="3" and a trailing space.
                    s.Append("MuxType=\"Multiplexed\" MuxValue=" + quote(mux_switch_value.ToString()));
                    break;
            }
            s.Append("StartBit=" + quote(start_bit.ToString()));
            s.Append("SignalSize=" + quote(signal_size.ToString()));
            // The enum name is written as-is, e.g. ByteOrder="LittleEndian".
            s.Append("ByteOrder=" + quote(byte_order.ToString()));
            s.Append("Factor=" + quote(factor));
            s.Append("Offset=" + quote(offset));
            s.Append("ValueType=");
            switch (value_type)
            {
                case value_types.unsigned_int:
                    s.Append( quote("Unsigned"));
                    break;
                case value_types.signed_int:
                    s.Append(quote("Signed"));
                    break;
                case value_types.float_32:
                    s.Append(quote("Float"));
                    break;
                case value_types.double_64:
                    s.Append(quote("Double"));
                    break;

            }
            s.Append("Minimum=" + quote(minimum));
            s.Append("Maximum=" + quote(maximum));
            s.Append("Unit=" + unit + " ");
            // Receivers are comma-joined, so ["A","B"] gives Receiver="A,B" and an empty list
            // gives Receiver="".
            s.Append("Receiver=" + quote(String.Join(",", receiver)));
            s.Append("/>");
            return s.ToString();
        }
        /// <summary>
        /// The trailing space lets callers chain attributes without adding separators.
        /// </summary>
        private string quote(string val)
        {
            return "\"" + val + "\" ";
        }
    }
}
