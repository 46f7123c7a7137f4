/*
 * Wraps CAN signal XML elements and defines application-signal table rows. SignalEntry keeps
 * Active and AppSignalId in attributes of its XElement, so edits go straight into the document.
 * Its constructor demands a Name attribute and adds missing defaults. AppSignal rows are exposed
 * through one shared static converter instance.
 */
using Quavoria.DsCanDecoderLib.Utils;
using System;
using System.Xml.Linq;

namespace Quavoria.DsCanDecoderLib.DecoderSettings {

    public static class Converters {
        /// <summary>
        /// One static instance, shared by every caller.
        /// </summary>
        public static BaseTableIdToNameConverter<AppSignal> AppSignalIdNameConverter = new BaseTableIdToNameConverter<AppSignal>();
    }

    public class SignalEntry {
        public int CanId { get; set; }
        public string MessageName { get; set; }
        public string SignalName { get; set; }
        /// <summary>
        /// Nothing is cached: each get parses the attribute, and each set rewrites it as text.
        /// </summary>
        public bool Active { get {return (bool)XSignal.Attribute("Active");} set {XSignal.SetAttributeValue ("Active", value.ToString());} }
        public int AppSignalId { get {return (int)XSignal.Attribute("AppSignalId");} set {XSignal.SetAttributeValue ("AppSignalId", value.ToString());} }
        public XElement XSignal { get; set; }

            public SignalEntry(int canId, string messageName, XElement xsignal) {
                XSignal = xsignal;
                CanId = canId;
                MessageName = messageName;
                string name = (string)xsignal.Attribute("Name");
                // An element without a Name is rejected before anything is added to it.
                if (name == null) throw new Exception (String.Format ("In {0}: Signal [{1}]: No Name. {2}", "ActivationVM", "Unknown", xsignal.ToString ()));
                SignalName = name;

                int? appSigId = (int?) xsignal.Attribute ("AppSignalId");
                if (appSigId == null) {
                    appSigId = -1;
                    // The default is written into the XML so the casting property getters find the
                    // attribute.
                    xsignal.Add (new XAttribute ("AppSignalId", appSigId.ToString ()));
                }
                bool? active = (bool?) xsignal.Attribute ("Active");
                if (active == null) {
                    active = false;
                    xsignal.Add (new XAttribute ("Active", "False"));
                }
                // Writing back through the setters normalizes the text, e.g. "true" becomes
                // "True".
                Active = (bool)active;
                AppSignalId = (int)appSigId;
            }
    }

    public class AppSignal : BaseTableIdToNameType {

        /// <summary>
        /// This overload fixes Type at 8, while the other takes it from the caller.
        /// </summary>
        public AppSignal(int id, string name, string unit ){
            Name = name;
            Id = id;
            Unit = unit;
            Type = 8;
        }
        public AppSignal(int id, int type,string name, string unit) {
            Name = name;
            Id = id;
            Unit = unit;
            Type = type;
        }

        public string Name { get; set; }
        public int Id { get; set;}
        public int Type { get; set; }
        public string Unit {get; set;}
    }
}
