using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Antlr4.Runtime.Misc;

namespace DbcToXml {
    
    // DBC to XML visitor for conversion.
    // From this class we can also extend the information so that we provide for the following extensions
    //      Extended ValueType (32b float _VAL_)
    //      FactorFlt (Float factor support)
    //      OffsetFlt (Float offset support)
    //      Invalid Value (_VAL_ FF)
    //      SNA (_VAL_ F(E))
    internal class DbcVisitor : dbcBaseVisitor<String> {
        List<can_message> messages = new List<can_message>();
        String m_xml_header;
        String m_dbc_filename;

        public DbcVisitor(String dbc_filename) {
            m_dbc_filename = dbc_filename;
        }

        // Visit a signal and extract the data.
        // Signal format - from DBC file
        // SG_ signal_name multiplexer_indicator : start_bit | signal_size @ byte_order value_type ( factor , offset ) [ minimum | maximum ] unit receiver
        public override String VisitSignal([NotNull] dbcParser.SignalContext context) {
            can_signal testSignal = new can_signal();

            // This is the parsing of the signal name for a signal.
            testSignal.signal_name = context.signal_name().GetText();

            // This is the parsing of the multiplexer indicator.  From the file this will always be something like a 'M' or a 'm9'.
            String mux_text = context.multiplexer_indicator().GetText();
            if (mux_text.Length > 0 && mux_text[0] == 'M') {
                testSignal.muxing = can_signal.mux_types.mux_switch;
            } else if (mux_text.Length > 0 && mux_text[0] == 'm') {
                testSignal.muxing = can_signal.mux_types.muxed;
                testSignal.mux_switch_value = -1;
                Int32.TryParse( mux_text.Substring(1), out testSignal.mux_switch_value);
            }

            // This is the parsing of the start bit value.
            Int32.TryParse( context.start_bit().GetText(), out testSignal.start_bit);

            // This is the parsing of the signal size value.
            Int32.TryParse( context.signal_size().GetText(), out testSignal.signal_size);

            // Determine the byte order of the signal
            int byte_order_type_value = 0;
            Int32.TryParse(context.byte_order().GetText(), out byte_order_type_value);
            switch (byte_order_type_value) {
                case 0:
                    testSignal.byte_order = can_signal.byte_orders.LittleEndian;
                    break;
                case 1:
                    testSignal.byte_order = can_signal.byte_orders.BigEndian;
                    break;
            }

            // This is the parsing of the factor (gain) value.  This is kept as text because it
            // could contain a 'float' to support a 'FactorFlt' field, for example.
            testSignal.factor = context.factor().GetText();

            // This is the parsing of the offset value.  This is kept as text because it
            // could contain a 'float' to support an 'OffsetFlt' field, for example.
            testSignal.offset = context.offset().GetText();

            // Determine the type of the signal
            int signal_type_value = 0;
            if (context.value_type().GetText() == "-") signal_type_value = 1;
            switch (signal_type_value) {
                case 0:
                    testSignal.value_type = can_signal.value_types.unsigned_int;
                    break;
                case 1:
                    testSignal.value_type = can_signal.value_types.signed_int;
                    break;
                case 2:
                    testSignal.value_type = can_signal.value_types.float_32;
                    break;
                case 3:
                    testSignal.value_type = can_signal.value_types.double_64;
                    break;
                default:
                    break;
            }

            // This is the parsing of the minimum signal value supported.
            testSignal.minimum = context.s_minimum().GetText();

            // This is the parsing of the maximum signal value supported.
            testSignal.maximum = context.s_maximum().GetText();

            // This is the parsing of the signal units, something like 'km/h', 'ON / OFF', 'C', 'V', etc.
            testSignal.unit = context.unit().GetText();

            foreach (var txpair in context.receiver()) {
                testSignal.receiver.Add(txpair.GetText());
            }

            // Find the message that this signal belongs to
            // Add the signal to the messages signal list
            long message_id = 0;
            Int64.TryParse(((dbcParser.MessageContext)context.Parent).message_id().GetText(), out message_id);
            foreach( var m in messages) {
                if (m.message_id == message_id) {
                    m.signals.Add(testSignal);
                }
            }
            return base.VisitSignal(context);
        }

        // Visit a message and convert to an accessible variable
        public override String VisitMessage([NotNull] dbcParser.MessageContext context) {
            can_message testMessage = new can_message();

            // This is the message identifier for the message.  This value will be 0x80000000 + ID for extended identifier messages.
            Int64.TryParse( context.message_id().GetText(), out testMessage.message_id );

            // This is the message name for the message.
            testMessage.message_name = context.message_name().GetText();

            // This is the length for the message.
            Int32.TryParse( context.message_size().GetText(), out testMessage.length );

            // This is the transmitting node to identify who is expected to send this message (and signal(s)) in this case.
            testMessage.transmitter = context.transmitter().GetText();

            messages.Add(testMessage);
            
            return base.VisitMessage(context);
        }

        
        // Handle the Signal_extended_value_type_entry so we can adjust value types
        public override String VisitSignal_extended_value_type_entry([NotNull] dbcParser.Signal_extended_value_type_entryContext context) {

            // This is the message ID.
            long message_id = 0;
            Int64.TryParse( context.message_id().GetText(), out message_id);

            // This is the signal name
            String signal_name = context.signal_name().GetText();

            // This is the signal extended value type
            int type_value = 0;
            Int32.TryParse( context.signal_extended_value_type().GetText(), out type_value);

            // Find the messages and signal to set/change the value type
            foreach( var m in messages) {
                foreach( var s in m.signals) {
                    if (m.message_id == message_id && s.signal_name == signal_name) {
                        switch (type_value) {
                            case 0:
                                // This is the _VAL_ (0) case
                                break;
                            case 1:
                                // This is the _VAL_32BIT_ (float) (1) case.
                                s.value_type = can_signal.value_types.float_32;
                                break;
                            case 2:
                                // This is the _VAL_64BIT_ (double) (2) case
                                s.value_type = can_signal.value_types.double_64;
                                break;
                        }
                    }
                }
            }
            return base.VisitSignal_extended_value_type_entry(context);
        }

        // Handle the NetworkNodes indicating the 'nodes' or 'Electronic Control Units'
        public override String VisitNodes([NotNull] dbcParser.NodesContext context) {
            m_xml_header = m_xml_header + "  <NetworkNodes>" + Environment.NewLine;
            foreach (var node in context.node_name()) {
                String node_name = node.GetText();
                m_xml_header = m_xml_header + "    <Node Name=\"" + node_name + "\" />" + Environment.NewLine;
            }
            m_xml_header = m_xml_header + "  </NetworkNodes>" + Environment.NewLine;
            return base.VisitNodes(context);
        }

        // Handle the Version to convert the original version to XML version.
        public override String VisitVersion([NotNull] dbcParser.VersionContext context) {
            String version_string = context.char_string().GetText();
            m_xml_header = m_xml_header + "  <Version Name=" + version_string + " />" + Environment.NewLine;
            return base.VisitVersion(context);
        }

        // Return the entire payload of XML string for the conversion.
        public String XmlString() {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<!-- Created " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " by DbcToXml from '" + m_dbc_filename + " -->");
            sb.AppendLine("<Root>");
            sb.Append(m_xml_header);
            foreach (var m in messages) {
                sb.Append(m.XmlString());
            }
            sb.AppendLine("</Root>");
            return sb.ToString();
        }
    }
}
