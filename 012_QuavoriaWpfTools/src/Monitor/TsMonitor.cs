#region Usings

using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Controls;
using System.Windows.Threading;

#endregion

namespace Quavoria.WpfTools.Monitor
{
  // Thread safe monitor that can be used by multiple threads and displays to a main threard
  // Do not use concurrently, call all methods from same thread!!
  // Smakes use of an output queue that is thread safe!
  public class TsMonitor
  {
    // Types //////////////////////////////////////////////////////

    public enum eQueueLength
    {
      Some,
      All,
      KeepOne
    };

    protected delegate void PrintCallback();

    // Data //////////////////////////////////////////////////////
    
    protected int m_maxLinesToQueue = 1; // Max lines that are printed to event queue for display
    protected int m_minLinesToShow = 200; 
    protected int m_nrOfAdditionalLinesBeforeCrop = 200;
    protected Queue m_outputQueue; // output qeue, thread safe
    private TextBox m_logtb; // Log window (main_window) to print to
    private bool m_isPrinting = false; // Synchronize printing
    private PrintCallback m_dispatcherPrintCb; // Callback that executes this printer from main window thread
    protected int m_currentLines = 0; // Number of lines currently shown
    protected Dispatcher m_dispatcher; // For Window callback
    protected bool m_keepOne = false; // Queue only the newest line

    // Attributes //////////////////////////////////////////

    public eQueueLength QueueLength
    {
      get
      {
        if (m_keepOne) return eQueueLength.KeepOne;
        if (m_maxLinesToQueue == Int32.MaxValue) return eQueueLength.All;
        else return eQueueLength.Some;

      }

      set
      {
        m_keepOne = (value == eQueueLength.KeepOne);
        if (value == eQueueLength.All)
        {
          m_maxLinesToQueue = Int32.MaxValue;
          m_nrOfAdditionalLinesBeforeCrop = 5000;
        }
        else
        {
          m_maxLinesToQueue = 5;
          m_nrOfAdditionalLinesBeforeCrop = 200;
        }
      }
    }

    public bool Active { get; set; }

    // Methods ////////////////////////////////////////////////////

    public TsMonitor(Dispatcher mainWindowDispatcher, TextBox logtb)
    {
      int minLinesToShow = 200;
      CreateMonitor(mainWindowDispatcher, logtb, minLinesToShow);
      Active = true;
      m_isPrinting = false;
    }

    protected void CreateMonitor(Dispatcher mainWindowDispatcher, TextBox logtb, int minLinesToShow)
    {
      m_outputQueue = Queue.Synchronized(new Queue());
      m_dispatcher = mainWindowDispatcher;
      m_logtb = logtb;
      m_currentLines = 0;
      m_minLinesToShow = minLinesToShow;
      m_dispatcherPrintCb = new PrintCallback(OnDispatcherPrint);
    }

    protected void OnDispatcherPrint()
    {
      m_isPrinting = true;
      while (m_outputQueue.Count > 0)
      {
        string s = (string)m_outputQueue.Dequeue();
        m_logtb.AppendText(s + "\n");
        RemoveLinesFromTop(s);
        
      }
      m_logtb.ScrollToEnd();
      
      m_isPrinting = false;
    }

    protected void RemoveLinesFromTop(string text)
    {
      m_currentLines++;
      if (m_currentLines < m_minLinesToShow + m_nrOfAdditionalLinesBeforeCrop) return;

      int charCounter = 0;
      int lineCounter = m_nrOfAdditionalLinesBeforeCrop;
      string fullText = m_logtb.Text;
      for (int i = 0; i < fullText.Length; i++)
      {
        charCounter++;
        if (fullText[i] == '\n')
        {
          lineCounter--;
          if (lineCounter == 0)
          {
            break;
          }
        }
      }

      m_logtb.Text = m_logtb.Text.Remove(0, charCounter);
      m_currentLines = m_minLinesToShow;
    }

    // Can be called from any (!) thread
    public void PrintLine(string line)
    {
      if (!Active) return;
      if (m_isPrinting) return;
      if (m_keepOne)
      {
        lock (m_outputQueue.SyncRoot)
        {
          if (m_outputQueue.Count > 0)
          {
            // a print is pending already: the newest line replaces what waits
            m_outputQueue.Clear();
            m_outputQueue.Enqueue(line);
            return;
          }
        }
      }
      if (m_outputQueue.Count > m_maxLinesToQueue) return; // ignore surplus
      
      m_outputQueue.Enqueue(line);
      m_dispatcher.BeginInvoke(m_dispatcherPrintCb, DispatcherPriority.Normal);
    }

    // Need to be called form main window thread!!
    public void Clear()
    {
      m_logtb.Text = "";
      m_currentLines = 0;
    }

    // May be called from a different thread, wait until all prints are done
    public void EmptyQueue()
    {
      while (m_outputQueue.Count > 0)
      {
        m_dispatcher.Invoke(m_dispatcherPrintCb, DispatcherPriority.Normal);
      }
    }  
  }
}
