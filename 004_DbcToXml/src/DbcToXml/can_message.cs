using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Antlr4.Runtime;

namespace DbcToXml {
    class can_message {

        // The ID for the message
        public long message_id;
        // The name for the message
        public string message_name;
        // The length for a message
        public int length;
        // The transmitter for the message (which ECU)
        public string transmitter;
        // The list of signals in the message
        public List<can_signal> signals;

        // Constructor
        public can_message() {
            message_id = 0;
            message_name = "";
            length = 0;
            transmitter = "";
            signals = new List<can_signal>();
        }


        // Generate the XML string for the information provided
        public String XmlString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("  <Message " );
            sb.Append("CanId=" + quote(message_id.ToString()));
            sb.Append("Name=" + quote(message_name));
            sb.Append("Length=" + quote(length.ToString()));
            sb.Append("Transmitter=" + quote(transmitter));
            sb.AppendLine(">");
            foreach (var msg in signals) {
                sb.AppendLine(msg.XmlString());
            }
            sb.AppendLine("  </Message>");
            return sb.ToString();
        }

        // Wrap a value in quotes followed by a space for use as an XML attribute value.
        private String quote(String val) {
            return "\"" + val + "\" ";
        }

    }
}
