using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml.Linq;
using Quavoria.PribeFen;
using Quavoria.Project;
using DsCanDriverShell;
using System.Threading;




namespace Quavoria.PribeFen.Sequencer
{
    public class SequencerMachine
    {
        // actions identified by a xml-element as specified below:
        //  <action task="XfxReceiverVersionRd">
        //    <description>Transmit Version String Read Request to predefined electronic control unit [ECU] address of transmit device on MPI CAN channel 0</description>
        //    <activation active="true" mode="onStart" sequence="1"/>
        //    <request type="StandardCanRquest">
        //      <![CDATA[
        // 01 82 03 00 00 00
        //  ]]>
        //    </request>
        //    <response type="acknowlege">
        //      <srcPhysicalAddress value = "0x14"/>
        //      <dstPhysicalAddress value = "0x11"/>
        //      <srcLogicalAddress value = "0x5C"/>
        //      <dstLogicalAddress value = "0x55"/>
        //      <command value = "RESPONSETOISOTPRESULT"/>
        //      <binaryPattern>
        // 01 F2 00 40 46 00 "F" 00 00 FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF
        // 01 F3 FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF "X"
        //      </binaryPattern>
        //    </response>
        //  </action>
        //



        // A collection of Actions to be performed  at a startup sequence ordered by its given sequence number in the element 'activation'
        SortedList<int, Action> m_actionsOnStart;

        // A collection of Actions to be performed periodically (cyclic). 
        List<Action> m_periodicActions;

        string m_instanceName;
        CanControl m_canControl;
        bool m_isShutdown;
        bool m_periodicActionActive;
        bool m_startActionActive;

        public SequencerMachine(string instanceName, CanControl canControl) 
        {
            m_instanceName = instanceName;
            m_canControl = canControl;
            
            m_actionsOnStart = new SortedList<int,Action>();
            m_periodicActions = new List<Action>();
            m_isShutdown = false;
            m_periodicActionActive = false;
            m_startActionActive = false;
        }


        // read the content section and set up a sequencer engine
        public void SetSequencerContent(XElement content)
        {
            // delete previous content
            m_actionsOnStart.Clear();
            m_periodicActions.Clear();

            RegisterOnStartActions(content);
            RegisterRegularActions(content);
        }



        // execute all action that should be performed ones on a start of the sequencer
        public void ExecuteOnStart()
        {
            m_startActionActive = true;

            foreach(var pair in m_actionsOnStart)
            {
                if(pair.Value.Active)
                    pair.Value.Execute();
            }
            m_startActionActive = false;

        }


        // execute all action that should be performed cyclicly
        public void ExecutePeriodicActions()
        {
            if (m_periodicActionActive)
                return;

            m_periodicActionActive = true;
            foreach (Action action in m_periodicActions)
            {
                if (action.Active)
                    action.Execute();
            }

            m_periodicActionActive = false;


        }


        public void Shutdown()
        {
            
            m_isShutdown = true;

            // wait until all actions on start are completed
            foreach (var pair in m_actionsOnStart)
            {
                pair.Value.ShutDown = true;
                while(pair.Value.ActionState == Action.e_actionState.sendingRequest)
                    Thread.Sleep(10);

            }
            // wait for periodic actions to happen last time
            foreach (Action action in m_periodicActions)
            {
                if (action.Active)
                    action.ShutDown = true;

                while(action.ActionState == Action.e_actionState.sendingRequest)
                    Thread.Sleep(10);
            }
        }

        public bool PumpCanMessage(CanMessage cm)
        {
            if (m_isShutdown)
                return false;

            if (m_startActionActive)
            {
                foreach (var pair in m_actionsOnStart)
                {
                    if (pair.Value.Active && pair.Value.ActionState == Action.e_actionState.sendingRequest)
                        pair.Value.PumpCanMessageIntoTp(cm);
                }
            }

            if (m_periodicActionActive)
            {
                foreach (Action action in m_periodicActions)
                {
                    if (action.Active && action.ActionState == Action.e_actionState.sendingRequest)
                        action.PumpCanMessageIntoTp(cm);
                }
            }
            return false;
        }

        void RegisterOnStartActions(XElement content)
        {

            int i = 0;
            // Find all Elements with the attribute active=true  and the attribute activationmode = "onStart" which indicates to execute this action on start of the tool           
            var validActions = from n in content.Elements("action")
                               where n.Element("activation") != null
                                &&    ((XElement)n.Element("activation")).Attribute("active")      != null
                                &&    ((XElement)n.Element("activation")).Attribute("active").Value.ToLower() == "true" 
                                &&    ((XElement)n.Element("activation")).Attribute("sequence")    != null
                                &&    ((XElement)n.Element("activation")).Attribute("mode")    != null
                                &&    ((XElement)n.Element("activation")).Attribute("mode").Value    == "onStart"
                               select n;

            foreach (XElement action in validActions)
            {
                try
                {
                    XElement el = (XElement)action.Element("activation");
                    int? sequenceID = (int?)el.Attribute("sequence");

                    Action a = new Action(m_instanceName + "_onStart", action, m_canControl);
                    m_actionsOnStart.Add((int)sequenceID, a);
                    i++;

                }
                catch (Exception ex)
                {
                    UiMessage.Display("RegisterOnStartActions found incorrect definitions: " + ex.ToString(), UiMessage.eType.STATUS);

                }
            }
            UiMessage.Display(string.Format("Loading Sequencer machine {0} with {1} OnStart Entries", m_instanceName, i), UiMessage.eType.INFO);
        }


        void RegisterRegularActions(XElement content)
        {
            // Find all Elements with the attribute 'active' = true  and the attribute 'activationmode' = "regularly" 
            int i = 0;
            var validActions = from n in content.Elements("action")
                               where n.Element("activation") != null
                                &&    ((XElement)n.Element("activation")).Attribute("active")      != null
                                &&    ((XElement)n.Element("activation")).Attribute("active").Value.ToLower() == "true" 
                                &&    ((XElement)n.Element("activation")).Attribute("mode")    != null
                                &&    ((XElement)n.Element("activation")).Attribute("mode").Value    == "regularly"
                               select n;

            foreach (XElement action in validActions)
            {
                try 
                {
                Action a = new Action(m_instanceName + "_onStart", action, m_canControl);
                m_periodicActions.Add(a);
                }
                catch (Exception ex)
                {
                    UiMessage.Display("RegisterRegularActions found incorrect definitions: " + ex.ToString(), UiMessage.eType.STATUS);
                    continue;
                }


                 i++;
            }

            UiMessage.Display(string.Format("Loading Sequencer machine {0} with {1} Regular Entries", m_instanceName, i), UiMessage.eType.INFO);
        }



    }
}
