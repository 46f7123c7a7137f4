/*
 * Matches received data against an expected byte pattern taken from an action element's text,
 * written as space-separated hex bytes. A "*" token ends the part that must match, and Applies
 * compares only that leading part, so longer data still matches.
 */
using System;
using DsCanDriverShell;
using Quavoria.Project;
using System.Xml.Linq;

namespace Quavoria.PribeFen.Sequencer
{
	public class Response
	{
		byte[] m_responseBytes;
		private String m_instanceName;
		Int32 m_minMessageLength;
		private const Int32 hexBase = 16;
		public Response(String instanceName, XElement xad, CanControl canControl)
		{
			m_instanceName = instanceName;
			String response    = ActionParam.Value(xad,null,null,null);
			ConvertResponseMessageToBytes(response);
		}
		public Boolean Applies(byte[] data, int length) {
			// For example, pattern "62 F1 *" gives m_minMessageLength 2, so data 62 F1 00 matches
			// while data of length 1 does not.
			if(length < m_minMessageLength) return false;
			for(Int32 i=0;i<m_minMessageLength;i++)  if(data[i]!=m_responseBytes[i]) return false;
			return true;
		}
		
		private void ConvertResponseMessageToBytes(String message) {
			// Tokens are expected to be separated by single spaces.
			String[] converts = message.Split(new Char[]{' '});
			m_responseBytes = new byte[converts.Length];
			m_minMessageLength = 0;
			for(Int32 i=0;i<converts.Length;i++) {
				// Tokens after "*" are never read, and m_minMessageLength counts only the bytes
				// before it.
				if(converts[i].Trim()=="*")  return;
				m_responseBytes[i] = (Byte)Convert.ToInt16(converts[i],hexBase);
				m_minMessageLength++;
			}
		}

	}
}
