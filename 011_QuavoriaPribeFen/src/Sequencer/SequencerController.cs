/*
 * Owns one sequencer: a model holding the sequencer file, a machine that runs its actions, and a
 * background thread that calls the machine's periodic actions every TimerMs while enabled. The
 * thread starts disabled and blocks on an AutoResetEvent. StartTimer enables and wakes it,
 * StopTimer disables it and polls until the thread reports it is idle, and Shutdown stops the
 * machine, then tells the thread to exit and waits for it. Loading new content stops the timer
 * around the swap and restores its earlier state.
 */
using System;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using DsCanDriverShell;
using Quavoria.Project;
using Quavoria.IO;


namespace Quavoria.PribeFen.Sequencer
{
	public class SequencerController
	{
		/// <summary>
		/// StartSequence has the same value as StartAction, so both run the machine's start
		/// actions.
		/// </summary>
		public enum eControlAction {SaveSettings,RevertBack,SequencerUpdated,StartAction,StartSequence = StartAction};
		
		public delegate void OnControlActionDelegate(eControlAction action);
		protected delegate void TimerActionCallback( );

		protected Thread m_scheduleThread;
		private SequencerModel m_sequencerModel;
		private SequencerMachine  m_sequencerMachine;
		private SequencerTaskThreadData m_sequencerTaskObject;
		private String m_instanceName;
		
		public SequencerController(String instanceName, CanControl canControl)
		{
			m_instanceName = "SC."+instanceName;
			m_sequencerModel = new SequencerModel(instanceName);
			m_sequencerMachine = new SequencerMachine(instanceName, canControl);
			// The loop period starts at 10 ms and the thread starts disabled, so no periodic
			// action runs until StartTimer is called.
			m_sequencerTaskObject = new SequencerTaskThreadData(instanceName,m_sequencerMachine,10);
			m_scheduleThread = new Thread(new ParameterizedThreadStart(SequencerTaskThread.Run));
			m_scheduleThread.Start(m_sequencerTaskObject);
			SetSequencerContent();
			canControl.AddCanReadMonitor(m_sequencerMachine.PumpCanMessage);
		}
		
		private void SetSequencerContent()
		{
			if(!String.IsNullOrEmpty(m_sequencerModel.SequencerFileName))
			{
				// Stopping first keeps the background thread from running periodic actions while
				// the machine's content is replaced; the saved flag restarts the timer only if it
				// was running.
				Boolean isActive = IsTimerEnabled();
				StopTimer();
				XElement rootElement = m_sequencerModel.ReadSequencerContent();
				if(rootElement != null) {
					m_sequencerMachine.SetSequencerContent( rootElement );
				} else {
					UiMessage.Display( String.Format("Loading Sequencer {0} from File  {1}: No Usable Entries",m_sequencerModel.SequencerFileName,m_instanceName),
						 UiMessage.eType.Warning);
				}
				if(isActive) StartTimer();
			}
		}
	
		public void ChangeSettings()
		{
			SequencerDlg sqd = new SequencerDlg();
			
		    // The dialog reports save, revert and update requests through OnControlAction, and
		    // settings are saved once more after it closes.
		    sqd.Bind(m_sequencerModel, new OnControlActionDelegate(OnControlAction));
		    sqd.ShowDialog();
		    m_sequencerModel.SaveSettings();
		}
		public void StartAction()
		{
			OnControlAction(eControlAction.StartAction);
		}
		
