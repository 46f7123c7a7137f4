/*
 * Routes library messages to the monitors attached to one static event; with none attached,
 * Display does nothing.
 */
namespace BigDataClientLib
{
    /// <summary>
    /// Hands messages of the library to every attached monitor (the clients log them).
    /// </summary>
    public static class UiMessage
    {
        public enum eType
        {
            Info = 0,
            eWarning = 1,
            Error = 2,
            /// <summary>
            /// eError has the same value, 2, as Error, so both names compare equal.
            /// </summary>
            eError = Error
        }

        public delegate void OnUiMessageDelegate(string clientId, string message, eType type, bool delegateMessageToClient);

        private static event OnUiMessageDelegate monitors;

        public static void AttachMessageMonitor(OnUiMessageDelegate monitor)
        {
            // Adding the same monitor twice makes it called twice for each message.
            monitors += monitor;
        }

        public static void Display(string clientId, string message, eType type, bool delegateMessageToClient)
        {
            monitors?.Invoke(clientId, message, type, delegateMessageToClient);
        }
    }
}
