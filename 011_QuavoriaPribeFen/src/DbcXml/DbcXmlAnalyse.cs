/*
 * Reads the DBC content held by a DbcXmlController and hands each active message and signal to two
 * callbacks supplied by the caller. Analyze walks every Message element, filters its Signal
 * elements, and registers the message through BuildMuxMessage or BuildNonMuxMessage. It then calls
 * AddSignal for each candidate signal. PrepareConversion turns a start bit, size and byte order
 * into a start byte, byte count, first-byte mask and right shift. Both the mux switch and each
 * signal are passed through it. Errors inside one message are caught and reported, so the
 * remaining messages are still processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Quavoria.IO;
using Quavoria.Project;
using Quavoria.PribeFen.Utils;
using Quavoria.PribeFen.DecoderSettings;

namespace Quavoria.PribeFen.DbcXml
{
    /// <summary>
    /// Must be built with a controller whose content is already loaded; Analyze may then be run
    /// repeatedly, each run restarting the data id numbering.
    /// </summary>
    public class DbcXmlAnalyse
    {
        /* for bytewise conversion */
        private const uint e_decodeUniversal = 0;
        private const uint e_decodeBytes     = 1;
        private const uint e_muxUniversal    = 0;
        private const uint e_muxBytes        = 1;

        /* Dbc content (read from file, write to files)  */
        XElement m_dbcContent;

        /* handler mapped to decoder for viewmodel*/
        private OnAddDbcMessage m_addDbcMessage;
        /// <summary>
        /// Both callbacks return false to reject an entry; the Build methods and AddSignal turn
        /// that into an exception, which Analyze catches per message.
        /// </summary>
        private OnAddDbcSignal m_addDbcSignal;

        /// <summary>
        /// Sequential id handed to every signal callback during one Analyze run, shared across all
        /// messages, so the first signal of the second message continues after the last of the
        /// first.
        /// </summary>
        protected int m_dataIdCounter;
        
        /// <summary>
        /// Passed to OnAddDbcSignal as its int value; AddSignal maps the ValueType attribute
        /// case-insensitively and leaves can_undefined (0) for any text it does not recognise.
        /// </summary>
        public enum CanDataType
        {
            can_undefined = 0,
            can_unsigned=1,
            can_signed   =2,
            can_float32  =3
        };


        /// <summary>
        /// For a multiplexed message, length and nrBitsOfMuxSwitch both carry the switch size, and
        /// the last four values come from PrepareConversion applied to the switch; a plain message
        /// gets zeros for every field after the name.
        /// </summary>
        public delegate bool OnAddDbcMessage(int canId, string name, int length, bool isMultiplexed, 
                                             int startBitForMuxSwitch, int nrBitsOfMuxSwitch, bool isLittleEndian,
                                             uint muxStartByte, uint muxNrBytes, uint maskFirstByte, uint finalShiftRight);

        /// <summary>
        /// muxNr is the signal's MuxValue or, if absent, its position in the message; the four uint
        /// values come from PrepareConversion, and dataId is the running counter.
        /// </summary>
        public delegate bool OnAddDbcSignal(int canId, int muxNr, string name, bool isMultiplexed, int startBit, int signalSize, 
                                            bool isLittleEndian, int canDataType, double factor, double offset, 
                                            double minimum, double maximum, string unit,
                                            uint startByte, uint nrBytes, uint  maskFirstByte, uint finalShiftRight,
                                            bool active, int dataId, int appSignalId);


        public delegate void ErrorMessageHandler(string message, int type);
        
        /// <summary>
        /// The content element is taken once here, so if the controller later replaces its view
        /// model, this instance keeps working on the element it captured.
        /// </summary>
        public DbcXmlAnalyse(DbcXmlController dbcController, OnAddDbcMessage addDbcMessage, OnAddDbcSignal addDbcSignal)
        {
            m_dbcContent = dbcController.XmlDbcContent;
            m_addDbcMessage = addDbcMessage;
            m_addDbcSignal = addDbcSignal;
        }

        ErrorMessageHandler m_errorMessageHandler;
        /// <summary>
        /// When a handler is attached, Analyze reports through it instead of UiMessage.Display; the
        /// second argument is the UiMessage error type cast to int.
        /// </summary>
        public void AttachErrorMessageHandler(ErrorMessageHandler handler)
        {
            m_errorMessageHandler = handler;
        }

        /*****************************************************************************************/
        public bool Analyze()
        {
            // Nothing loaded: no callbacks are made and the run counts as failed.
            if (m_dbcContent == null) return false;

            string messageName = "Unknown";
            
            // Restarting at zero gives the first signal of each run data id 0.
            m_dataIdCounter = 0;
            bool success = true;
            var messages = from nodes in m_dbcContent.Elements("Message") select nodes;
            
            foreach (XElement message in messages)
            {

                try {
                        messageName = (string)message.Attribute("Name");
                        // A missing Name attribute casts to null, which rejects the whole message.
                        if (messageName == null) throw new Exception(String.Format("In {0}: Message [{1}]: no message name. {2}", "DbcXmlAnalyse", "unknown", message.ToString()));
                        
                        uint? messageCanId = (uint?) message.Attribute("CanId");
                        if (messageCanId == null) throw new Exception(String.Format("In {0}: Message [{1}]: no CanId. {2}", "DbcXmlAnalyse", messageName, message.ToString()));
                        // Clearing the top bit makes any uint fit a non-negative int, e.g. CanId
                        // 0x80000123 becomes 0x123.
                        int canId = (int) (messageCanId & 0x7FFFFFFF);
                        
                        var signalsInMessage= from nodes in message.Elements("Signal") select nodes;

                        // A message counts as multiplexed as soon as any of its signals carries
                        // MuxType MuxSwitch.
                        var muxSwitchSignal = signalsInMessage.Where(mux => (string)mux.Attribute("MuxType") == "MuxSwitch");

                        bool isMultiplexed = muxSwitchSignal.Any();
                        IEnumerable<XElement> signalsInMessageAlt;

                        if (isMultiplexed)
                        {
                            // In a multiplexed message only signals marked Multiplexed are kept;
                            // signals with no MuxType or another value are neither registered nor
                            // counted.
                            signalsInMessageAlt = signalsInMessage.Where(signal => (string)signal.Attribute("MuxType") == "Multiplexed");
                        } else {
                            signalsInMessageAlt = from signal in signalsInMessage select signal;
                        }

                        bool messageActive = false;
                        foreach (XElement signal in signalsInMessageAlt)
                        {
                           // A message is worth registering if at least one candidate signal is
                           // active and mapped to an application signal; the loop stops at the
                           // first such signal.
                           messageActive |= IsSignalActive(signal, canId);
                           if (messageActive) break;
                        }

                        // Messages with no active candidate produce no callbacks at all, not even
                        // the message callback.
                        if (!messageActive) continue;

                        // Only the first MuxSwitch signal defines the switch if several are
                        // present.
                        if (isMultiplexed) BuildMuxMessage(canId, messageName, muxSwitchSignal.First());
                        else               BuildNonMuxMessage(canId, messageName);

                        // idx counts every candidate, including inactive ones that AddSignal
                        // rejects, so positions match the element order in the message.
                        int idx = 0;
                        foreach (XElement signal in signalsInMessageAlt)
                        {
                            // The bool result is ignored; inactive signals simply return false,
                            // while real problems arrive as exceptions.
                            AddSignal(signal, canId, idx++); 
                        }
                 }
                 catch (Exception e)
                 {
                    // A failing message marks the run unsuccessful, but the loop goes on;
                    // callbacks already made for this message are not undone here.
                    if (m_errorMessageHandler != null) m_errorMessageHandler("Message named " + messageName + " has incorrect Attributes: " + e.ToString(), (int) UiMessage.eType.kError);
                    else UiMessage.Display("Message named " + messageName + " has incorrect Attributes: " + e.ToString(), UiMessage.eType.kError);
                    success = false;
                }
            }
            return success;

        }
        /*****************************************************************************************/
        public void BuildMuxMessage(int? canId, string messageName, XElement muxSwitch)
        {
            // StartBit and SignalSize are required on the switch; missing values abort the message
            // before anything is registered.
            int? startBitForMuxSwitch = (int?)muxSwitch.Attribute("StartBit");
            if (startBitForMuxSwitch == null) throw new Exception(String.Format("In {0}: Message [{1}]: no start bit. {2}", "DbcXmlAnalyse", messageName, muxSwitch.ToString()));
 
            int? muxNrBits = (int?)muxSwitch.Attribute("SignalSize");
            if (muxNrBits == null) throw new Exception(String.Format("In {0}: Message [{1}]: no signal size. {2}", "DbcXmlAnalyse", messageName, muxSwitch.ToString()));

            string byteorder = (string) muxSwitch.Attribute("ByteOrder");
            

            // A missing or different ByteOrder counts as big endian, since only the exact text
            // LittleEndian sets this.
            bool isLittleEndian = byteorder == "LittleEndian";

            uint startByte=0, nrBytes=0, maskfirstByte=0, finalShiftRight=0;

            this.PrepareConversion((uint) muxNrBits, (uint) startBitForMuxSwitch, isLittleEndian, out startByte, 
                                    out nrBytes, out maskfirstByte, out finalShiftRight);

            // A switch spanning more than two bytes is rejected, e.g. a 10-bit switch whose last
            // bit falls in byte 1 and first in byte 0 passes with nrBytes 2, a 17-bit one cannot.
            if (nrBytes > 2) throw new Exception(String.Format("In {0}: Message [{1}]: Too many mux bytes {2}", "DbcXmlAnalyse", messageName, muxSwitch.ToString()));


            bool success = m_addDbcMessage(((int)canId), messageName, (int) muxNrBits, true, (int)startBitForMuxSwitch, (int) muxNrBits, 
                                            isLittleEndian, startByte, nrBytes, maskfirstByte, finalShiftRight);
            if (!success) throw new Exception(String.Format("In {0}: Message [{1}]: Message could not be added. {2}", "DbcXmlAnalyse", messageName, muxSwitch.ToString()));
       }

        /*****************************************************************************************/
        public void BuildNonMuxMessage(int? canId, string messageName)
        {
            // A plain message carries no switch, so every layout field is zero and little endian
            // is false.
            bool success = m_addDbcMessage(((int)canId), messageName, 0, false, 0, 0, false, 0, 0, 0, 0);
            if (!success) throw new Exception(String.Format("In {0}: Message [{1}]: Message could not be added. ", "DbcXmlAnalyse", messageName));
       }
       
        /*****************************************************************************************/
        public bool IsSignalActive(XElement signal, int canId)
        {
            // A missing AppSignalId becomes -1 and a missing Active becomes false, so both gaps
            // count as inactive.
            int? appSignalId =(int?) signal.Attribute("AppSignalId"); 
            if (appSignalId == null) appSignalId = -1;

            bool? active = (bool?)signal.Attribute ("Active"); 
            if (active == null)      active = false;

            return (active == true && appSignalId != -1);
        }
       
        /*****************************************************************************************/
        public bool AddSignal (XElement signal, int canId, int idx) 
        {
            bool? active = (bool?)signal.Attribute ("Active");
            if (active == null) active = false;

            int? appSignalId = (int?)signal.Attribute ("AppSignalId");
            if (appSignalId == null) appSignalId = -1;

            // Repeats the activity rule of IsSignalActive so AddSignal can be called on its own; a
            // false result means the signal was skipped, not that it failed.
            if (!active.Value || appSignalId == -1) return false;

            bool isMultiplexed = true;

            string name = (string)signal.Attribute ("Name");
            if (name == null) throw new Exception (String.Format("In {0}: Signal [{1}]: No Name. {2}", "DbcXmlAnalyse", "Unknown", signal.ToString ()));

            // Without MuxValue the signal is treated as non-multiplexed and its position idx is
            // passed as muxNr instead, e.g. the third candidate gets muxNr 2.
            int? muxValue = (int?)signal.Attribute ("MuxValue");
            if (muxValue == null) {
                               muxValue = idx;
                               isMultiplexed = false;
                          }
            

            int? startBit = (int?)signal.Attribute ("StartBit");
            if (startBit == null) throw new Exception (String.Format ("In {0}: Signal [{1}]: no start bit. {2}", "DbcXmlAnalyse", name, signal.ToString ()));

            int? signalSize = (int?)signal.Attribute ("SignalSize");
            if (signalSize == null) throw new Exception (String.Format ("In {0}: Signal [{1}]: no signal size. {2}", "DbcXmlAnalyse", name, signal.ToString ()));

            string byteorder = (string)signal.Attribute ("ByteOrder");
            // Unlike the mux switch, a signal must name its ByteOrder; any value other than
            // LittleEndian is big endian.
            if (byteorder == null) throw new Exception (String.Format ("In {0}: Signal [{1}]: no ByteOrder. {2}", "DbcXmlAnalyse", name, signal.ToString ()));

            bool isLittleEndian = byteorder == "LittleEndian";

            string valueStr = (string)signal.Attribute ("ValueType");
            if (valueStr == null) throw new Exception (String.Format ("In {0}: Signal [{1}]: no ValueType. {2}", "DbcXmlAnalyse", name, signal.ToString ()));
            CanDataType valueType = CanDataType.can_undefined;
            // Comparison is on the lower-cased text, so "Signed" and "SIGNED" both match.
            switch (valueStr.ToLower()) {
                                      case "signed": valueType = CanDataType.can_signed; break;
                                      case "unsigned": valueType = CanDataType.can_unsigned; break;
                                      case "float": valueType = CanDataType.can_float32; break;
            }

            // Factor, Offset, Minimum, Maximum and Unit are all required; a malformed number
            // throws from the cast and is reported like a missing one.
            double? factor = (double?)signal.Attribute ("Factor");
            if (factor == null) throw new Exception (String.Format ("In {0}: Signal [{1}]: no Factor. {2}", "DbcXmlAnalyse", name, signal.ToString ()));

            double? offset = (double?)signal.Attribute ("Offset");
            if (offset == null) throw new Exception (String.Format ("In {0}: Signal [{1}]: no Offset. {2}", "DbcXmlAnalyse", name, signal.ToString ()));

            double? minValue = (double?)signal.Attribute ("Minimum");
            if (minValue == null) throw new Exception (String.Format ("In {0}: Signal [{1}]: no Minimum. {2}", "DbcXmlAnalyse", name, signal.ToString ()));

            double? maxValue = (double?)signal.Attribute ("Maximum");
            if (maxValue == null) throw new Exception (String.Format ("In {0}: Signal [{1}]: no Maximum. {2}", "DbcXmlAnalyse", name, signal.ToString ()));

            string unit = (string)signal.Attribute ("Unit");
            if (unit == null) throw new Exception (String.Format ("In {0}: Signal [{1}]: no Unit. {2}", "DbcXmlAnalyse", name, signal.ToString ()));


            uint startByte=0, nrBytesInSignal=0, maskfirstByte=0, finalShiftRight = 0;
            // Same layout derivation as the mux switch, without a limit on the byte count.
            PrepareConversion((uint) signalSize, (uint) startBit, isLittleEndian, out startByte, out nrBytesInSignal, out maskfirstByte, out finalShiftRight);

            // The data id counter advances on every call here, even if the callback then rejects
            // the signal.
            bool success = m_addDbcSignal (canId, 
                                           (int) muxValue, 
                                           name, 
                                           isMultiplexed,
                                           (int) startBit, (int) signalSize, 
                                           isLittleEndian, 
                                           (int) valueType, 
                                           (double) factor, (double) offset, 
                                           (double) minValue, (double) maxValue, 
                                           unit, 
                                           startByte, nrBytesInSignal,
                                           maskfirstByte, finalShiftRight,
                                           (bool) active, 
                                           this.m_dataIdCounter++, 
                                           (int) appSignalId);
                                              
            if (!success) throw new Exception(String.Format("In {0}: Signal [{1}]: Signal can not be added. {2}", "DbcXmlAnalyse", name, signal.ToString()));

            return true;
        }


         /// <summary>
         /// Derives where a field sits in the payload. startByte is the byte holding the position
         /// computed from startBit, nrBytes is how many bytes the field touches, maskFirstByte
         /// keeps the field's bits of that byte and finalShiftRight drops the padding bits at the
         /// far end. Example: little endian, startBit 12, size 10 gives position 12, startByte 1, 5
         /// bits in the first byte, mask 31, padding 5, shift 3 and nrBytes 2.
         /// </summary>
         private void PrepareConversion(uint signalSize, uint startBit, bool isLittleEndian,
                                        out uint startByte, out uint nrBytes, out uint maskFirstByte, out uint finalShiftRight)
      {
            startByte      = 0;
            nrBytes        = 0;
            maskFirstByte  = 0;
            finalShiftRight= 0;

            uint signalBitPos = 0;
            if (isLittleEndian) {
                signalBitPos = startBit;
            }
            else {
                // For big endian the reference bit is startBit plus size minus one; e.g. startBit
                // 0, size 8 gives position 7, startByte 0, mask 255, shift 0 and one byte.
                signalBitPos = startBit + signalSize - 1;
            }

            startByte = signalBitPos >> 3;

            // Always 1 to 8: the bits from bit 0 of the byte up to and including the reference
            // bit.
            uint nrBitsInFirstByte = (signalBitPos & 0x7) + 1;
            maskFirstByte = (1u << (int)nrBitsInFirstByte) - 1;
            // When the field is smaller than the first-byte count the unsigned subtraction wraps,
            // but only its low three bits are used next. Example: size 3 ending at bit 7 gives 8
            // bits in the first byte, padding 3 and shift 5.
            uint startBitInLsb  = signalSize - nrBitsInFirstByte;



            // Bits of the field left over after whole bytes; they occupy the last byte only
            // partly, so the assembled value is shifted right by the remaining 8 - padding bits.
            uint nrBitsZeroPadding = (startBitInLsb & 0x7);
            
            if (nrBitsZeroPadding != 0)
                 finalShiftRight = 8-nrBitsZeroPadding;
            else finalShiftRight = 0;

            // A field that fits in the bits of its first byte needs exactly one byte, whatever the
            // padding value.
            bool testRightShift = (nrBitsInFirstByte >= signalSize);

            if (testRightShift) nrBytes = 1;
            else {
                  if (nrBitsInFirstByte != 0)     nrBytes++;
                  if (nrBitsZeroPadding != 0)     nrBytes++;

                  // Bits between the first byte and the padded last byte, all in whole bytes; e.g.
                  // size 20 with 5 first bits and padding 7 leaves 8 bits, one more byte, nrBytes
                  // 3.
                  uint nrBitsOfLoop = signalSize - nrBitsInFirstByte - nrBitsZeroPadding;
                  nrBytes += (nrBitsOfLoop >> 3);
            }
                 
      }        

    }
}