		public Int32 TimerThreadLoopCount()
		{
			// Returns the loop count since the previous call and resets it, which gives a rate
			// when called at a fixed interval.
			Int32 cnt = m_sequencerTaskObject.NrLoops;
			m_sequencerTaskObject.NrLoops = 0;
			return cnt;
		}
		#region Callback actions
		public void OnControlAction(eControlAction action) {
			switch(action) {
				case eControlAction.SaveSettings:
					m_sequencerModel.SaveSettings();
					break;
				case eControlAction.RevertBack:
					m_sequencerModel.RevertBack();
					break;
				case eControlAction.SequencerUpdated:
					SetSequencerContent();
					break;
				case eControlAction.StartAction:
					m_sequencerMachine.ExecuteOnStart();
					break;
			}
		}
		#endregion
		#region Timer Task Thread Control
		public void SetTimer(Int32 ms)
		{
			m_sequencerTaskObject.TimerMs = ms;
		}
		public void StartTimer()
		{
			m_sequencerTaskObject.Enabled = true;
			WakeUpTaskThread();
		}
		public void StopTimer()
		{
			m_sequencerTaskObject.Enabled = false;
			// The barrier publishes the cleared flag before polling; IsDisabled becomes true only
			// when the thread goes back to wait, so this returns after the current cycle,
			// including its sleep, has finished.
			Thread.MemoryBarrier();
			while(true) {
				if(m_sequencerTaskObject.IsDisabled) break;
				Thread.Sleep(10);
			}
		}
		public Boolean IsTimerEnabled()
		{
			return m_sequencerTaskObject.Enabled;
		}
		public void Shutdown()
		{
		   m_sequencerMachine.Shutdown();
		   ShutDownTaskThread();
		}
		#endregion
		#region Task Thread Implementation
		protected void WakeUpTaskThread() {
			// Index cWakeUp holds the only handle; an AutoResetEvent releases one wait and then
			// resets itself.
			AutoResetEvent waitHandle = (AutoResetEvent)m_sequencerTaskObject.m_waitHandles[SequencerTaskThreadData.cWakeUp];
			waitHandle.Set();
		}
		
		protected void ShutDownTaskThread( ) {
			// Setting the flag and then waking the thread lets it exit even while it is blocked in
			// WaitAny in the disabled state.
			m_sequencerTaskObject.DoShutdown = true;
			WakeUpTaskThread();
			while(true) {
				if(m_sequencerTaskObject.HasShutdown) break;
				Thread.Sleep(10);
			}
		}
		private class SequencerTaskThreadData
		{
			public String InstanceName;
			public Boolean DoShutdown {get; set;}
			public Boolean HasShutdown {get;set;}
			public Int32 TimerMs {get;set;}
			public Boolean Enabled {get; set;}
			public Boolean IsDisabled {get;set;}
			public SequencerMachine TheSequencerMachine {get;set;}
			
			public WaitHandle[] m_waitHandles;
			public const Int32 cWakeUp = 0;
			public Int32 NrLoops {get;set;}
			public SequencerTaskThreadData(String instanceName, SequencerMachine sm, Int32 timerMs) {
				InstanceName = instanceName;
				DoShutdown = false;
				HasShutdown = false;
				TimerMs = timerMs;
				Enabled = false;
				IsDisabled = false;
				TheSequencerMachine = sm;
				m_waitHandles = new WaitHandle[1]; 
				m_waitHandles[cWakeUp] = new AutoResetEvent(false);
			}
		}
		
		private static class SequencerTaskThread 
		{
			public static void Run(Object o)  {
				SequencerTaskThreadData  stto = (SequencerTaskThreadData)o;
				while(true)
				{
					// The thread blocks only when it is idle, and IsDisabled tells StopTimer that
					// no periodic action is running.
					if(!stto.Enabled && !stto.DoShutdown) {
						stto.IsDisabled = true;
						Int32 i = WaitHandle.WaitAny(stto.m_waitHandles);
					}
					stto.IsDisabled = false;
					Thread.MemoryBarrier();
					// A wake with neither flag set, such as StartTimer quickly followed by
					// StopTimer, loops back to wait again.
					if(!stto.Enabled && !stto.DoShutdown) continue;
					if(stto.DoShutdown) {
						stto.HasShutdown=true;
						return;
					}
					DateTime t0 = DateTime.Now;
					stto.TheSequencerMachine.ExecutePeriodicActions();
					TimeSpan ts = DateTime.Now-t0;
					// The sleep covers what is left of the period: with TimerMs 10 and 3 ms of
					// work it sleeps 7 ms, and if the work overran the period the next cycle
					// starts at once.
					Int32 d = stto.TimerMs - (Int32)ts.TotalMilliseconds;
					stto.NrLoops++;
					if(d>=0) Thread.Sleep(d);
				}
			}
	    }

		#endregion

	}
}
