/*
 * Collects UI message text in queues that other threads can fill, for later reading through
 * MessageQueue. One container stores prefixed strings; the other wraps each message with a
 * sequential id, a local timestamp and its type. Once 10000 messages are waiting, both drop new
 * ones silently until the queue is drained.
 */
using System;
using System.Collections;
using System.Threading;


namespace Quavoria.Project
{
    public class UiMessageQueueContainer
    {
        const int cMaxQueLines = 10000;
        private Queue m_messageQueue;
        public Queue MessageQueue { get { return m_messageQueue; } }

        public UiMessageQueueContainer()
        {
            // Queue.Synchronized wraps each queue operation in a lock, so producers on other
            // threads can enqueue.
            m_messageQueue = Queue.Synchronized(new Queue());
        }

        public void OnUiMessageText(string text, int style)
        {
            if (m_messageQueue.Count >= cMaxQueLines)
                return;

            string prefix = UiMessage.MessageType(style);
            string message = prefix + " " + text;
            m_messageQueue.Enqueue(message);
        }
    }

    public class TimeStampedUiMessage
    {
        public int Id { get; set; }
        public DateTime TimeStamp { get; set; }
        public string Message { get; set; }
        public UiMessage.eType Style { get; set; }
    
        public TimeStampedUiMessage(int id, DateTime timeStamp, string message, UiMessage.eType style)
        {
            Id = id;
            TimeStamp = timeStamp;
            Message = message;
            Style = style;
        }
    }


    public class UiTimeStampMessageQueueContainer
    {
        private const int cMaxQueLines = 10000;
        private Queue m_messageQueue;
        public Queue MessageQueue { get { return m_messageQueue; } }

        private int m_id;

        public UiTimeStampMessageQueueContainer()
        {
            m_messageQueue = Queue.Synchronized(new Queue());
            m_id = 0;
        }

        public void OnUiMessageText(string text, string detailedMessage, UiMessage.eType style)
        {
            if (m_messageQueue.Count >= cMaxQueLines)
                return;

            // Interlocked.Increment returns the new value, so subtracting one numbers messages
            // from 0. A non-blank detail goes on its own line in angle brackets: text "Load
            // failed" with detail "timeout" becomes "Load failed" followed by a new line holding "
            // <timeout>".
            var mess = new TimeStampedUiMessage(Interlocked.Increment(ref m_id) - 1, DateTime.Now,
                text + (string.IsNullOrWhiteSpace(detailedMessage) ? "" : "\n <" + detailedMessage + ">"), style);
            m_messageQueue.Enqueue(mess);
        }
    }
}
