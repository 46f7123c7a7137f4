/*
 * Sets up the CAN transport for a sequencer action from XML attributes: request and response CAN
 * ids in hex, and a protocol kind. When a default protocol is passed, missing attributes inherit
 * its values. If all three values then match the default, IsDefaultProtocol stays true and no
 * transport of its own is built. Otherwise an IsoTP or DirectTP instance is created, and incoming
 * CAN messages and outgoing data go through it.
 */
using System;
using System.Xml.Linq;
using DsCanDriverShell;
using Quavoria.PribeFen.Protocols;

namespace Quavoria.PribeFen.Sequencer
{
	public class CommProtocol 
	{
		public enum e_Protocol {none, isotp};
		private CanProtocolIf m_protocol;
		private e_Protocol m_protocolType;
		private String m_instanceName;
		public Int32 TargetRequestCanId  {get; set;}
		public Int32 TargetResponseCanId {get; set;}
		public Boolean IsDefaultProtocol {get; set;}
		private const Int32 hexBase = 16;
		private const Int32 decimalBase = 10;
		public CommProtocol(CommProtocol defaultProtocol, String instanceName, XElement xad, CanControl canControl, CanProtocol.ReceiveDataCb ReceiveData)
		{
			m_instanceName = instanceName;
			IsDefaultProtocol = true;
			if(defaultProtocol!=null) {
				// Default ids are formatted with x8 so that they parse back to the same Int32 in
				// base 16; for example, 0x7E0 becomes "000007e0" and returns as 0x7E0.
				TargetRequestCanId    = Convert.ToInt32(ActionParam.Value(xad,null,"targetRequestCanId",String.Format("{0:x8}",defaultProtocol.TargetRequestCanId)),hexBase);
                TargetResponseCanId   = Convert.ToInt32(ActionParam.Value(xad,null,"targetResponseCanId",String.Format("{0:x8}",defaultProtocol.TargetResponseCanId)),hexBase);
				// Enum.Parse is case-sensitive here and throws on any name other than none or
				// isotp.
				m_protocolType        = (e_Protocol)Enum.Parse(typeof(e_Protocol),ActionParam.Value(xad,null,"protocol",defaultProtocol.m_protocolType.ToString()));
				if(!((TargetRequestCanId==defaultProtocol.TargetRequestCanId) && (TargetResponseCanId==defaultProtocol.TargetResponseCanId))  || 
                             !(m_protocolType==defaultProtocol.m_protocolType)) 
					      IsDefaultProtocol = false;
			} else {
				// Without a default, targetRequestCanId and protocol are required and ActionParam
				// throws when they are missing; the response id defaults to 0.
				TargetRequestCanId    = Convert.ToInt32(ActionParam.Value(xad,null,"targetRequestCanId",null),hexBase);
                TargetResponseCanId   = Convert.ToInt32(ActionParam.Value(xad,null,"targetResponseCanId","0"),hexBase);
				m_protocolType        = (e_Protocol)Enum.Parse(typeof(e_Protocol),ActionParam.Value(xad,null,"protocol",null));
				IsDefaultProtocol = false;
			}
			if(!IsDefaultProtocol)InitTheProtocol(xad,canControl,ReceiveData);
		}
        public Boolean OnCanMessageArrived(CanMessage cm)
        {
			// Returns false when no transport was built, as for an action that shares the default
			// protocol.
			if(m_protocol != null) return m_protocol.OnCanMessageArrived(cm);
			return false;
		}
		
		public void SendData(Byte[] data, Int32 length, CanProtocol.eSendAddress addrMode)
		{
			m_protocol.SendData(data,length,addrMode);
		}
		
		private void InitTheProtocol(XElement xad, CanControl canControl, CanProtocol.ReceiveDataCb ReceiveData)
		{
			if(m_protocolType == e_Protocol.isotp) {
				// The response id goes in the first two id positions and the request id in the
				// next two; both transports use the same ordering.
				m_protocol = new IsoTP(m_instanceName,canControl,TargetResponseCanId,TargetResponseCanId,TargetRequestCanId,TargetRequestCanId,ReceiveData,true);
			} else if(m_protocolType == e_Protocol.none) {
				m_protocol = new DirectTP(m_instanceName,canControl,TargetResponseCanId,TargetResponseCanId,TargetRequestCanId,TargetRequestCanId,ReceiveData,true);
			}
		}
		
	}
}
