using System;
using DsCanDriverShell;
using Quavoria.WpfTools.Monitor;


namespace Quavoria.PribeFen.Utils
{
	public class CanMonitor {
		private TsMonitor m_tsm;
		private String m_canChannelName;
		private Boolean m_active;
		public Boolean Active {
			get{ return m_active; }
			set{ m_active = value; }
		}
		public CanMonitor(TsMonitor tsm, String canChannelName) {
			m_tsm = tsm;
			m_canChannelName = canChannelName;
			Active = true;
		}
		public Boolean Monitor(CanMessage cm)
		{
			if(!Active) return true;
			String rw = "?";
			if(cm.dir==CanMessage.eDir.Received) rw="I"; else if (cm.dir==CanMessage.eDir.Sent) rw="O";
			// time is scaled by 0.001, so 12345 prints as 12.345; the id prints as at least four
			// hex digits, and each data byte as two.
			String message = String.Format("{0} {1,2} {2,10:0.000}   {3:x4} {4} |",rw,cm.canChannel,cm.time*0.001,cm.canId,cm.length);
			String ms = "";
			for(Int32 i=0;i<cm.length;i++) ms+=String.Format(" {0:x2} ",cm.data[i]);
			m_tsm.PrintLine( message + ms);
			return true;
		}
	}
}
