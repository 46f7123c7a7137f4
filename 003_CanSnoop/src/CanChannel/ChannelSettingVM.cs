/*
 * Defines a channel settings class with nothing beyond an empty constructor.
 */
using DsCanDriverShell;

namespace CanSnoop.CanChannel
{
    class ChannelSettingVM
    {
        public ChannelSettingVM()
        { 
        
        }


    }

}
