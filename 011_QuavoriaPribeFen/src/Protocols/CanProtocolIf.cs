using DsCanDriverShell;

namespace Quavoria.PribeFen.Protocols
{
    /// <summary>
    /// The Interface towards the Protocol Classes on the CAN messages
    /// </summary>
    public interface CanProtocolIf
    {
        //! An adapter is active when it may provide user controls to the CAN Cockpit.
        bool Active { get; }

        //! Virtual instead of the one in the main class
        bool SendData(byte[] data, int length, CanProtocol.eSendAddress addrMode);

        //! A CAN message has be received from the protocol this Adapter support.
        bool OnCanMessageArrived(CanMessage cm);
    }
}
