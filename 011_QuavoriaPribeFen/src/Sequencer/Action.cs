using System;
using System.Linq;

using System.Xml.Linq;
using DsCanDriverShell;
using Quavoria.PribeFen.Protocols;
using Quavoria.Project;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters;
using System.Threading;

namespace Quavoria.PribeFen.Sequencer
{
    /// <summary>
    ///  An action is defined via a xml-element as specified below:
    ///  <action task="XfxReceiverVersionRd">
    ///    <description>Reset send comm on can bus 0</description>
    ///    <activation active="true" mode="onStart" sequence="1"/>
    ///    <request type="StandardCanRquest" protocol="DsCopesProtocol">
    ///      <![CDATA[
    /// 	   01 82 03 00 00 00
    ///      ]]>
    ///    </request>
    ///    <response type="acknowlege">
    ///      <srcPhysicalAddress value = "0x14"/>
    ///      <dstPhysicalAddress value = "0x11"/>
    ///      <srcLogicalAddress value = "0x5C"/>
    ///      <dstLogicalAddress value = "0x55"/>
    ///      <command value = "RESPONSETOISOTPRESULT"/>
    ///      <binaryPattern>
    /// 01 F2 00 40 46 00 "F" 00 00 FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF
    /// 01 F3 FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF "X"
    /// 		  </binaryPattern>
    ///    </response>
    ///  </action>
    ///
    /// </summary>
    public class Action
    {
        
        public enum e_Protocol
        {
            none = 0,    // no additional Transport protocol is used for this action. For this action is only one message expected
            isotp = 1    // ISO TP transport protocol is used in this action
        }

        public enum e_actionState
        {
            idle = 0,             // no cares, action is not in sequencer
            sendingRequest,       // request is sent but result not yet evaluated
            acknowledged,         // done
            timedout,             // request could not be acknowledged within give time-span
            rejected,             // communication partner rejected the request (too early, already done request etc)
            failed                // Received an incorrenct response from com partner
        }
        


        public enum e_activationMode 
        { 
            onStart =  0,         // Execute on commnad SequencerOnStart 
            regularly             // Execute on commnad SequencerRegularly
        }

        // typedef section
        #region member variables


      
        // un-interpreted descriptive section about a action
        XElement m_actionDescriptor;

        int m_timer;
        CanControl m_canControl;   

        e_actionState m_actionState;
        Response m_acknowledgeResponse;
        Response m_errorResponse;
        byte[] m_requestMessageBytes;
        string m_instanceName;

        // protocol handler for each message type of the action
        CommProtocol m_requestProtocol;
        CommProtocol m_ackResponseProtocol;
        CommProtocol m_errorResponseProtocol;

        const int hexBase = 16;

        #endregion member variables

        #region properties

        // attribute 'active' of element 'activation'
        public bool Active { get; set; }

        // action name
        public string Name { get; set; }


        // Description element
        public string Description { get; set; }

        // The transport protocol protocol to be used in this action
        public e_Protocol DefaultProtocol { get; set; }

        // The activation mode of this action. Determines which sequencer will contain this action
        public e_activationMode ActivationMode { get; set; }


        // initates a shutdown action to prepare the application to exit
        public bool ShutDown { get; set; }


        // Task attribute of an action defines which method is invoked to execute the action
        public string Task { get; set; }

        // Interval for repeated message for this action (in case of repeated actions). Otherwise -1
        public int TimeInterval { get; set; }

        public e_actionState ActionState
        {
            get { return m_actionState; }
        }
        #endregion properties

        #region public Methods

        public Action(string instanceName, XElement xad, CanControl canControl)
        {
            
            m_instanceName = instanceName;

            // 1. read meta data for the action
            m_actionDescriptor = xad;
            m_canControl = canControl;
            m_actionState = e_actionState.idle;
            ShutDown = false;

            // parceing Element 'activation' which is valid for all messages
            m_timer = -1;
            Active = bool.Parse(ActionParam.Value(xad, "activation", "active", null));
            Task = ActionParam.Value(xad, null, "task", null);
            Description = ActionParam.Value(xad, "description", null, null) ;       
            ActivationMode = (e_activationMode)Enum.Parse(typeof(e_activationMode), ActionParam.Value(xad, "activation", "mode", null));

            if (ActivationMode == e_activationMode.regularly) 
            {
                TimeInterval = int.Parse(ActionParam.Value(xad, "activation", "timeInterval", null));
                m_timer = TimeInterval;
            }

            // 2. convert request message to payload bytes needed for driver

            XElement reqElem = xad.Element("request");
            ConvertRequestMessageToBytes(ActionParam.Value(reqElem, null, null, null));

            // 3. Evaluate acknowledge Response message
            var r = from el in xad.Elements("response") where (string)el.Attribute("type") == "acknowlege" select el;
            if (r.Any())
                m_acknowledgeResponse = new Response(m_instanceName + "_ackResponse", r.First(), canControl);

            // 4. Response for general errors
            var rError = from el in xad.Elements("response") where (string)el.Attribute("type") == "error" select el;

            if (rError.Any()) 
                 m_errorResponse = new Response(m_instanceName + "_errorResponse", rError.First(), canControl);


             m_requestProtocol = new CommProtocol(null, instanceName + "_requestProtocol", xad, canControl, CanResponseReceiveData);

             if( r.Any())
                m_ackResponseProtocol =   new CommProtocol(m_requestProtocol, instanceName + "_ackResponseProtocol", r.First(), canControl, CanResponseReceiveData);
             if( rError.Any())
                m_errorResponseProtocol =  new CommProtocol(m_requestProtocol, instanceName + "_errorResponseProtocol", rError.First(), canControl, CanResponseReceiveData);


        }


