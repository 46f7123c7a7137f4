/*
 * Keeps a process-wide registry of callback lists keyed by a reason string, so one part of the
 * program can register delegates for a reason and another can fire them all with one tag object.
 * AddToCb creates the list for a reason on first use, and CallDelegates runs the delegates
 * registered for that reason in the order they were added. RemoveFromCbList drops one delegate,
 * RemoveCbList drops a whole reason, and ClearLists empties the registry. All of this state lives
 * in one static dictionary shared by every caller.
 */
using System;
using System.Collections.Generic;

namespace Quavoria.Project
{
    public delegate void ApplicationCallbackDelegate(object tag);

    public static class ApplicationCallback
    {
        /// <summary>
        /// The call and remove methods ignore a reason that has no entry; a null reason makes the
        /// dictionary throw.
        /// </summary>
        static private Dictionary<string, CallbackList> m_cbLists = new Dictionary<string, CallbackList>();

        // -----Internals---------------------------
        private class CallbackList
        {
            List<ApplicationCallbackDelegate> m_CbList;

            public CallbackList()
            {
                m_CbList = new List<ApplicationCallbackDelegate>();
            }

            public void AddToCb(ApplicationCallbackDelegate cb)
            {
                m_CbList.Add(cb);
            }

            public void RemoveCb(ApplicationCallbackDelegate cb)
            {
                // Only the first matching entry is removed, so a delegate added twice stays
                // registered once.
                if (m_CbList.Contains(cb))
            		m_CbList.Remove(cb);
            }

            public void CallDelegates(Object tag)
            {
                // Looping over a copy lets a callback add or remove delegates for this reason
                // during dispatch; an exception from one delegate skips the rest.
                foreach (ApplicationCallbackDelegate i in m_CbList.ToArray())
                {
                    i(tag);
                }
            }
         
        }

        public static void AddToCb(string cbReason, ApplicationCallbackDelegate cb)
        {
            CallbackList cbList;
            if (!m_cbLists.TryGetValue(cbReason, out cbList))
            {
                cbList = new CallbackList();
                m_cbLists[cbReason] = cbList;
            }
            cbList.AddToCb(cb);
        }

        public static void RemoveCbList(string cbReason)
        {   
            CallbackList cbList;

        	if(m_cbLists.TryGetValue(cbReason, out cbList))
			{
				m_cbLists.Remove(cbReason);
            }
   		}

        public static void RemoveFromCbList(string cbReason, ApplicationCallbackDelegate cb)
        {
            CallbackList cbList;

            if (m_cbLists.TryGetValue(cbReason, out cbList))
			{
                cbList.RemoveCb(cb);
			}
		}

        public static void CallDelegates(string cbReason, Object tag)
        {

            CallbackList cbList;
            if (m_cbLists.TryGetValue(cbReason, out cbList))
            {
                cbList.CallDelegates(tag);
            }
        }

        public static void ClearLists()
        {
            if (m_cbLists.Count > 0)
            {
                m_cbLists.Clear();
            }
        }
    }
}
