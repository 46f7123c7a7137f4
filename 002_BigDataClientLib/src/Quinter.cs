/*
 * Holds a six-part text key for a measurement signal and decides whether it matches a pattern key
 * of the same shape. Equals and the == and != operators all route through CompareQuinter. In that
 * comparison, a pattern field holding * or ? matches any value, and every other field must be
 * equal, ignoring case under the current culture.
 */
using System;

namespace BigDataClientLib
{
    public class Quinter
    {
        /// <summary>
        /// Every field defaults to an empty string, so a default-constructed instance has no null
        /// fields.
        /// </summary>
        public string Mode
        {
            get;
            set;
        } = "";

        public string Instrument
        {
            get;
            set;
        } = "";

        public string InstrumentParam
        {
            get;
            set;
        } = "";

        public string Channel
        {
            get;
            set;
        } = "";

        public string Signal
        {
            get;
            set;
        } = "";

        public string Location
        {
            get;
            set;
        } = "";

        public Quinter()
        {
        }

        /// <summary>
        /// Copies all six fields, and a null argument throws NullReferenceException on the first
        /// read.
        /// </summary>
        public Quinter(Quinter quinter)
        {
            Mode = quinter.Mode;
            Instrument = quinter.Instrument;
            InstrumentParam = quinter.InstrumentParam;
            Channel = quinter.Channel;
            Signal = quinter.Signal;
            Location = quinter.Location;
        }

        public Quinter(string mode, string instrument, string instrumentParam, string channel, string signal, string location)
        {
            Mode = mode;
            Instrument = instrument;
            InstrumentParam = instrumentParam;
            Channel = channel;
            Signal = signal;
            Location = location;
        }

        /// <summary>
        /// With Mode "M" and the other fields empty, this gives
        /// "Mode:M;Instrument:;InstrumentParam:;Channel:;Signal:;Location:".
        /// </summary>
        public string QuinterText()
        {
            return "Mode:" + Mode + ";Instrument:" + Instrument + ";InstrumentParam:" + InstrumentParam + ";Channel:" + Channel + ";Signal:" + Signal + ";Location:" + Location;
        }

        /// <summary>
        /// The argument is the pattern, so only its fields are checked for wildcards. A field
        /// containing * or ? anywhere skips that comparison entirely and is not matched as a glob.
        /// All fields of both instances must be non-null because Contains and Equals are called on
        /// them.
        /// </summary>
        public bool CompareQuinter(Quinter quinter)
        {
            if (quinter == null)
            {
                return false;
            }
            // With this Channel "CH1", the check passes against "ch1" or "x*" and returns false
            // against "CH2".
            if (!quinter.Channel.Contains("*") && !quinter.Channel.Contains("?") && !Channel.Equals(quinter.Channel, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            if (!quinter.Instrument.Contains("*") && !quinter.Instrument.Contains("?") && !Instrument.Equals(quinter.Instrument, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            if (!quinter.InstrumentParam.Contains("*") && !quinter.InstrumentParam.Contains("?") && !InstrumentParam.Equals(quinter.InstrumentParam, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            if (!quinter.Location.Contains("*") && !quinter.Location.Contains("?") && !Location.Equals(quinter.Location, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            if (!quinter.Mode.Contains("*") && !quinter.Mode.Contains("?") && !Mode.Equals(quinter.Mode, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            if (!quinter.Signal.Contains("*") && !quinter.Signal.Contains("?") && !Signal.Equals(quinter.Signal, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            return true;
        }

        public override bool Equals(object obj)
        {
            // A null or non-Quinter object becomes null through as, and CompareQuinter returns
            // false for it.
            return CompareQuinter(obj as Quinter);
        }

        public override int GetHashCode()
        {
            // A wildcard field in a pattern matches any value, and other fields compare without
            // case, so no field can feed the hash without splitting instances that Equals treats
            // as equal.
            return 0;
        }

        public static bool operator ==(Quinter lhs, Quinter rhs)
        {
            // The cast to object tests for null without re-entering this operator. A null rhs with
            // a non-null lhs goes on to Equals and gives false.
            if ((object)lhs == null)
            {
                if ((object)rhs == null)
                {
                    return true;
                }
                return false;
            }
            return lhs.Equals(rhs);
        }

        public static bool operator !=(Quinter lhs, Quinter rhs)
        {
            return !(lhs == rhs);
        }
    }
}
