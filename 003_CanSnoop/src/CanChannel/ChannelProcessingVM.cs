/*
 * Holds the per-channel settings (bus enable, monitor, decoder, simulator and timer switches, CAN
 * FD flag, bitrate selections and instance name) as an XML-serializable object whose root element
 * is "Data" with no namespace. All three methods delegate to
 * ObjectSerializer<ChannelProcessingVM>, so storage location and format are decided there.
 */
using System.Xml.Serialization;

using Quavoria.Project;
using Quavoria.PribeFen;

namespace CanSnoop.CanChannel
{
  [XmlRoot("Data", Namespace="", IsNullable = false)]
  public class ChannelProcessingVM : ISerializableObject
  {

    public bool CanBusEnabled {get;set;}
    public bool ReadMonitorActive {get;set;}
    public bool WriteMonitorActive {get;set;}
    public bool ObdTimerActive {get;set;}
    public bool DecoderActive {get;set;}
    public bool DecoderMonitorActive {get;set;}
    public bool VehicleSimulatorActive {get;set;}
    public bool SequencerTimerActive {get;set;}
    public bool IsCanFd {get;set;}
    public string SelectedCanBitrate {get;set;}
    public string SelecteFdArbitrationRate {get;set;}
    public string SelectedFdDataRate {get;set;}
    public string InstanceName {get;set;}

    public void Serialize()
    {
      ObjectSerializer<ChannelProcessingVM>.Serialize(this);
    }

    /// <summary>
    /// Static factory: the object is loaded by its instance name rather than constructed with
    /// defaults.
    /// </summary>
    public static ChannelProcessingVM Create (string instanceName)
    {
      return ObjectSerializer<ChannelProcessingVM>.Deserialize(instanceName);
    }

    public void SerializeToXml(ref string str)
    {
      ObjectSerializer<ChannelProcessingVM>.SerializeToXml(this, ref str);
    }
  }
}
