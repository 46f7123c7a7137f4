/*
 * Fans each application message out to two static multicast delegate chains. Plain monitors get
 * one string, with any detail appended, and the type as an int. Detailed monitors get text, detail
 * and the eType separately. Display calls the plain chain first, then the detailed one, and
 * MessageType turns the int back into a label.
 */
namespace Quavoria.Project
{
    /// <summary>
    /// Hands the messages of the application to every attached monitor
    /// </summary>
    public static class UiMessage
    {
        /// <summary>
        /// Aliases share a value, so Info and INFO, and Error, error and kError, cannot be told
        /// apart and are labelled alike.
        /// </summary>
        public enum eType
        {
            Info = 0,
            INFO = Info,
            STATUS = 1,
            Warning = 2,
            Error = 3,
            error = Error,
            kError = Error,
            Alarm = 4,
            PROG_ERROR = 5
        }

        public delegate void OnUiMessageDelegate(string text, int type);
        public delegate void OnUiDetailedMessageDelegate(string text, string detailedMessage, eType type);

        static private OnUiMessageDelegate m_monitors;
        static private OnUiDetailedMessageDelegate m_detailedMonitors;

        public static void AttachMessageMonitor(OnUiMessageDelegate monitor)
        {
            m_monitors += monitor;
        }

        public static void AttachMessageMonitor(OnUiDetailedMessageDelegate monitor)
        {
            m_detailedMonitors += monitor;
        }

        public static void Display(string text, eType type)
        {
            Display(text, null, type);
        }

        public static void Display(string text, string detail, eType type)
        {
            // Checking and calling one local copy means both use the same immutable chain even if
            // another thread attaches a monitor in between.
            OnUiMessageDelegate monitors = m_monitors;
            if (monitors != null)
            {
                // Example: text "Saved" with detail "a.xml" gives "Saved\n <a.xml>"; a null or
                // blank detail adds nothing.
                monitors(text + (string.IsNullOrWhiteSpace(detail) ? "" : "\n <" + detail + ">"), (int)type);
            }
            OnUiDetailedMessageDelegate detailedMonitors = m_detailedMonitors;
            if (detailedMonitors != null)
            {
                detailedMonitors(text, detail, type);
            }
        }

        public static string MessageType(int type)
        {
            switch ((eType)type)
            {
                case eType.Info: return "Info";
                case eType.STATUS: return "Status";
                case eType.Warning: return "Warning";
                case eType.Error: return "Error";
                case eType.Alarm: return "Alarm";
                case eType.PROG_ERROR: return "Program Error";
                // Numbers outside 0 to 5 come back as digits, so 7 gives "7".
                default: return type.ToString();
            }
        }
    }
}