        private void ConvertRequestMessageToBytes(string message)
        {
            // convert hex string to internal byte[] used in driver shell
            var elements  = message.Split(' ');
            m_requestMessageBytes = new byte[elements.Length];
            for (int i = 0; i < elements.Length; i++)
            {
                m_requestMessageBytes[i] = (byte)Convert.ToInt16(elements[i], hexBase);
            }
        }


        public bool PumpCanMessageIntoTp(CanMessage cm)
        {
            // if no request is send, return immediately
            if (m_actionState != e_actionState.sendingRequest)
                return false;

            bool ret = false;

            if(m_requestProtocol != null)
                ret = m_requestProtocol.OnCanMessageArrived(cm);

            // upcoming messages arrived on the direct transport or on transport protocols like ISO15765-2
            if(m_ackResponseProtocol != null && !m_ackResponseProtocol.IsDefaultProtocol)
                ret = m_ackResponseProtocol.OnCanMessageArrived(cm);

            if (m_errorResponseProtocol != null && !m_errorResponseProtocol.IsDefaultProtocol)
                ret = m_errorResponseProtocol.OnCanMessageArrived(cm);

            return ret;


        }

        private void SendRequestMessage()
        {
            m_requestProtocol.SendData(m_requestMessageBytes, m_requestMessageBytes.Length, CanProtocol.eSendAddress.Physical);
        }

        private void CanResponseReceiveData(byte[] data, int length) 
        {
            // If a request messag was sent, we expect an acknowledge or a rejection signal. Everything else is failed
            if (m_actionState != e_actionState.sendingRequest)
                return;

            if (m_acknowledgeResponse != null && m_acknowledgeResponse.Applies(data, length))
            {
                m_actionState = e_actionState.acknowledged;
            } 
            else if (m_errorResponse != null && m_errorResponse.Applies(data, length))
            {
               m_actionState = e_actionState.rejected;

            }
            else 
                m_actionState = e_actionState.failed;

        }


        public bool Execute()
        {
            // return immediately, if the action is not active
            if (!Active)
                return true;


            // in case of a regular action, we use a down counter to decide if the action will be executed now
            if (ActivationMode == e_activationMode.regularly)
            {
                if (!CountDown())
                    return true;

                // if a request message is still in progress, dont send another request according to ICS V8.1  chapter 6.3.12.5
                if (m_actionState == e_actionState.sendingRequest)
                    return true;
            }

            // send the request message and return immediatly if no acknowledge response is needed
            m_actionState = e_actionState.sendingRequest;
            SendRequestMessage();

            if (m_acknowledgeResponse == null)
            {
                m_actionState = e_actionState.idle;
                return true;
            }



            // wait for a response
            const int maxRuns = 50;
            int i = 0;
            for( ; i < maxRuns; i++)
            {
                // acknowledgeResponse Message arrived/rejection or the user has shutdown. get out of the while loop
                if(m_actionState != e_actionState.sendingRequest || ShutDown)
                {
                    break;
                }

                Thread.Sleep(10);

            }

            // timeout ?
            if( i >= maxRuns && m_actionState == e_actionState.sendingRequest)
            {
                m_actionState = e_actionState.timedout;
            }
            else if (ShutDown)
                m_actionState = e_actionState.idle; // if the application shutted down, all periodic actions are shutted down without acknowledge

            // indicate a fault by opening a UiMessage
            if (m_actionState == e_actionState.rejected || m_actionState == e_actionState.failed || m_actionState == e_actionState.timedout)
                UiMessage.Display(string.Format("Executing  {0} {1}", Task, m_actionState.ToString()), UiMessage.eType.INFO);

            // don't try a retry
            return false;
        }


        bool CountDown()
        {
            m_timer--;
            if(m_timer > 0)
                return false;

            m_timer = TimeInterval;
            return true;
        }

        #endregion public Methods





    }
}
