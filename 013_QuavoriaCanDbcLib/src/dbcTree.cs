namespace Quavoria.CanDbcLib {
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using sc = System.Xml.Linq;
using System.Xml.Linq;
using Quavoria.WpfTools.Monitor;
using Quavoria.WpfTools;

using System.CodeDom.Compiler;

    [GeneratedCode("ANTLR", "3.4")]
    public class dbcTree : TreeParser {
        internal static readonly string[] tokenNames = new string[] {
		    "<invalid>", "<EOR>", "<DOWN>", "<UP>", "APOS", "BigEndian", "ByteOrder", 
		    "CHAR", "CHAR_STRING", "C_IDENTIFIER", "CanId", "DIGIT", "DOUBLE", "ESC_SEQ", 
		    "EXPONENT", "Factor", "HEX_DIGIT", "Length", "LittleEndian", "MINUS", "Maximum", 
		    "Message", "Minimum", "Multiplexed", "Multiplexer", "MuxSwitch", 
		    "NUMBER", "Name", "NewSymbols", "Node", "OCTAL_ESC", "Offset", "PLUS", 
		    "Receiver", "Root", "STRING", "Signal", "SignalSize", "Signed", "StartBit", 
		    "T_BA", "T_BA_DEF", "T_BA_DEF_DEF", "T_BO", "T_BS", "T_BU", "T_CM", 
		    "T_EV", "T_NS", "T_NSITEM", "T_SG", "T_VAL", "T_VERSION", "Transmitter", 
		    "Type", "UNICODE_ESC", "Unit", "Unsigned", "VECTOR_NODE", "Value", "ValueType", 
		    "Version", "WS", "'('", "')'", "','", "':'", "';'", "'@'", "'ENUM'", 
		    "'FLOAT'", "'HEX'", "'INT'", "'M'", "'STRING'", "'['", "']'", "'|'"
    };
    public const int EOF=-1;
    public const int T__63=63;
    public const int T__64=64;
    public const int T__65=65;
    public const int T__66=66;
    public const int T__67=67;
    public const int T__68=68;
    public const int T__69=69;
    public const int T__70=70;
    public const int T__71=71;
    public const int T__72=72;
    public const int T__73=73;
    public const int T__74=74;
    public const int T__75=75;
    public const int T__76=76;
    public const int T__77=77;
    public const int APOS=4;
    public const int BigEndian=5;
    public const int ByteOrder=6;
    public const int CHAR=7;
    public const int CHAR_STRING=8;
    public const int C_IDENTIFIER=9;
    public const int CanId=10;
    public const int DIGIT=11;
    public const int DOUBLE=12;
    public const int ESC_SEQ=13;
    public const int EXPONENT=14;
    public const int Factor=15;
    public const int HEX_DIGIT=16;
    public const int Length=17;
    public const int LittleEndian=18;
    public const int MINUS=19;
    public const int Maximum=20;
    public const int Message=21;
    public const int Minimum=22;
    public const int Multiplexed=23;
    public const int Multiplexer=24;
    public const int MuxSwitch=25;
    public const int NUMBER=26;
    public const int Name=27;
    public const int NewSymbols=28;
    public const int Node=29;
    public const int OCTAL_ESC=30;
    public const int Offset=31;
    public const int PLUS=32;
    public const int Receiver=33;
    public const int Root=34;
    public const int STRING=35;
    public const int Signal=36;
    public const int SignalSize=37;
    public const int Signed=38;
    public const int StartBit=39;
    public const int T_BA=40;
    public const int T_BA_DEF=41;
    public const int T_BA_DEF_DEF=42;
    public const int T_BO=43;
    public const int T_BS=44;
    public const int T_BU=45;
    public const int T_CM=46;
    public const int T_EV=47;
    public const int T_NS=48;
    public const int T_NSITEM=49;
    public const int T_SG=50;
    public const int T_VAL=51;
    public const int T_VERSION=52;
    public const int Transmitter=53;
    public const int Type=54;
    public const int UNICODE_ESC=55;
    public const int Unit=56;
    public const int Unsigned=57;
    public const int VECTOR_NODE=58;
    public const int Value=59;
    public const int ValueType=60;
    public const int Version=61;
    public const int WS=62;

	    private Quavoria.WpfTools.Monitor.TsMonitor m_tsMonitor;
	            
	    public dbcTree( ITreeNodeStream input )
		    : this(input, new RecognizerSharedState()) {
	    }
	            
	    private System.Collections.ArrayList exceptions = new System.Collections.ArrayList();
	            
	    public dbcTree( ITreeNodeStream input, RecognizerSharedState state )
		    : base(input, state) {
	    }
	            
	    public override string[] TokenNames {
		    get { return dbcTree.tokenNames; }
	    }

	    public override string GrammarFileName {
		    get { return "C:\\Quavoria\\Devel\\CSharp\\Lib\\CsGeneral\\SyraNia\\AntlrGenerated\\dbcTree.g"; }
	    }
	    
	    public override void ReportError(RecognitionException e) {
		    exceptions.Add(e);
	    }
	    
	    public bool HasError { get { return exceptions.Count > 0; } }
	    public string ErrorMessage 
	    {
		get
	        {
		        return GetErrorMessage(exceptions[0] as RecognitionException, TokenNames);
	        }
        }
	    public string ErrorPosition 
	    { 
		    get { return GetErrorHeader(exceptions[0] as RecognitionException); } 
	    }
	    
		// $ANTLR start "dbc_file"
		[GrammarRule("dbc_file")]
		public XElement dbc_file()
		{
		    XElement dbcRoot = null;

		    dbcRoot = new XElement("Root");
		    try 
		    {
		        Match(input,Root,Follow._Root_in_dbc_file77); 

		        if ( input.LA(1) == TokenTypes.Down )
		        {
		            Match(input, TokenTypes.Down, null); 
		            int alt7 = 2;
		            try 
		            {
		                int LA7_0_ = input.LA(1);

		                if ( (LA7_0_ == Version) )
		                {
		                    alt7 = 1;
		                }
		            }
		            finally 
		            {
		                DebugExitSubRule(7);
		            }
		            switch ( alt7 ) 
		            {
		                case 1 :
		                    DebugEnterAlt(1);
		                    {
		                        PushFollow(Follow._version_in_dbc_file80);
		                        version(dbcRoot);
		                        PopFollow();
		                    }
		                    break;
		            }

		            int alt8 = 2;
		            try 
		            {
		                int LA8_0_ = input.LA(1);

		                if ( (LA8_0_ == NewSymbols) )
		                {
		                    alt8 = 1;
		                }
		            }
		            finally 
		            {
		                DebugExitSubRule(8);
		            }
		            switch ( alt8 ) 
		            {
		                case 1 :
		                    DebugEnterAlt(1);
		                    {
		                        PushFollow(Follow._new_symbols_in_dbc_file87);
		                        new_symbols();
		                        PopFollow();
		                    }
		                    break;
		            }

		            try 
		            {
		                while (true)
		                {
		                    int alt9 = 2;
		                    try 
		                    {
		                        int LA9_0_ = input.LA(1);

		                        if ( (LA9_0_ == Node) )
		                        {
		                            alt9 = 1;
		                        }
		                    }
		                    finally 
		                    {
		                        DebugExitSubRule(9);
		                    }

		                    if ( alt9 != 1 )
		                        break;

		                    DebugEnterAlt(1);
		                    PushFollow(Follow._params_in_dbc_file92);
		                    @params(dbcRoot);
		                    PopFollow();
		                }
		            }
		            finally 
		            {
		                DebugExitSubRule(9);
		            }

		            try 
		            {
		                while (true)
		                {
		                    int alt10 = 2;
		                    try 
		                    {
		                        int LA10_0_ = input.LA(1);

		                        if ( (LA10_0_ == Message) )
		                        {
		                            alt10 = 1;
		                        }
		                    }
		                    finally 
		                    {
		                        DebugExitSubRule(10);
		                    }

		                    if ( alt10 != 1 )
		                        break;

		                    DebugEnterAlt(1);
		                    DebugLocation(293, 7);
		                    PushFollow(Follow._message_in_dbc_file99);
		                    message(dbcRoot);
		                    PopFollow();
		                }
		            }
		            finally 
		            {
		                DebugExitSubRule(10);
		            }

		            Match(input, TokenTypes.Up, null); 
		        }
		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    return dbcRoot;
		}
		// $ANTLR end "dbc_file"

		// $ANTLR start "version"
		[GrammarRule("version")]
		private void version(XElement parent)
		{
		    string val = null;

		    try 
		    {
		        Match(input,Version,Follow._Version_in_version119); 

		        if ( input.LA(1) == TokenTypes.Down )
		        {
		            Match(input, TokenTypes.Down, null); 
		            PushFollow(Follow._charString_in_version123);
		            val=charString();
		            PopFollow();

		            Match(input, TokenTypes.Up, null); 
		        }
		        DebugLocation(307, 31);
		        /* action */
		        {
		            parent.Add(new XElement("Version", new XAttribute("Name", val ?? string.Empty)));
		        }
		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    return ;
		}
		// $ANTLR end "version"

		// $ANTLR start "new_symbols"
		[GrammarRule("new_symbols")]
		private void new_symbols()
		{
		    try 
		    {
		        Match(input,NewSymbols,Follow._NewSymbols_in_new_symbols142); 

		        Match(input, TokenTypes.Down, null); 
		        int cnt11 = 0;
		        try 
		        {
		            while (true)
		            {
		                int alt11 = 2;
		                try 
		                {
		                    int LA11_0_ = input.LA(1);

		                    if ( (LA11_0_ == T_NSITEM) )
		                    {
		                        alt11 = 1;
		                    }
		                }
		                finally 
		                {
		                    DebugExitSubRule(11);
		                }

		                if ( alt11 != 1 )
		                {
		                    if ( cnt11 >= 1 )
		                        break;

		                    EarlyExitException eee_ = new EarlyExitException(5, input);
		                    DebugRecognitionException(eee_);
		                    throw eee_;
		                }

		                DebugEnterAlt(1);
		                Match(input,T_NSITEM,Follow._T_NSITEM_in_new_symbols145); 

		                cnt11++;
		            }
		        }
		        finally 
		        {
		            DebugExitSubRule(11);
		        }

		        Match(input, TokenTypes.Up, null); 
		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    return ;
		}
		// $ANTLR end "new_symbols"

		// $ANTLR start "params"
		[GrammarRule("params")]
		private void @params(XElement parent)
		{
		    try 
		    {
		        DebugLocation(313, 5);
		        PushFollow(Follow._networkNodes_in_params161);
		        networkNodes(parent);
		        PopFollow();
		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    return ;
		}
		// $ANTLR end "params"

		// $ANTLR start "networkNodes"
		[GrammarRule("networkNodes")]
		private void networkNodes(XElement parent)
		{
		    XElement p = new XElement("NetworkNodes");
		    parent.Add(p);
		    
		    try 
		    {
		        int cnt12 = 0;
		        try 
		        {
		            while (true)
		            {
		                int alt12 = 2;
		                try 
		                {
		                    int LA12_0_ = input.LA(1);

		                    if ( (LA12_0_ == Node) )
		                    {
		                        alt12 = 1;
		                    }
		                }
		                finally 
		                {
		                    DebugExitSubRule(12);
		                }

		                if ( alt12 != 1 )
		                {
		                    if ( cnt12 >= 1 )
		                        break;

		                    EarlyExitException eee_ = new EarlyExitException(6, input);
		                    DebugRecognitionException(eee_);
		                    throw eee_;
		                }

		                DebugEnterAlt(1);
		                PushFollow(Follow._node_in_networkNodes191);
		                node(p);
		                PopFollow();

		                cnt12++;
		            }
		        }
		        finally 
		        {
		            DebugExitSubRule(12);
		        }
		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    return ;
		}
		// $ANTLR end "networkNodes"

		// $ANTLR start "node"
		[GrammarRule("node")]
		private void node(XElement parent)
		{
		    string label = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "node");
		        DebugLocation(322, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(323, 4);
		                Match(input,Node,Follow._Node_in_node208); 

		                if ( input.LA(1) == TokenTypes.Down )
		                {
		                    Match(input, TokenTypes.Down, null); 
		                    DebugLocation(323, 10);
		                    PushFollow(Follow._charString_in_node212);
		                    label=charString();
		                    PopFollow();

		                    DebugLocation(323, 24);

		                    Match(input, TokenTypes.Up, null); 
		                }
		                DebugLocation(324, 4);
		                /* action */
		                {
		                    parent.Add(new XElement("Node", new XAttribute("Name", label)));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "node");
		    }
		    return ;
		}
		// $ANTLR end "node"

		// $ANTLR start "message"
		[GrammarRule("message")]
		private void message(XElement parent)
		{
		    XElement p = new XElement("Message");  parent.Add(p);
		    try 
		    {
		        DebugEnterRule(GrammarFileName, "message");
		        DebugLocation(327, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(328, 4);
		                Match(input,Message,Follow._Message_in_message248); 

		                Match(input, TokenTypes.Down, null); 
		                DebugLocation(328, 13);
		                PushFollow(Follow._message_id_in_message259);
		                message_id(p);
		                PopFollow();

		                DebugLocation(328, 23);
		                PushFollow(Follow._message_name_in_message270);
		                message_name(p);
		                PopFollow();

		                DebugLocation(328, 36);
		                PushFollow(Follow._message_size_in_message280);
		                message_size(p);
		                PopFollow();

		                DebugLocation(328, 49);
		                PushFollow(Follow._transmitter_in_message290);
		                transmitter(p);
		                PopFollow();

		                DebugLocation(328, 64);
		                int cnt13 = 0;
		                try 
		                {
		                    while (true)
		                    {
		                        int alt13 = 2;
		                        try 
		                        {
		                            int LA13_0_ = input.LA(1);

		                            if ( (LA13_0_ == Signal) )
		                            {
		                                alt13 = 1;
		                            }
		                        }
		                        finally 
		                        {
		                            DebugExitSubRule(13);
		                        }

		                        if ( alt13 != 1 )
		                        {
		                            if ( cnt13 >= 1 )
		                                break;

		                            EarlyExitException eee_ = new EarlyExitException(7, input);
		                            DebugRecognitionException(eee_);
		                            throw eee_;
		                        }

		                        DebugEnterAlt(1);
		                        DebugLocation(328, 65);
		                        PushFollow(Follow._signal_in_message301);
		                        signal(p);
		                        PopFollow();

		                        cnt13++;
		                    }
		                }
		                finally 
		                {
		                    DebugExitSubRule(13);
		                }

		                Match(input, TokenTypes.Up, null); 
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "message");
		    }
		    return ;
		}
		// $ANTLR end "message"

		// $ANTLR start "message_id"
		[GrammarRule("message_id")]
		private void message_id(XElement parent)
		{
		    string canid = null;

		    try 
		    {
		        Match(input,CanId,Follow._CanId_in_message_id328); 

		        if ( input.LA(1) == TokenTypes.Down )
		        {
		            Match(input, TokenTypes.Down, null); 
		            PushFollow(Follow._number_in_message_id332);
		            canid=number();
		            PopFollow();

		            Match(input, TokenTypes.Up, null); 
		        }
		        DebugLocation(332, 30);
		        /* action */
		        {
		            parent.Add(new XAttribute("CanId", canid));
		        }
		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    return ;
		}
		// $ANTLR end "message_id"

		// $ANTLR start "message_name"
		[GrammarRule("message_name")]
		private void message_name(XElement parent)
		{
		    string name = null;

		    try 
		    {
		        Match(input,Name,Follow._Name_in_message_name351); 

		        if ( input.LA(1) == TokenTypes.Down )
		        {
		            Match(input, TokenTypes.Down, null); 
		            PushFollow(Follow._charString_in_message_name355);
		            name=charString();
		            PopFollow();

		            Match(input, TokenTypes.Up, null); 
		        }
		        DebugLocation(335, 31);
		        /* action */
		        {
		            parent.Add(new XAttribute("Name", name));
		        }
		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    return ;
		}
		// $ANTLR end "message_name"

		// $ANTLR start "message_size"
		[GrammarRule("message_size")]
		private void message_size(XElement parent)
		{
		    string length = null;

		    try 
		    {
		        Match(input,Length,Follow._Length_in_message_size374); 

		        if ( input.LA(1) == TokenTypes.Down )
		        {
		            Match(input, TokenTypes.Down, null); 
		            PushFollow(Follow._number_in_message_size378);
		            length=number();
		            PopFollow();

		            Match(input, TokenTypes.Up, null); 
		        }
		        DebugLocation(338, 32);
		        /* action */
		        {
		            parent.Add(new XAttribute("Length", length));
		        }
		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    return ;
		}
		// $ANTLR end "message_size"

		// $ANTLR start "transmitter"
		[GrammarRule("transmitter")]
		private void transmitter(XElement parent)
		{
		    string transmitter = null;

		    try 
		    {
		        Match(input,Transmitter,Follow._Transmitter_in_transmitter397); 

		        if ( input.LA(1) == TokenTypes.Down )
		        {
		            Match(input, TokenTypes.Down, null); 
		            PushFollow(Follow._charString_in_transmitter401);
		            transmitter=charString();
		            PopFollow();

		            Match(input, TokenTypes.Up, null); 
		        }
		        DebugLocation(341, 39);
		        /* action */
		        {
		            parent.Add(new XAttribute("Transmitter", transmitter ?? string.Empty));
		        }
		    }
		    catch ( RecognitionException re ) 
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    return ;
		}
		// $ANTLR end "transmitter"

		// $ANTLR start "signal"
		[GrammarRule("signal")]
		private void signal(XElement parent)
		{
		    XElement p = new XElement("Signal");  parent.Add(p);
		    try 
		    {
		        DebugEnterRule(GrammarFileName, "signal");
		        DebugLocation(343, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(345, 3);
		                Match(input,Signal,Follow._Signal_in_signal431); 

		                Match(input, TokenTypes.Down, null); 
		                DebugLocation(346, 3);
		                PushFollow(Follow._signal_name_in_signal440);
		                signal_name(p);
		                PopFollow();

		                DebugLocation(346, 19);
		                int alt14 = 2;
		                try 
		                {
		                    try 
		                    {
		                        DebugEnterSubRule(14);
		                        try
		                        {
		                            DebugEnterDecision(14, false);
		                            int LA14_0_ = input.LA(1);

		                            if ( (LA14_0_ == Multiplexer) )
		                            {
		                                alt14 = 1;
		                            }
		                        }
		                        finally 
		                        {
		                            DebugExitDecision(14);
		                        }
		                    }
		                    catch ( NoViableAltException nvae_ ) 
		                    {
		                        DebugRecognitionException(nvae_);
		                        throw;
		                    }
		                }
		                finally 
		                {
		                    DebugExitSubRule(14);
		                }
		                switch (alt14) 
		                {
		                    case 1 :
		                        DebugEnterAlt(1);
		                        {
		                            DebugLocation(346, 21);
		                            PushFollow(Follow._multiplexer_indicator_in_signal452);
		                            multiplexer_indicator(p);
		                            PopFollow();
		                        }
		                        break;
		                }

		                DebugLocation(347, 3);
		                PushFollow(Follow._start_bit_in_signal465);
		                start_bit(p);
		                PopFollow();

		                DebugLocation(348, 3);
		                PushFollow(Follow._signal_size_in_signal474);
		                signal_size(p);
		                PopFollow();

		                DebugLocation(349, 3);
		                PushFollow(Follow._byte_order_in_signal483);
		                byte_order(p);
		                PopFollow();

		                DebugLocation(350, 3);
		                PushFollow(Follow._factor_in_signal492);
		                factor(p);
		                PopFollow();

		                DebugLocation(351, 3);
		                PushFollow(Follow._offset_in_signal502);
		                offset(p);
		                PopFollow();

		                DebugLocation(352, 3);
		                PushFollow(Follow._value_type_in_signal512);
		                value_type(p);
		                PopFollow();

		                DebugLocation(353, 3);
		                PushFollow(Follow._minimum_in_signal521);
		                minimum(p);
		                PopFollow();

		                DebugLocation(354, 3);
		                PushFollow(Follow._maximum_in_signal531);
		                maximum(p);
		                PopFollow();

		                DebugLocation(355, 3);
		                PushFollow(Follow._unit_in_signal541);
		                unit(p);
		                PopFollow();

		                DebugLocation(356, 3);
		                PushFollow(Follow._receiver_in_signal551);
		                receiver(p);
		                PopFollow();

		                Match(input, TokenTypes.Up, null); 
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "signal");
		    }
		    return ;
		}
		// $ANTLR end "signal"

		// $ANTLR start "signal_name"
		[GrammarRule("signal_name")]
		private void signal_name(XElement parent)
		{
		    string name = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "signal_name");
		        DebugLocation(359, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(360, 4);
		                Match(input,Name,Follow._Name_in_signal_name574); 

		                if ( input.LA(1) == TokenTypes.Down )
		                {
		                    Match(input, TokenTypes.Down, null); 
		                    DebugLocation(360, 10);
		                    PushFollow(Follow._charString_in_signal_name578);
		                    name=charString();
		                    PopFollow();

		                    DebugLocation(360, 24);

		                    Match(input, TokenTypes.Up, null); 
		                }
		                DebugLocation(361, 4);
		                /* action */
		                {
		                    parent.Add(new XAttribute("Name", name));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "signal_name");
		    }
		    return ;
		}
		// $ANTLR end "signal_name"

		// $ANTLR start "multiplexer_indicator"
		[GrammarRule("multiplexer_indicator")]
		private void multiplexer_indicator(XElement parent)
		{
		    string m_value = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "multiplexer_indicator");
		        DebugLocation(364, 1);
		        try 
		        {
		            int alt25 = 2;
		            try 
		            {
		                DebugEnterDecision(25, false);
		                int LA25_0_ = input.LA(1);

		                if ( (LA25_0_ == Multiplexer) )
		                {
		                    int LA25_1_ = input.LA(2);

		                    if ( (LA25_1_ == DOWN) )
		                    {
		                        int LA25_2_ = input.LA(3);

		                        if ( (LA25_2_ == Type) )
		                        {
		                            int LA25_3_ = input.LA(4);

		                            if ( (LA25_3_ == DOWN) )
		                            {
		                                int LA25_4_ = input.LA(5);

		                                if ( (LA25_4_ == MuxSwitch) )
		                                {
		                                    alt25 = 1;
		                                }
		                                else if ( (LA25_4_ == Multiplexed) )
		                                {
		                                    alt25 = 2;
		                                }
		                                else 
		                                {
		                                    NoViableAltException nvae42 =
		                                        new NoViableAltException("", 9, 4, input);

		                                    DebugRecognitionException(nvae42);
		                                    throw nvae42;
		                                }
		                            }
		                            else 
		                            {
		                                NoViableAltException nvae41 =
		                                    new NoViableAltException("", 9, 3, input);

		                                DebugRecognitionException(nvae41);
		                                throw nvae41;
		                            }
		                        }
		                        else 
		                        {
		                            NoViableAltException nvae40 =
		                                new NoViableAltException("", 9, 2, input);

		                            DebugRecognitionException(nvae40);
		                            throw nvae40;
		                        }
		                    }
		                    else 
		                    {
		                        NoViableAltException nvae39 =
		                            new NoViableAltException("", 9, 1, input);

		                        DebugRecognitionException(nvae39);
		                        throw nvae39;
		                    }
		                }
		                else 
		                {
		                    NoViableAltException nvae38 =
		                        new NoViableAltException("", 9, 0, input);

		                    DebugRecognitionException(nvae38);
		                    throw nvae38;
		                }
		            }
		            finally 
		            {
		                DebugExitDecision(25);
		            }
		            switch (alt25) 
		            {
		                case 1 :
		                    DebugEnterAlt(1);
		                    {
		                        DebugLocation(366, 4);
		                        Match(input,Multiplexer,Follow._Multiplexer_in_multiplexer_indicator596); 

		                        Match(input, TokenTypes.Down, null); 
		                        DebugLocation(366, 16);
		                        Match(input,Type,Follow._Type_in_multiplexer_indicator599); 

		                        Match(input, TokenTypes.Down, null); 
		                        DebugLocation(366, 22);
		                        Match(input,MuxSwitch,Follow._MuxSwitch_in_multiplexer_indicator601); 

		                        Match(input, TokenTypes.Up, null); 

		                        Match(input, TokenTypes.Up, null); 
		                        DebugLocation(367, 4);
		                        /* action */
		                        {
		                            parent.Add(new XAttribute("MuxType", "MuxSwitch"));
		                        }
		                    }
		                    break;
		                case 2 :
		                    DebugEnterAlt(2);
		                    {
		                        DebugLocation(369, 4);
		                        Match(input,Multiplexer,Follow._Multiplexer_in_multiplexer_indicator622); 

		                        Match(input, TokenTypes.Down, null); 
		                        DebugLocation(369, 16);
		                        Match(input,Type,Follow._Type_in_multiplexer_indicator625); 

		                        Match(input, TokenTypes.Down, null); 
		                        DebugLocation(369, 22);
		                        Match(input,Multiplexed,Follow._Multiplexed_in_multiplexer_indicator627); 

		                        Match(input, TokenTypes.Up, null); 
		                        DebugLocation(369, 34);
		                        Match(input,Value,Follow._Value_in_multiplexer_indicator631); 

		                        if ( input.LA(1) == TokenTypes.Down )
		                        {
		                            Match(input, TokenTypes.Down, null); 
		                            DebugLocation(369, 41);
		                            PushFollow(Follow._number_in_multiplexer_indicator635);
		                            m_value=number();
		                            PopFollow();

		                            Match(input, TokenTypes.Up, null); 
		                        }

		                        Match(input, TokenTypes.Up, null); 
		                        DebugLocation(370, 4);
		                        /* action */
		                        {
		                            parent.Add(new XAttribute("MuxType", "Multiplexed"));
		                            parent.Add(new XAttribute("MuxValue", m_value));
		                        }
		                    }
		                    break;
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "multiplexer_indicator");
		    }
		    return ;
		}
		// $ANTLR end "multiplexer_indicator"

		// $ANTLR start "start_bit"
		[GrammarRule("start_bit")]
		private void start_bit(XElement parent)
		{
		    string bit = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "start_bit");
		        DebugLocation(373, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(374, 4);
		                Match(input,StartBit,Follow._StartBit_in_start_bit671); 

		                if ( input.LA(1) == TokenTypes.Down )
		                {
		                    Match(input, TokenTypes.Down, null); 
		                    DebugLocation(374, 12);
		                    PushFollow(Follow._number_in_start_bit675);
		                    bit=number();
		                    PopFollow();

		                    DebugLocation(374, 26);

		                    Match(input, TokenTypes.Up, null); 
		                }
		                DebugLocation(375, 4);
		                /* action */
		                {
		                    parent.Add(new XAttribute("StartBit", bit));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "start_bit");
		    }
		    return ;
		}
		// $ANTLR end "start_bit"

		// $ANTLR start "signal_size"
		[GrammarRule("signal_size")]
		private void signal_size(XElement parent)
		{
		    string size = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "signal_size");
		        DebugLocation(377, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(378, 4);
		                Match(input,SignalSize,Follow._SignalSize_in_signal_size693); 

		                if ( input.LA(1) == TokenTypes.Down )
		                {
		                    Match(input, TokenTypes.Down, null); 
		                    DebugLocation(378, 14);
		                    PushFollow(Follow._number_in_signal_size697);
		                    size=number();
		                    PopFollow();

		                    DebugLocation(378, 27);

		                    Match(input, TokenTypes.Up, null); 
		                }
		                DebugLocation(379, 4);
		                /* action */
		                {
		                    parent.Add(new XAttribute("SignalSize", size));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "signal_size");
		    }
		    return ;
		}
		// $ANTLR end "signal_size"

		// $ANTLR start "byte_order"
		[GrammarRule("byte_order")]
		private void byte_order(XElement parent)
		{
		    Antlr.Runtime.Tree.CommonTree ord = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "byte_order");
		        DebugLocation(381, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(382, 4);
		                Match(input,ByteOrder,Follow._ByteOrder_in_byte_order714); 

		                Match(input, TokenTypes.Down, null); 
		                DebugLocation(382, 15);
		                DebugEnterAlt(1);
		                {
		                    DebugLocation(382, 15);
		                    ord = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
		                    if ( input.LA(1) == BigEndian || input.LA(1) == LittleEndian ) 
		                    {
		                        input.Consume();
		                        state.errorRecovery = false;
		                    }
		                    else 
		                    {
		                        MismatchedSetException mse = new MismatchedSetException(null,input);
		                        DebugRecognitionException(mse);
		                        throw mse;
		                    }
		                }

		                Match(input, TokenTypes.Up, null); 
		                DebugLocation(383, 4);
		                /* action */
		                {
		                    parent.Add(new XAttribute("ByteOrder", ord));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "byte_order");
		    }
		    return ;
		}
		// $ANTLR end "byte_order"

		// $ANTLR start "value_type"
		[GrammarRule("value_type")]
		private void value_type(XElement parent)
		{
		    Antlr.Runtime.Tree.CommonTree ord = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "value_type");
		        DebugLocation(385, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(386, 4);
		                Match(input,ValueType,Follow._ValueType_in_value_type741); 

		                Match(input, TokenTypes.Down, null); 
		                DebugLocation(386, 14);
		                DebugEnterAlt(1);
		                {
		                    DebugLocation(386, 14);
		                    ord = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
		                    if ( input.LA(1) == Signed || input.LA(1) == Unsigned ) 
		                    {
		                        input.Consume();
		                        state.errorRecovery = false;
		                    }
		                    else 
		                    {
		                        MismatchedSetException mse = new MismatchedSetException(null,input);
		                        DebugRecognitionException(mse);
		                        throw mse;
		                    }
		                }

		                Match(input, TokenTypes.Up, null); 
		                DebugLocation(387, 4);
		                /* action */
		                {
		                    parent.Add(new XAttribute("ValueType", ord));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "value_type");
		    }
		    return ;
		}
		// $ANTLR end "value_type"

		// $ANTLR start "factor"
		[GrammarRule("factor")]
		private void factor(XElement parent)
		{
		    string factor = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "factor");
		        DebugLocation(389, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(390, 6);
		                Match(input,Factor,Follow._Factor_in_factor768); 

		                if ( input.LA(1) == TokenTypes.Down )
		                {
		                    Match(input, TokenTypes.Down, null); 
		                    DebugLocation(390, 13);
		                    PushFollow(Follow._anyNumber_in_factor772);
		                    factor=anyNumber();
		                    PopFollow();

		                    DebugLocation(390, 27);

		                    Match(input, TokenTypes.Up, null); 
		                }
		                DebugLocation(391, 6);
		                /* action */
		                {
		                    parent.Add(new XAttribute("Factor", factor));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "factor");
		    }
		    return ;
		}
		// $ANTLR end "factor"

		// $ANTLR start "offset"
		[GrammarRule("offset")]
		private void offset(XElement parent)
		{
		    string offset = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "offset");
		        DebugLocation(395, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(396, 6);
		                Match(input,Offset,Follow._Offset_in_offset790); 

		                if ( input.LA(1) == TokenTypes.Down )
		                {
		                    Match(input, TokenTypes.Down, null); 
		                    DebugLocation(396, 13);
		                    PushFollow(Follow._anyNumber_in_offset794);
		                    offset=anyNumber();
		                    PopFollow();

		                    DebugLocation(396, 27);

		                    Match(input, TokenTypes.Up, null); 
		                }
		                DebugLocation(397, 6);
		                /* action */
		                {
		                    parent.Add(new XAttribute("Offset", offset));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "offset");
		    }
		    return ;
		}
		// $ANTLR end "offset"

		// $ANTLR start "minimum"
		[GrammarRule("minimum")]
		private void minimum(XElement parent)
		{
		    string minimum = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "minimum");
		        DebugLocation(401, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(402, 6);
		                Match(input,Minimum,Follow._Minimum_in_minimum812); 

		                if ( input.LA(1) == TokenTypes.Down )
		                {
		                    Match(input, TokenTypes.Down, null); 
		                    DebugLocation(402, 14);
		                    PushFollow(Follow._anyNumber_in_minimum816);
		                    minimum=anyNumber();
		                    PopFollow();

		                    DebugLocation(402, 28);

		                    Match(input, TokenTypes.Up, null); 
		                }
		                DebugLocation(403, 6);
		                /* action */
		                {
		                    parent.Add(new XAttribute("Minimum", minimum));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "minimum");
		    }
		    return ;
		}
		// $ANTLR end "minimum"

		// $ANTLR start "maximum"
		[GrammarRule("maximum")]
		private void maximum(XElement parent)
		{
		    string maximum = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "maximum");
		        DebugLocation(407, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(408, 6);
		                Match(input,Maximum,Follow._Maximum_in_maximum835); 

		                if ( input.LA(1) == TokenTypes.Down )
		                {
		                    Match(input, TokenTypes.Down, null); 
		                    DebugLocation(408, 14);
		                    PushFollow(Follow._anyNumber_in_maximum839);
		                    maximum=anyNumber();
		                    PopFollow();

		                    DebugLocation(408, 28);

		                    Match(input, TokenTypes.Up, null); 
		                }
		                DebugLocation(409, 6);
		                /* action */
		                {
		                    parent.Add(new XAttribute("Maximum", maximum));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "maximum");
		    }
		    return ;
		}
		// $ANTLR end "maximum"

		// $ANTLR start "unit"
		[GrammarRule("unit")]
		private void unit(XElement parent)
		{
		    string unit = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "unit");
		        DebugLocation(411, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(412, 4);
		                Match(input,Unit,Follow._Unit_in_unit860); 

		                if ( input.LA(1) == TokenTypes.Down )
		                {
		                    Match(input, TokenTypes.Down, null); 
		                    DebugLocation(412, 10);
		                    PushFollow(Follow._charString_in_unit864);
		                    unit=charString();
		                    PopFollow();

		                    DebugLocation(412, 23);

		                    Match(input, TokenTypes.Up, null); 
		                }
		                DebugLocation(413, 4);
		                /* action */
		                {
		                    parent.Add(new XAttribute("Unit", unit ?? string.Empty));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "unit");
		    }
		    return ;
		}
		// $ANTLR end "unit"

		// $ANTLR start "receiver"
		[GrammarRule("receiver")]
		private void receiver(XElement parent)
		{
		    string receiver = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "receiver");
		        DebugLocation(416, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(417, 4);
		                Match(input,Receiver,Follow._Receiver_in_receiver882); 

		                if ( input.LA(1) == TokenTypes.Down )
		                {
		                    Match(input, TokenTypes.Down, null); 
		                    DebugLocation(417, 15);
		                    PushFollow(Follow._charString_in_receiver886);
		                    receiver=charString();
		                    PopFollow();

		                    DebugLocation(417, 28);

		                    Match(input, TokenTypes.Up, null); 
		                }
		                DebugLocation(418, 4);
		                /* action */
		                {
		                    parent.Add(new XAttribute("Receiver", receiver ?? string.Empty));
		                }
		            }
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "receiver");
		    }
		    return ;
		}
		// $ANTLR end "receiver"

		// $ANTLR start "anyNumber"
		[GrammarRule("anyNumber")]
		private string anyNumber()
		{
		    string  value = null;
		    string cstring = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "anyNumber");
		        DebugLocation(421, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(422, 6);
		                PushFollow(Follow._charString_in_anyNumber903);
		                cstring=charString();
		                PopFollow();
		            }
		            DebugLocation(422, 18);
		            value =  cstring ; 
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "anyNumber");
		    }
		    return value;
		}
		// $ANTLR end "anyNumber"

		// $ANTLR start "number"
		[GrammarRule("number")]
		private string number()
		{
		    string  value = null;
		    string cstring = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "number");
		        DebugLocation(424, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            {
		                DebugLocation(425, 6);
		                PushFollow(Follow._charString_in_number920);
		                cstring=charString();
		                PopFollow();
		            }
		            DebugLocation(425, 18);
		            value =  cstring ; 
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "number");
		    }
		    return value;
		}
		// $ANTLR end "number"

		// $ANTLR start "charString"
		[GrammarRule("charString")]
		private string charString()
		{
		    string  value = null;
		    Antlr.Runtime.Tree.CommonTree cstring = null;

		    try 
		    {
		        DebugEnterRule(GrammarFileName, "charString");
		        DebugLocation(427, 1);
		        try 
		        {
		            DebugEnterAlt(1);
		            try 
		            {
		                while (true)
		                {
		                    int alt26 = 2;
		                    try 
		                    {
		                        int LA26_0_ = input.LA(1);

		                        if ( ((LA26_0_ >= BigEndian && LA26_0_ <= T__77)) )
		                        {
		                            alt26 = 1;
		                        }
		                    }
		                    finally 
		                    {
		                        DebugExitSubRule(26);
		                    }

		                    if ( alt26 != 1 )
		                        break;

		                    DebugEnterAlt(1);
		                    DebugLocation(429, 93);
		                    cstring=(Antlr.Runtime.Tree.CommonTree)input.LT(1);
		                    if ( (input.LA(1) >= BigEndian && input.LA(1) <= T__77) ) 
		                    {
		                        input.Consume();
		                        state.errorRecovery = false;
		                    }
		                    else 
		                    {
		                        MismatchedSetException mse = new MismatchedSetException(null,input);
		                        DebugRecognitionException(mse);
		                        throw mse;
		                    }
		                }
		            }
		            finally 
		            {
		                DebugExitSubRule(26);
		            }
		            DebugLocation(429, 470);
		            value =  cstring.Text ; 
		        }
		        catch ( RecognitionException re ) 
		        {
		            ReportError(re);
		            Recover(input,re);
		        }
		    }
		    finally 
		    {
		        DebugExitRule(GrammarFileName, "charString");
		    }
		    return value;
		}
		// $ANTLR end "charString"

		public dbcTree( CommonTreeNodeStream ctns, TsMonitor tsMonitor) : this(ctns)
		{
		    m_tsMonitor = tsMonitor;
		}


		public void PrintInfo(string s)
		{
			m_tsMonitor.PrintLine(s);

		}

   	private static class Follow {
   		public static readonly BitSet _Root_in_dbc_file77 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _version_in_dbc_file80 = new BitSet(new ulong[]{0x0000000030200008UL});
   		public static readonly BitSet _new_symbols_in_dbc_file87 = new BitSet(new ulong[]{0x0000000020200008UL});
   		public static readonly BitSet _params_in_dbc_file92 = new BitSet(new ulong[]{0x0000000020200008UL});
   		public static readonly BitSet _message_in_dbc_file99 = new BitSet(new ulong[]{0x0000000000200008UL});
   		public static readonly BitSet _Version_in_version119 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _charString_in_version123 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _NewSymbols_in_new_symbols142 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _T_NSITEM_in_new_symbols145 = new BitSet(new ulong[]{0x0002000000000008UL});
   		public static readonly BitSet _networkNodes_in_params161 = new BitSet(new ulong[]{0x0000000000000002UL});
   		public static readonly BitSet _node_in_networkNodes191 = new BitSet(new ulong[]{0x0000000020000002UL});
   		public static readonly BitSet _Node_in_node208 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _charString_in_node212 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Message_in_message248 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _message_id_in_message259 = new BitSet(new ulong[]{0x0000000008000000UL});
   		public static readonly BitSet _message_name_in_message270 = new BitSet(new ulong[]{0x0000000000020000UL});
   		public static readonly BitSet _message_size_in_message280 = new BitSet(new ulong[]{0x0020000000000000UL});
   		public static readonly BitSet _transmitter_in_message290 = new BitSet(new ulong[]{0x0000001000000000UL});
   		public static readonly BitSet _signal_in_message301 = new BitSet(new ulong[]{0x0000001000000008UL});
   		public static readonly BitSet _CanId_in_message_id328 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _number_in_message_id332 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Name_in_message_name351 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _charString_in_message_name355 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Length_in_message_size374 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _number_in_message_size378 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Transmitter_in_transmitter397 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _charString_in_transmitter401 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Signal_in_signal431 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _signal_name_in_signal440 = new BitSet(new ulong[]{0x0000008001000000UL});
   		public static readonly BitSet _multiplexer_indicator_in_signal452 = new BitSet(new ulong[]{0x0000008000000000UL});
   		public static readonly BitSet _start_bit_in_signal465 = new BitSet(new ulong[]{0x0000002000000000UL});
   		public static readonly BitSet _signal_size_in_signal474 = new BitSet(new ulong[]{0x0000000000000040UL});
   		public static readonly BitSet _byte_order_in_signal483 = new BitSet(new ulong[]{0x0000000000008000UL});
   		public static readonly BitSet _factor_in_signal492 = new BitSet(new ulong[]{0x0000000080000000UL});
   		public static readonly BitSet _offset_in_signal502 = new BitSet(new ulong[]{0x1000000000000000UL});
   		public static readonly BitSet _value_type_in_signal512 = new BitSet(new ulong[]{0x0000000000400000UL});
   		public static readonly BitSet _minimum_in_signal521 = new BitSet(new ulong[]{0x0000000000100000UL});
   		public static readonly BitSet _maximum_in_signal531 = new BitSet(new ulong[]{0x0100000000000000UL});
   		public static readonly BitSet _unit_in_signal541 = new BitSet(new ulong[]{0x0000000200000000UL});
   		public static readonly BitSet _receiver_in_signal551 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Name_in_signal_name574 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _charString_in_signal_name578 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Multiplexer_in_multiplexer_indicator596 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _Type_in_multiplexer_indicator599 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _MuxSwitch_in_multiplexer_indicator601 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Multiplexer_in_multiplexer_indicator622 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _Type_in_multiplexer_indicator625 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _Multiplexed_in_multiplexer_indicator627 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Value_in_multiplexer_indicator631 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _number_in_multiplexer_indicator635 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _StartBit_in_start_bit671 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _number_in_start_bit675 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _SignalSize_in_signal_size693 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _number_in_signal_size697 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _ByteOrder_in_byte_order714 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _set_in_byte_order718 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _ValueType_in_value_type741 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _set_in_value_type745 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Factor_in_factor768 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _anyNumber_in_factor772 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Offset_in_offset790 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _anyNumber_in_offset794 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Minimum_in_minimum812 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _anyNumber_in_minimum816 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Maximum_in_maximum835 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _anyNumber_in_maximum839 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Unit_in_unit860 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _charString_in_unit864 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _Receiver_in_receiver882 = new BitSet(new ulong[]{0x0000000000000004UL});
   		public static readonly BitSet _charString_in_receiver886 = new BitSet(new ulong[]{0x0000000000000008UL});
   		public static readonly BitSet _charString_in_anyNumber903 = new BitSet(new ulong[]{0x0000000000000002UL});
   		public static readonly BitSet _charString_in_number920 = new BitSet(new ulong[]{0x0000000000000002UL});
   		public static readonly BitSet _set_in_charString940 = new BitSet(new ulong[]{0xFFFFFFFFFFFFFFE2UL,0x0000000000003FFFUL});
   	}

	}

}
