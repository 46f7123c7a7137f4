/*
 * Transfer object exchanged with the storage service. It holds the four key parts, the XML
 * document and a success flag, and is written and read with DataContractSerializer.
 */
using System.Runtime.Serialization;


namespace Quavoria.Project
{
    /// <summary>
    /// The contract name and namespace fix the element names on the wire, so they must match what
    /// the service reads and writes.
    /// </summary>
    [DataContract(Name = "StorageController.SerObject", Namespace = "http://schemas.datacontract.org/2004/07/Quavoria.Service.Serialization.Controllers")]
    public class SerObject : IExtensibleDataObject
    {
        /// <summary>
        /// Holds members that the service sends but this class does not declare, so
        /// IExtensibleDataObject can write them back out on the next serialization.
        /// </summary>
        private ExtensionDataObject extensionData_Value;

        [DataMember]
        public string Application { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string StorageClass { get; set; }

        [DataMember]
        public string Instance { get; set; }

        [DataMember]
        public string XDoc { get; set; }

        [DataMember]
        public bool IsSuccess { get; set; }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionData_Value;
            }
            set
            {
                this.extensionData_Value = value;
            }
        }
    }
}
