using System;
using Antlr.Runtime;

namespace Quavoria.CanDbcLib {

[System.CodeDom.Compiler.GeneratedCodeAttribute("ANTLR", "3.4")]
public class dbcLexer : Lexer {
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

    public dbcLexer() 
    {
    }
    public dbcLexer(ICharStream input)
		: this(input, new RecognizerSharedState()) {
    }
    public dbcLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state) {
    }
    
    override public string GrammarFileName
    {
    	get { return "C:\\Quavoria\\Devel\\CSharp\\Lib\\CsGeneral\\SyraNia\\AntlrGenerated\\dbc.g";} 
    }

    // $ANTLR start "APOS"
    [GrammarRule("APOS")]
    private void mAPOS() 
    {
    	try
    	{
    		int _type = APOS;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('\"'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "APOS"

    // $ANTLR start "MINUS"
    [GrammarRule("MINUS")]
    private void mMINUS() 
    {
    	try
    	{
    		int _type = MINUS;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('-'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "MINUS"

    // $ANTLR start "PLUS"
    [GrammarRule("PLUS")]
    private void mPLUS() 
    {
    	try
    	{
    		int _type = PLUS;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('+'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "PLUS"

    // $ANTLR start "T__63"
    [GrammarRule("T__63")]
    private void mT__63() 
    {
    	try
    	{
    		int _type = T__63;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('('); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__63"

    // $ANTLR start "T__64"
    [GrammarRule("T__64")]
    private void mT__64() 
    {
    	try
    	{
    		int _type = T__64;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(')'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__64"

    // $ANTLR start "T__65"
    [GrammarRule("T__65")]
    private void mT__65() 
    {
    	try
    	{
    		int _type = T__65;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(','); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__65"

    // $ANTLR start "T__66"
    [GrammarRule("T__66")]
    private void mT__66() 
    {
    	try
    	{
    		int _type = T__66;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(':'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__66"

    // $ANTLR start "T__67"
    [GrammarRule("T__67")]
    private void mT__67() 
    {
    	try
    	{
    		int _type = T__67;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(';'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__67"

    // $ANTLR start "T__68"
    [GrammarRule("T__68")]
    private void mT__68() 
    {
    	try
    	{
    		int _type = T__68;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('@'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__68"

    // $ANTLR start "T__69"
    [GrammarRule("T__69")]
    private void mT__69() 
    {
    	try
    	{
    		int _type = T__69;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("ENUM"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__69"

    // $ANTLR start "T__70"
    [GrammarRule("T__70")]
    private void mT__70() 
    {
    	try
    	{
    		int _type = T__70;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("FLOAT"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__70"

    // $ANTLR start "T__71"
    [GrammarRule("T__71")]
    private void mT__71() 
    {
    	try
    	{
    		int _type = T__71;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("HEX"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__71"

    // $ANTLR start "T__72"
    [GrammarRule("T__72")]
    private void mT__72() 
    {
    	try
    	{
    		int _type = T__72;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("INT"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__72"

    // $ANTLR start "T__73"
    [GrammarRule("T__73")]
    private void mT__73() 
    {
    	try
    	{
    		int _type = T__73;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('M'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__73"

    // $ANTLR start "T__74"
    [GrammarRule("T__74")]
    private void mT__74() 
    {
    	try
    	{
    		int _type = T__74;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("STRING"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__74"

    // $ANTLR start "T__75"
    [GrammarRule("T__75")]
    private void mT__75() 
    {
    	try
    	{
    		int _type = T__75;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('['); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__75"

    // $ANTLR start "T__76"
    [GrammarRule("T__76")]
    private void mT__76() 
    {
    	try
    	{
    		int _type = T__76;
    		int _channel = DefaultTokenChannel;
    		{
    		Match(']'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__76"

    // $ANTLR start "T__77"
    [GrammarRule("T__77")]
    private void mT__77() 
    {
    	try
    	{
    		int _type = T__77;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('|'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T__77"

    // $ANTLR start "T_BO"
    [GrammarRule("T_BO")]
    private void mT_BO() 
    {
    	try
    	{
    		int _type = T_BO;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("BO_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_BO"

    // $ANTLR start "T_VERSION"
    [GrammarRule("T_VERSION")]
    private void mT_VERSION() 
    {
    	try
    	{
    		int _type = T_VERSION;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("VERSION"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_VERSION"

    // $ANTLR start "T_NS"
    [GrammarRule("T_NS")]
    private void mT_NS() 
    {
    	try
    	{
    		int _type = T_NS;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("NS_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_NS"

    // $ANTLR start "T_BS"
    [GrammarRule("T_BS")]
    private void mT_BS() 
    {
    	try
    	{
    		int _type = T_BS;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("BS_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_BS"

    // $ANTLR start "T_BU"
    [GrammarRule("T_BU")]
    private void mT_BU() 
    {
    	try
    	{
    		int _type = T_BU;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("BU_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_BU"

    // $ANTLR start "T_SG"
    [GrammarRule("T_SG")]
    private void mT_SG() 
    {
    	try
    	{
    		int _type = T_SG;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("SG_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_SG"

    // $ANTLR start "T_CM"
    [GrammarRule("T_CM")]
    private void mT_CM() 
    {
    	try
    	{
    		int _type = T_CM;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("CM_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_CM"

    // $ANTLR start "T_EV"
    [GrammarRule("T_EV")]
    private void mT_EV() 
    {
    	try
    	{
    		int _type = T_EV;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("EV_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_EV"

    // $ANTLR start "T_BA"
    [GrammarRule("T_BA")]
    private void mT_BA() 
    {
    	try
    	{
    		int _type = T_BA;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("BA_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_BA"

    // $ANTLR start "T_BA_DEF"
    [GrammarRule("T_BA_DEF")]
    private void mT_BA_DEF() 
    {
    	try
    	{
    		int _type = T_BA_DEF;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("BA_DEF_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_BA_DEF"

    // $ANTLR start "T_BA_DEF_DEF"
    [GrammarRule("T_BA_DEF_DEF")]
    private void mT_BA_DEF_DEF() 
    {
    	try
    	{
    		int _type = T_BA_DEF_DEF;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("BA_DEF_DEF_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_BA_DEF_DEF"

    // $ANTLR start "T_VAL"
    [GrammarRule("T_VAL")]
    private void mT_VAL() 
    {
    	try
    	{
    		int _type = T_VAL;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("VAL_"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_VAL"

    // $ANTLR start "T_NSITEM"
    [GrammarRule("T_NSITEM")]
    private void mT_NSITEM() 
    {
    	try
    	{
    		int _type = T_NSITEM;
    		int _channel = DefaultTokenChannel;
    		int alt1 = 24;
    		switch ( input.LA(1) )
    		{
    		case 'N':
    			{
    			alt1 = 1;
    			}
    			break;
    		case 'C':
    			{
    			int LA1_2 = input.LA(2);

    			if ( (LA1_2 == 'A') )
    			{
    				int LA1_9 = input.LA(3);

    				if ( (LA1_9 == 'T') )
    				{
    					int LA1_17 = input.LA(4);

    					if ( (LA1_17 == '_') )
    					{
    						if ( (input.LA(5) == 'D') )
    						{
    						    alt1 = 2;
    						}
    						else 
    						{
    						    alt1 = 3;
    						}
    					}
    					else 
    					{
    					    NoViableAltException nvae =
    					        new NoViableAltException("", 1, 17, input);

    					    throw nvae;
    					}
    				}
    				else 
    				{
    				    NoViableAltException nvae =
    				        new NoViableAltException("", 1, 9, input);

    				    throw nvae;
    				}
    			}
    			else 
    			{
    			    NoViableAltException nvae =
    			        new NoViableAltException("", 1, 2, input);

    			    throw nvae;
    			}
    			}
    			break;
    		case 'F':
    			{
    			alt1 = 4;
    			}
    			break;
    		case 'E':
    			{
    			int LA1_4 = input.LA(2);

    			if ( (LA1_4 == 'V') )
    			{
    			    alt1 = 5;
    			}
    			else if ( (LA1_4 == 'N') )
    			{
    			    alt1 = 6;
    			}
    			else 
    			{
    			    NoViableAltException nvae =
    			        new NoViableAltException("", 1, 4, input);

    			    throw nvae;
    			}
    			}
    			break;
    		case 'S':
    			{
    			int LA1_5 = input.LA(2);

    			if ( (LA1_5 == 'G') )
    			{
    				int LA1_12 = input.LA(3);

    				if ( (LA1_12 == 'T') )
    				{
    					if ( (input.LA(4) == 'Y') )
    					{
    						if ( (input.LA(5) == 'P') )
    						{
    							if ( (input.LA(6) == 'E') )
    							{
    								if ( (input.LA(7) == '_') )
    								{
    									if ( (input.LA(8) == 'V') )
    									{
    									    alt1 = 8;
    									}
    									else 
    									{
    									    alt1 = 7;
    									}
    								}
    								else 
    								{
    								    NoViableAltException nvae =
    								        new NoViableAltException("", 1, 40, input);

    								    throw nvae;
    								}
    							}
    							else 
    							{
    							    NoViableAltException nvae =
    							        new NoViableAltException("", 1, 35, input);

    							    throw nvae;
    							}
    						}
    						else 
    						{
    						    NoViableAltException nvae =
    						        new NoViableAltException("", 1, 24, input);

    						    throw nvae;
    						}
    					}
    					else 
    					{
    					    NoViableAltException nvae =
    					        new NoViableAltException("", 1, 18, input);

    					    throw nvae;
    					}
    				}
    				else if ( (LA1_12 == '_') )
    				{
    				    alt1 = 24;
    				}
    				else 
    				{
    				    NoViableAltException nvae =
    				        new NoViableAltException("", 1, 12, input);

    				    throw nvae;
    				}
    			}
    			else if ( (LA1_5 == 'I') )
    			{
    				if ( (input.LA(3) == 'G') )
    				{
    					int LA1_20 = input.LA(4);

    					if ( (LA1_20 == '_') )
    					{
    						switch ( input.LA(5) )
    						{
    						case 'T':
    							{
    							alt1 = 11;
    							}
    							break;
    						case 'G':
    							{
    							alt1 = 13;
    							}
    							break;
    						case 'V':
    							{
    							alt1 = 14;
    							}
    							break;
    						default:
    							{
    								NoViableAltException nvae =
    								    new NoViableAltException("", 1, 25, input);

    								throw nvae;
    							}
    						}
    					}
    					else if ( (LA1_20 == 'T') )
    					{
    					    alt1 = 15;
    					}
    					else 
    					{
    					    NoViableAltException nvae =
    					        new NoViableAltException("", 1, 20, input);

    					    throw nvae;
    					}
    				}
    				else 
    				{
    				    NoViableAltException nvae =
    				        new NoViableAltException("", 1, 13, input);

    				    throw nvae;
    				}
    			}
    			else 
    			{
    			    NoViableAltException nvae =
    			        new NoViableAltException("", 1, 5, input);

    			    throw nvae;
    			}
    			}
    			break;
    		case 'B':
    			{
    			switch ( input.LA(2) )
    			{
    			case 'A':
    				{
    				if ( (input.LA(3) == '_') )
    				{
    					switch ( input.LA(4) )
    					{
    					case 'D':
    						{
    						if ( (input.LA(5) == 'E') )
    						{
    							if ( (input.LA(6) == 'F') )
    							{
    								if ( (input.LA(7) == '_') )
    								{
    									switch ( input.LA(8) )
    									{
    									case 'S':
    										{
    										alt1 = 9;
    										}
    										break;
    									case 'R':
    										{
    										alt1 = 17;
    										}
    										break;
    									case 'D':
    										{
    										alt1 = 19;
    										}
    										break;
    									default:
    										{
    											NoViableAltException nvae =
    											    new NoViableAltException("", 1, 43, input);

    											throw nvae;
    										}
    									}
    								}
    								else 
    								{
    								    NoViableAltException nvae =
    								        new NoViableAltException("", 1, 41, input);

    								    throw nvae;
    								}
    							}
    							else 
    							{
    							    NoViableAltException nvae =
    							        new NoViableAltException("", 1, 39, input);

    							    throw nvae;
    							}
    						}
    						else 
    						{
    						    NoViableAltException nvae =
    						        new NoViableAltException("", 1, 27, input);

    						    throw nvae;
    						}
    						}
    						break;
    					case 'S':
    						{
    						alt1 = 10;
    						}
    						break;
    					case 'R':
    						{
    						alt1 = 18;
    						}
    						break;
    					default:
    						{
    							NoViableAltException nvae =
    							    new NoViableAltException("", 1, 21, input);

    							throw nvae;
    						}
    					}
    				}
    				else 
    				{
    				    NoViableAltException nvae =
    				        new NoViableAltException("", 1, 14, input);

    				    throw nvae;
    				}
    				}
    				break;
    			case 'O':
    				{
    				alt1 = 16;
    				}
    				break;
    			case 'U':
    				{
    				if ( (input.LA(3) == '_') )
    				{
    					switch ( input.LA(4) )
    					{
    					case 'S':
    						{
    						alt1 = 20;
    						}
    						break;
    					case 'E':
    						{
    						alt1 = 22;
    						}
    						break;
    					case 'B':
    						{
    						alt1 = 23;
    						}
    						break;
    					default:
    						{
    							NoViableAltException nvae =
    							    new NoViableAltException("", 1, 22, input);

    							throw nvae;
    						}
    					}
    				}
    				else 
    				{
    				    NoViableAltException nvae =
    				        new NoViableAltException("", 1, 16, input);

    				    throw nvae;
    				}
    				}
    				break;
    			default:
    				{
    					NoViableAltException nvae =
    					    new NoViableAltException("", 1, 6, input);

    					throw nvae;
    				}
    			}

    			}
    			break;
    		case 'V':
    			{
    			alt1 = 12;
    			}
    			break;
    		default:
    			alt1 = 21;break;
    		}

    		switch (alt1) 
    		{
    		   case 1 :
    		       {
    		       Match("NS_DESC_"); 


    		       }
    		       break;
    		   case 2 :
    		       {
    		       Match("CAT_DEF_"); 


    		       }
    		       break;
    		   case 3 :
    		       {
    		       Match("CAT_"); 


    		       }
    		       break;
    		   case 4 :
    		       {
    		       Match("FILTER"); 


    		       }
    		       break;
    		   case 5 :
    		       {
    		       Match("EV_DATA_"); 


    		       }
    		       break;
    		   case 6 :
    		       {
    		       Match("ENVVAR_DATA_"); 


    		       }
    		       break;
    		   case 7 :
    		       {
    		       Match("SGTYPE_"); 


    		       }
    		       break;
    		   case 8 :
    		       {
    		       Match("SGTYPE_VAL_"); 


    		       }
    		       break;
    		   case 9 :
    		       {
    		       Match("BA_DEF_SGTYPE_"); 


    		       }
    		       break;
    		   case 10 :
    		       {
    		       Match("BA_SGTYPE_"); 


    		       }
    		       break;
    		   case 11 :
    		       {
    		       Match("SIG_TYPE_REF_"); 


    		       }
    		       break;
    		   case 12 :
    		       {
    		       Match("VAL_TABLE_"); 


    		       }
    		       break;
    		   case 13 :
    		       {
    		       Match("SIG_GROUP_"); 


    		       }
    		       break;
    		   case 14 :
    		       {
    		       Match("SIG_VALTYPE_"); 


    		       }
    		       break;
    		   case 15 :
    		       {
    		       Match("SIGTYPE_VALTYPE_"); 


    		       }
    		       break;
    		   case 16 :
    		       {
    		       Match("BO_TX_BU_"); 


    		       }
    		       break;
    		   case 17 :
    		       {
    		       Match("BA_DEF_REL_"); 


    		       }
    		       break;
    		   case 18 :
    		       {
    		       Match("BA_REL_"); 


    		       }
    		       break;
    		   case 19 :
    		       {
    		       Match("BA_DEF_DEF_REL_"); 


    		       }
    		       break;
    		   case 20 :
    		       {
    		       Match("BU_SG_REL_"); 


    		       }
    		       break;
    		   case 21 :
    		       break;
    		   case 22 :
    		       {
    		       Match("BU_EV_REL_"); 


    		       }
    		       break;
    		   case 23 :
    		       {
    		       Match("BU_BO_REL_"); 


    		       }
    		       break;
    		   case 24 :
    		       {
    		       Match("SG_MUL_VAL_"); 


    		       }
    		       break;
    		}
    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "T_NSITEM"

    // $ANTLR start "NUMBER"
    [GrammarRule("NUMBER")]
    private void mNUMBER() 
    {
    	try
    	{
    		int _type = NUMBER;
    		int _channel = DefaultTokenChannel;
    		{
    		int alt2 = 2;
    		int LA2_0 = input.LA(1);

    		if ( (LA2_0 == '+' || LA2_0 == '-') )
    		{
    		    alt2 = 1;
    		}
    		switch (alt2) 
    		{
    		    case 1 :
    		        {
    		        input.Consume();

    		        }
    		        break;

    		}

    		int cnt3 = 0;
    		while (true) 
    		{
    		    int alt3 = 2;
    		    int LA3_0 = input.LA(1);

    		    if ( ((LA3_0 >= '0' && LA3_0 <= '9') || (LA3_0 >= 'A' && LA3_0 <= 'F') || (LA3_0 >= 'a' && LA3_0 <= 'f')) )
    		    {
    		        alt3 = 1;
    		    }

    		    if ( alt3 != 1 )
    		    {
    		        if ( cnt3 >= 1 ) break;
    		        EarlyExitException eee3 =
    		            new EarlyExitException(3, input);
    		        throw eee3;
    		    }
    		    input.Consume();
    		    cnt3++;
    		}

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "NUMBER"

    // $ANTLR start "VECTOR_NODE"
    [GrammarRule("VECTOR_NODE")]
    private void mVECTOR_NODE() 
    {
    	try
    	{
    		int _type = VECTOR_NODE;
    		int _channel = DefaultTokenChannel;
    		{
    		Match("Vector__XXX"); 


    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "VECTOR_NODE"

    // $ANTLR start "C_IDENTIFIER"
    [GrammarRule("C_IDENTIFIER")]
    private void mC_IDENTIFIER() 
    {
    	try
    	{
    		int _type = C_IDENTIFIER;
    		int _channel = DefaultTokenChannel;
    		{
    		if ( (input.LA(1) >= 'A' && input.LA(1) <= 'Z') || input.LA(1) == '_' || (input.LA(1) >= 'a' && input.LA(1) <= 'z') ) 
    		{
    		    input.Consume();
    		}
    		else 
    		{
    		    MismatchedSetException mse = new MismatchedSetException(null,input);
    		    Recover(mse);
    		    throw mse;}

    		while (true) 
    		{
    		    int alt4 = 2;
    		    int LA4_0 = input.LA(1);

    		    if ( ((LA4_0 >= '0' && LA4_0 <= '9') || (LA4_0 >= 'A' && LA4_0 <= 'Z') || LA4_0 == '_' || (LA4_0 >= 'a' && LA4_0 <= 'z')) )
    		    {
    		        alt4 = 1;
    		    }

    		    if ( alt4 != 1 ) break;
    		    input.Consume();
    		}

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "C_IDENTIFIER"

    // $ANTLR start "CHAR_STRING"
    [GrammarRule("CHAR_STRING")]
    private void mCHAR_STRING() 
    {
    	try
    	{
    		int _type = CHAR_STRING;
    		int _channel = DefaultTokenChannel;
    		{
    		mAPOS(); 
    		while (true) 
    		{
    		    int alt5 = 2;
    		    int LA5_0 = input.LA(1);

    		    if ( ((LA5_0 >= '\u0000' && LA5_0 <= '!') || (LA5_0 >= '#' && LA5_0 <= '\uFFFF')) )
    		    {
    		        alt5 = 1;
    		    }

    		    if ( alt5 != 1 ) break;
    		    input.Consume();
    		}

    		mAPOS(); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "CHAR_STRING"

    // $ANTLR start "STRING"
    [GrammarRule("STRING")]
    private void mSTRING() 
    {
    	try
    	{
    		int _type = STRING;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('\"'); 
    		bool more6 = true;
    		while (more6) 
    		{
    		    int alt6 = 3;
    		    int LA6_0 = input.LA(1);

    		    if ( (LA6_0 == '\\') )
    		    {
    		        alt6 = 1;
    		    }
    		    else if ( ((LA6_0 >= '\u0000' && LA6_0 <= '!') || (LA6_0 >= '#' && LA6_0 <= '[') || (LA6_0 >= ']' && LA6_0 <= '\uFFFF')) )
    		    {
    		        alt6 = 2;
    		    }


    		    switch (alt6) 
    			{
    				case 1 :
    				    {
    				    mESC_SEQ(); 

    				    }
    				    break;
    				case 2 :
    				    {
    				    input.Consume();

    				    }
    				    break;

    				default:
    				    more6 = false;
    				    break;
    			}
    		}

    		Match('\"'); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "STRING"

    // $ANTLR start "CHAR"
    [GrammarRule("CHAR")]
    private void mCHAR() 
    {
    	try
    	{
    		int _type = CHAR;
    		int _channel = DefaultTokenChannel;
    		{
    		Match('\''); 
    		int alt7 = 2;
    		int LA7_0 = input.LA(1);

    		if ( (LA7_0 == '\\') )
    		{
    		    alt7 = 1;
    		}
    		else if ( ((LA7_0 >= '\u0000' && LA7_0 <= '&') || (LA7_0 >= '(' && LA7_0 <= '[') || (LA7_0 >= ']' && LA7_0 <= '\uFFFF')) )
    		{
    		    alt7 = 2;
    		}
    		else 
    		{
    		    NoViableAltException nvae =
    		        new NoViableAltException("", 7, 0, input);

    		    throw nvae;
    		}
    		switch (alt7) 
    		{
    		    case 1 :
    		        {
    		        mESC_SEQ(); 

    		        }
    		        break;
    		    case 2 :
    		        {
    		        input.Consume();

    		        }
    		        break;

    		}

    		Match('\''); 

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "CHAR"

    // $ANTLR start "HEX_DIGIT"
    [GrammarRule("HEX_DIGIT")]
    private void mHEX_DIGIT() 
    {
    	try
    	{
    		{
    		if ( (input.LA(1) >= '0' && input.LA(1) <= '9') || (input.LA(1) >= 'A' && input.LA(1) <= 'F') || (input.LA(1) >= 'a' && input.LA(1) <= 'f') ) 
    		{
    		    input.Consume();
    		}
    		else 
    		{
    		    MismatchedSetException mse = new MismatchedSetException(null,input);
    		    Recover(mse);
    		    throw mse;}


    		}

    		
        }
		finally 
    	{
        }
    }
    // $ANTLR end "HEX_DIGIT"

    // $ANTLR start "ESC_SEQ"
    [GrammarRule("ESC_SEQ")]
    private void mESC_SEQ() 
    {
    	try
    	{
    		int alt8 = 3;
    		int LA8_0 = input.LA(1);

    		if ( (LA8_0 == '\\') )
    		{
    			switch ( input.LA(2) )
    			{
    			case '\"':
    			case '\'':
    			case '\\':
    			case 'b':
    			case 'f':
    			case 'n':
    			case 'r':
    			case 't':
    				{
    				alt8 = 1;
    				}
    				break;
    			case 'u':
    				{
    				alt8 = 2;
    				}
    				break;
    			case '0':
    			case '1':
    			case '2':
    			case '3':
    			case '4':
    			case '5':
    			case '6':
    			case '7':
    				{
    				alt8 = 3;
    				}
    				break;
    			default:
    				{
    					NoViableAltException nvae =
    					    new NoViableAltException("", 8, 1, input);

    					throw nvae;
    				}
    			}

    		}
    		else 
    		{
    		    NoViableAltException nvae =
    		        new NoViableAltException("", 8, 0, input);

    		    throw nvae;
    		}
    		switch (alt8) 
    		{
    		    case 1 :
    		        {
    		        Match('\\'); 
    		        input.Consume();

    		        }
    		        break;
    		    case 2 :
    		        {
    		        mUNICODE_ESC(); 

    		        }
    		        break;
    		    case 3 :
    		        {
    		        mOCTAL_ESC(); 

    		        }
    		        break;

    		}
        }
		finally 
    	{
        }
    }
    // $ANTLR end "ESC_SEQ"

    // $ANTLR start "OCTAL_ESC"
    [GrammarRule("OCTAL_ESC")]
    private void mOCTAL_ESC() 
    {
    	try
    	{
    		int alt9 = 3;
    		int LA9_0 = input.LA(1);

    		if ( (LA9_0 == '\\') )
    		{
    			int LA9_1 = input.LA(2);

    			if ( ((LA9_1 >= '0' && LA9_1 <= '3')) )
    			{
    				int LA9_2 = input.LA(3);

    				if ( ((LA9_2 >= '0' && LA9_2 <= '7')) )
    				{
    					int LA9_4 = input.LA(4);

    					if ( ((LA9_4 >= '0' && LA9_4 <= '7')) )
    					{
    					    alt9 = 1;
    					}
    					else 
    					{
    					    alt9 = 2;}
    				}
    				else 
    				{
    				    alt9 = 3;}
    			}
    			else if ( ((LA9_1 >= '4' && LA9_1 <= '7')) )
    			{
    				int LA9_3 = input.LA(3);

    				if ( ((LA9_3 >= '0' && LA9_3 <= '7')) )
    				{
    				    alt9 = 2;
    				}
    				else 
    				{
    				    alt9 = 3;}
    			}
    			else 
    			{
    			    NoViableAltException nvae =
    			        new NoViableAltException("", 9, 1, input);

    			    throw nvae;
    			}
    		}
    		else 
    		{
    		    NoViableAltException nvae =
    		        new NoViableAltException("", 9, 0, input);

    		    throw nvae;
    		}
    		switch (alt9) 
    		{
    		    case 1 :
    		        {
    		        Match('\\'); 
    		        input.Consume();
    		        input.Consume();
    		        input.Consume();

    		        }
    		        break;
    		    case 2 :
    		        {
    		        Match('\\'); 
    		        input.Consume();
    		        input.Consume();

    		        }
    		        break;
    		    case 3 :
    		        {
    		        Match('\\'); 
    		        input.Consume();

    		        }
    		        break;

    		}
        }
		finally 
    	{
        }
    }
    // $ANTLR end "OCTAL_ESC"

    // $ANTLR start "UNICODE_ESC"
    [GrammarRule("UNICODE_ESC")]
    private void mUNICODE_ESC() 
    {
    	try
    	{
    		{
    		Match('\\'); 
    		Match('u'); 
    		mHEX_DIGIT(); 
    		mHEX_DIGIT(); 
    		mHEX_DIGIT(); 
    		mHEX_DIGIT(); 

    		}

    		
        }
		finally 
    	{
        }
    }
    // $ANTLR end "UNICODE_ESC"

    // $ANTLR start "WS"
    [GrammarRule("WS")]
    private void mWS() 
    {
    	try
    	{
    		int _type = WS;
    		int _channel = DefaultTokenChannel;
    		{
    		if ( (input.LA(1) >= '\t' && input.LA(1) <= '\n') || input.LA(1) == '\r' || input.LA(1) == ' ' ) 
    		{
    		    input.Consume();
    		}
    		else 
    		{
    		    MismatchedSetException mse = new MismatchedSetException(null,input);
    		    Recover(mse);
    		    throw mse;}

    		_channel = Hidden;

    		}

    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "WS"

    // $ANTLR start "DIGIT"
    [GrammarRule("DIGIT")]
    private void mDIGIT() 
    {
    	try
    	{
    		{
    		if ( (input.LA(1) >= '0' && input.LA(1) <= '9') ) 
    		{
    		    input.Consume();
    		}
    		else 
    		{
    		    MismatchedSetException mse = new MismatchedSetException(null,input);
    		    Recover(mse);
    		    throw mse;}


    		}

    		
        }
		finally 
    	{
        }
    }
    // $ANTLR end "DIGIT"

    // $ANTLR start "DOUBLE"
    [GrammarRule("DOUBLE")]
    private void mDOUBLE()
    {   
    	try
    	{
    		int _type = DOUBLE;
    		int _channel = DefaultTokenChannel;
    		int alt19 = 3;
    		try 
    		{
    		    alt19 = dfa19.Predict(input);
    		}
    		catch (NoViableAltException) 
    		{
    		    throw;
    		}

    		switch (alt19) 
    		{
    		   case 1 :
    		       {
    		       int alt10 = 2;
    		       int LA10_0 = input.LA(1);

    		       if ( (LA10_0 == '+' || LA10_0 == '-') )
    		       {
    		           alt10 = 1;
    		       }
    		       switch (alt10) 
    		       {
    		           case 1 :
    		               {
    		               input.Consume();

    		               }
    		               break;

    		       }

    		       int cnt11 = 0;
    		       while (true) 
    		       {
    		           int alt11 = 2;
    		           int LA11_0 = input.LA(1);

    		           if ( ((LA11_0 >= '0' && LA11_0 <= '9')) )
    		           {
    		               alt11 = 1;
    		           }

    		           if ( alt11 != 1 )
    		           {
    		               if ( cnt11 >= 1 ) break;
    		               EarlyExitException eee11 =
    		                   new EarlyExitException(11, input);
    		               throw eee11;
    		           }
    		           input.Consume();
    		           cnt11++;
    		       }

    		       Match('.'); 
    		       while (true) 
    		       {
    		           int alt12 = 2;
    		           int LA12_0 = input.LA(1);

    		           if ( ((LA12_0 >= '0' && LA12_0 <= '9')) )
    		           {
    		               alt12 = 1;
    		           }

    		           if ( alt12 != 1 ) break;
    		           input.Consume();
    		       }

    		       int alt13 = 2;
    		       int LA13_0 = input.LA(1);

    		       if ( (LA13_0 == 'E' || LA13_0 == 'e') )
    		       {
    		           alt13 = 1;
    		       }
    		       switch (alt13) 
    		       {
    		           case 1 :
    		               {
    		               mEXPONENT(); 

    		               }
    		               break;

    		       }


    		       }
    		       break;
    		   case 2 :
    		       {
    		       int alt14 = 2;
    		       int LA14_0 = input.LA(1);

    		       if ( (LA14_0 == '+' || LA14_0 == '-') )
    		       {
    		           alt14 = 1;
    		       }
    		       switch (alt14) 
    		       {
    		           case 1 :
    		               {
    		               input.Consume();

    		               }
    		               break;

    		       }

    		       Match('.'); 
    		       int cnt15 = 0;
    		       while (true) 
    		       {
    		           int alt15 = 2;
    		           int LA15_0 = input.LA(1);

    		           if ( ((LA15_0 >= '0' && LA15_0 <= '9')) )
    		           {
    		               alt15 = 1;
    		           }

    		           if ( alt15 != 1 )
    		           {
    		               if ( cnt15 >= 1 ) break;
    		               EarlyExitException eee15 =
    		                   new EarlyExitException(15, input);
    		               throw eee15;
    		           }
    		           input.Consume();
    		           cnt15++;
    		       }

    		       int alt16 = 2;
    		       int LA16_0 = input.LA(1);

    		       if ( (LA16_0 == 'E' || LA16_0 == 'e') )
    		       {
    		           alt16 = 1;
    		       }
    		       switch (alt16) 
    		       {
    		           case 1 :
    		               {
    		               mEXPONENT(); 

    		               }
    		               break;

    		       }


    		       }
    		       break;
    		   case 3 :
    		       {
    		       int alt17 = 2;
    		       int LA17_0 = input.LA(1);

    		       if ( (LA17_0 == '+' || LA17_0 == '-') )
    		       {
    		           alt17 = 1;
    		       }
    		       switch (alt17) 
    		       {
    		           case 1 :
    		               {
    		               input.Consume();

    		               }
    		               break;

    		       }

    		       int cnt18 = 0;
    		       while (true) 
    		       {
    		           int alt18 = 2;
    		           int LA18_0 = input.LA(1);

    		           if ( ((LA18_0 >= '0' && LA18_0 <= '9')) )
    		           {
    		               alt18 = 1;
    		           }

    		           if ( alt18 != 1 )
    		           {
    		               if ( cnt18 >= 1 ) break;
    		               EarlyExitException eee18 =
    		                   new EarlyExitException(18, input);
    		               throw eee18;
    		           }
    		           input.Consume();
    		           cnt18++;
    		       }

    		       mEXPONENT(); 

    		       }
    		       break;

    		}
    		state.type = _type;
    		state.channel = _channel;
        }
		finally 
    	{
        }
    }
    // $ANTLR end "DOUBLE"

    // $ANTLR start "EXPONENT"
    [GrammarRule("EXPONENT")]
    private void mEXPONENT() 
    {
    	try
    	{
    		{
    		if ( input.LA(1) == 'E' || input.LA(1) == 'e' ) 
    		{
    		    input.Consume();
    		}
    		else 
    		{
    		    MismatchedSetException mse = new MismatchedSetException(null,input);
    		    Recover(mse);
    		    throw mse;}

    		int alt20 = 2;
    		int LA20_0 = input.LA(1);

    		if ( (LA20_0 == '+' || LA20_0 == '-') )
    		{
    		    alt20 = 1;
    		}
    		switch (alt20) 
    		{
    		    case 1 :
    		        {
    		        input.Consume();

    		        }
    		        break;

    		}

    		int cnt21 = 0;
    		while (true) 
    		{
    		    int alt21 = 2;
    		    int LA21_0 = input.LA(1);

    		    if ( ((LA21_0 >= '0' && LA21_0 <= '9')) )
    		    {
    		        alt21 = 1;
    		    }

    		    if ( alt21 != 1 )
    		    {
    		        if ( cnt21 >= 1 ) break;
    		        EarlyExitException eee21 =
    		            new EarlyExitException(21, input);
    		        throw eee21;
    		    }
    		    input.Consume();
    		    cnt21++;
    		}

    		}

    		
        }
		finally 
    	{
        }
    }
    // $ANTLR end "EXPONENT"

    override public void mTokens()
    {
        int alt22 = 39;
        try 
    	{
    	    alt22 = dfa22.Predict(input);
    	}
    	catch (NoViableAltException) 
    	{
    	    throw;
    	}
        
        switch (alt22) 
    	{
    	   case 1 :
    	       {
    	       mAPOS(); 

    	       }
    	       break;
    	   case 2 :
    	       {
    	       mMINUS(); 

    	       }
    	       break;
    	   case 3 :
    	       {
    	       mPLUS(); 

    	       }
    	       break;
    	   case 4 :
    	       {
    	       mT__63(); 

    	       }
    	       break;
    	   case 5 :
    	       {
    	       mT__64(); 

    	       }
    	       break;
    	   case 6 :
    	       {
    	       mT__65(); 

    	       }
    	       break;
    	   case 7 :
    	       {
    	       mT__66(); 

    	       }
    	       break;
    	   case 8 :
    	       {
    	       mT__67(); 

    	       }
    	       break;
    	   case 9 :
    	       {
    	       mT__68(); 

    	       }
    	       break;
    	   case 10 :
    	       {
    	       mT__69(); 

    	       }
    	       break;
    	   case 11 :
    	       {
    	       mT__70(); 

    	       }
    	       break;
    	   case 12 :
    	       {
    	       mT__71(); 

    	       }
    	       break;
    	   case 13 :
    	       {
    	       mT__72(); 

    	       }
    	       break;
    	   case 14 :
    	       {
    	       mT__73(); 

    	       }
    	       break;
    	   case 15 :
    	       {
    	       mT__74(); 

    	       }
    	       break;
    	   case 16 :
    	       {
    	       mT__75(); 

    	       }
    	       break;
    	   case 17 :
    	       {
    	       mT__76(); 

    	       }
    	       break;
    	   case 18 :
    	       {
    	       mT__77(); 

    	       }
    	       break;
    	   case 19 :
    	       {
    	       mT_BO(); 

    	       }
    	       break;
    	   case 20 :
    	       {
    	       mT_VERSION(); 

    	       }
    	       break;
    	   case 21 :
    	       {
    	       mT_NS(); 

    	       }
    	       break;
    	   case 22 :
    	       {
    	       mT_BS(); 

    	       }
    	       break;
    	   case 23 :
    	       {
    	       mT_BU(); 

    	       }
    	       break;
    	   case 24 :
    	       {
    	       mT_SG(); 

    	       }
    	       break;
    	   case 25 :
    	       {
    	       mT_CM(); 

    	       }
    	       break;
    	   case 26 :
    	       {
    	       mT_EV(); 

    	       }
    	       break;
    	   case 27 :
    	       {
    	       mT_BA(); 

    	       }
    	       break;
    	   case 28 :
    	       {
    	       mT_BA_DEF(); 

    	       }
    	       break;
    	   case 29 :
    	       {
    	       mT_BA_DEF_DEF(); 

    	       }
    	       break;
    	   case 30 :
    	       {
    	       mT_VAL(); 

    	       }
    	       break;
    	   case 31 :
    	       {
    	       mT_NSITEM(); 

    	       }
    	       break;
    	   case 32 :
    	       {
    	       mNUMBER(); 

    	       }
    	       break;
    	   case 33 :
    	       {
    	       mVECTOR_NODE(); 

    	       }
    	       break;
    	   case 34 :
    	       {
    	       mC_IDENTIFIER(); 

    	       }
    	       break;
    	   case 35 :
    	       {
    	       mCHAR_STRING(); 

    	       }
    	       break;
    	   case 36 :
    	       {
    	       mSTRING(); 

    	       }
    	       break;
    	   case 37 :
    	       {
    	       mCHAR(); 

    	       }
    	       break;
    	   case 38 :
    	       {
    	       mWS(); 

    	       }
    	       break;
    	   case 39 :
    	       {
    	       mDOUBLE(); 

    	       }
    	       break;
    
    	}
    }


    #region DFA
	private DFA19 dfa19;
	private DFA22 dfa22;

	protected override void InitDFAs()
	{
		base.InitDFAs();
		this.dfa19 = new DFA19(this);
		this.dfa22 = new DFA22(this, new SpecialStateTransitionHandler(SpecialStateTransition22));
	}

    
    private int SpecialStateTransition22(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {	
    	IIntStream input = _input;
		int _s = s;
        switch ( s )
        {
               	case 0 : 
                   	int LA22_s0 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( (LA22_s0 == '\"') ) { s = 59; }

                   	else if ( (LA22_s0 == 'u') ) { s = 60; }

                   	else if ( ((LA22_s0 >= '0' && LA22_s0 <= '3')) ) { s = 61; }

                   	else if ( ((LA22_s0 >= '4' && LA22_s0 <= '7')) ) { s = 62; }

                   	else if ( (LA22_s0 == '\'' || LA22_s0 == '\\' || LA22_s0 == 'b' || LA22_s0 == 'f' || LA22_s0 == 'n' || LA22_s0 == 'r' || LA22_s0 == 't') ) { s = 63; }

                   	else if ( ((LA22_s0 >= '\u0000' && LA22_s0 <= '!') || (LA22_s0 >= '#' && LA22_s0 <= '&') || (LA22_s0 >= '(' && LA22_s0 <= '/') || (LA22_s0 >= '8' && LA22_s0 <= '[') || (LA22_s0 >= ']' && LA22_s0 <= 'a') || (LA22_s0 >= 'c' && LA22_s0 <= 'e') || (LA22_s0 >= 'g' && LA22_s0 <= 'm') || (LA22_s0 >= 'o' && LA22_s0 <= 'q') || LA22_s0 == 's' || (LA22_s0 >= 'v' && LA22_s0 <= '\uFFFF')) ) { s = 64; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 1 : 
                   	int LA22_s1 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( ((LA22_s1 >= '0' && LA22_s1 <= '9') || (LA22_s1 >= 'A' && LA22_s1 <= 'F') || (LA22_s1 >= 'a' && LA22_s1 <= 'f')) ) { s = 174; }

                   	else if ( ((LA22_s1 >= '\u0000' && LA22_s1 <= '/') || (LA22_s1 >= ':' && LA22_s1 <= '@') || (LA22_s1 >= 'G' && LA22_s1 <= '`') || (LA22_s1 >= 'g' && LA22_s1 <= '\uFFFF')) ) { s = 64; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 2 : 
                   	int LA22_s2 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( ((LA22_s2 >= '0' && LA22_s2 <= '9') || (LA22_s2 >= 'A' && LA22_s2 <= 'F') || (LA22_s2 >= 'a' && LA22_s2 <= 'f')) ) { s = 123; }

                   	else if ( ((LA22_s2 >= '\u0000' && LA22_s2 <= '/') || (LA22_s2 >= ':' && LA22_s2 <= '@') || (LA22_s2 >= 'G' && LA22_s2 <= '`') || (LA22_s2 >= 'g' && LA22_s2 <= '\uFFFF')) ) { s = 64; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 3 : 
                   	int LA22_s3 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( ((LA22_s3 >= '0' && LA22_s3 <= '9') || (LA22_s3 >= 'A' && LA22_s3 <= 'F') || (LA22_s3 >= 'a' && LA22_s3 <= 'f')) ) { s = 150; }

                   	else if ( ((LA22_s3 >= '\u0000' && LA22_s3 <= '/') || (LA22_s3 >= ':' && LA22_s3 <= '@') || (LA22_s3 >= 'G' && LA22_s3 <= '`') || (LA22_s3 >= 'g' && LA22_s3 <= '\uFFFF')) ) { s = 64; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 4 : 
                   	int LA22_s4 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( ((LA22_s4 >= '0' && LA22_s4 <= '7')) ) { s = 90; }

                   	else if ( (LA22_s4 == '\"') ) { s = 32; }

                   	else if ( (LA22_s4 == '\\') ) { s = 31; }

                   	else if ( ((LA22_s4 >= '\u0000' && LA22_s4 <= '!') || (LA22_s4 >= '#' && LA22_s4 <= '/') || (LA22_s4 >= '8' && LA22_s4 <= '[') || (LA22_s4 >= ']' && LA22_s4 <= '\uFFFF')) ) { s = 33; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 5 : 
                   	int LA22_s5 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( (LA22_s5 == '\"') ) { s = 32; }

                   	else if ( (LA22_s5 == '\\') ) { s = 31; }

                   	else if ( ((LA22_s5 >= '\u0000' && LA22_s5 <= '!') || (LA22_s5 >= '#' && LA22_s5 <= '[') || (LA22_s5 >= ']' && LA22_s5 <= '\uFFFF')) ) { s = 33; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 6 : 
                   	int LA22_s6 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( (LA22_s6 == '\"') ) { s = 32; }

                   	else if ( (LA22_s6 == '\\') ) { s = 31; }

                   	else if ( ((LA22_s6 >= '\u0000' && LA22_s6 <= '!') || (LA22_s6 >= '#' && LA22_s6 <= '[') || (LA22_s6 >= ']' && LA22_s6 <= '\uFFFF')) ) { s = 33; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 7 : 
                   	int LA22_s7 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( (LA22_s7 == '\\') ) { s = 31; }

                   	else if ( (LA22_s7 == '\"') ) { s = 32; }

                   	else if ( ((LA22_s7 >= '\u0000' && LA22_s7 <= '!') || (LA22_s7 >= '#' && LA22_s7 <= '[') || (LA22_s7 >= ']' && LA22_s7 <= '\uFFFF')) ) { s = 33; }

                   	else s = 30;

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 8 : 
                   	int LA22_s8 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( (LA22_s8 == '\"') ) { s = 32; }

                   	else if ( (LA22_s8 == '\\') ) { s = 31; }

                   	else if ( ((LA22_s8 >= '\u0000' && LA22_s8 <= '!') || (LA22_s8 >= '#' && LA22_s8 <= '[') || (LA22_s8 >= ']' && LA22_s8 <= '\uFFFF')) ) { s = 33; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 9 : 
                   	int LA22_s9 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( (LA22_s9 == '\"') ) { s = 32; }

                   	else if ( (LA22_s9 == '\\') ) { s = 31; }

                   	else if ( ((LA22_s9 >= '\u0000' && LA22_s9 <= '!') || (LA22_s9 >= '#' && LA22_s9 <= '[') || (LA22_s9 >= ']' && LA22_s9 <= '\uFFFF')) ) { s = 33; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 10 : 
                   	int LA22_s10 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( ((LA22_s10 >= '0' && LA22_s10 <= '7')) ) { s = 124; }

                   	else if ( (LA22_s10 == '\"') ) { s = 32; }

                   	else if ( (LA22_s10 == '\\') ) { s = 31; }

                   	else if ( ((LA22_s10 >= '\u0000' && LA22_s10 <= '!') || (LA22_s10 >= '#' && LA22_s10 <= '/') || (LA22_s10 >= '8' && LA22_s10 <= '[') || (LA22_s10 >= ']' && LA22_s10 <= '\uFFFF')) ) { s = 33; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 11 : 
                   	int LA22_s11 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( ((LA22_s11 >= '\u0000' && LA22_s11 <= '\uFFFF')) ) { s = 87; }

                   	else s = 64;

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 12 : 
                   	int LA22_s12 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( ((LA22_s12 >= '0' && LA22_s12 <= '7')) ) { s = 89; }

                   	else if ( (LA22_s12 == '\"') ) { s = 32; }

                   	else if ( (LA22_s12 == '\\') ) { s = 31; }

                   	else if ( ((LA22_s12 >= '\u0000' && LA22_s12 <= '!') || (LA22_s12 >= '#' && LA22_s12 <= '/') || (LA22_s12 >= '8' && LA22_s12 <= '[') || (LA22_s12 >= ']' && LA22_s12 <= '\uFFFF')) ) { s = 33; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 13 : 
                   	int LA22_s13 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( ((LA22_s13 >= '0' && LA22_s13 <= '9') || (LA22_s13 >= 'A' && LA22_s13 <= 'F') || (LA22_s13 >= 'a' && LA22_s13 <= 'f')) ) { s = 88; }

                   	else if ( ((LA22_s13 >= '\u0000' && LA22_s13 <= '/') || (LA22_s13 >= ':' && LA22_s13 <= '@') || (LA22_s13 >= 'G' && LA22_s13 <= '`') || (LA22_s13 >= 'g' && LA22_s13 <= '\uFFFF')) ) { s = 64; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break; 
               	case 14 : 
                   	int LA22_s14 = input.LA(1);
                   	 
                   	s = -1;
                   	if ( (LA22_s14 == '\"') ) { s = 32; }

                   	else if ( (LA22_s14 == '\\') ) { s = 31; }

                   	else if ( ((LA22_s14 >= '\u0000' && LA22_s14 <= '!') || (LA22_s14 >= '#' && LA22_s14 <= '[') || (LA22_s14 >= ']' && LA22_s14 <= '\uFFFF')) ) { s = 33; }

                   	 
                   	if ( s >= 0 ) return s;
                   	break;
        }
        NoViableAltException nvae =
            new NoViableAltException(dfa.Description, 22, _s, input);
        dfa.Error(nvae);
        throw nvae;
    }    	
	#endregion DFA
	
	
	private class DFA19 : DFA
	{
		private const string DFA19_eotS =
			"\x06\uFFFF";
		private const string DFA19_eofS =
			"\x06\uFFFF";
		private const string DFA19_minS =
			"";
		private const string DFA19_maxS =
			"";
		private const string DFA19_acceptS =
			"";
		private const string DFA19_specialS =
			"\x06\uFFFF}>";
		private static readonly string[] DFA19_transitionS = {
			"",
			"",
			"",
			"",
			"",
			""
		};
		
		private static readonly short[] DFA19_eot = DFA.UnpackEncodedString(DFA19_eotS);
		private static readonly short[] DFA19_eof = DFA.UnpackEncodedString(DFA19_eofS);
		private static readonly char[] DFA19_min = DFA.UnpackEncodedStringToUnsignedChars(DFA19_minS);
		private static readonly char[] DFA19_max = DFA.UnpackEncodedStringToUnsignedChars(DFA19_maxS);
		private static readonly short[] DFA19_accept = DFA.UnpackEncodedString(DFA19_acceptS);
		private static readonly short[] DFA19_special = DFA.UnpackEncodedString(DFA19_specialS);
		private static readonly short[][] DFA19_transition;
		
		static DFA19()
		{
			int numStates = DFA19_transitionS.Length;
			DFA19_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA19_transition[i] = DFA.UnpackEncodedString(DFA19_transitionS[i]);
			}
		}
		
		public DFA19( BaseRecognizer recognizer )
		{
			this.recognizer = recognizer;
			this.decisionNumber = 19;
			this.eot = DFA19_eot;
			this.eof = DFA19_eof;
			this.min = DFA19_min;
			this.max = DFA19_max;
			this.accept = DFA19_accept;
			this.special = DFA19_special;
			this.transition = DFA19_transition;
		}

		override public string Description
		{
			get { return "332:1: DOUBLE : ( ( PLUS | MINUS )? ( '0' .. '9' )+ '.' ( '0' .. '9' )* ( EXPONENT )? | ( PLUS | MINUS )? '.' ( '0' .. '9' )+ ( EXPONENT )? | ( PLUS | MINUS )? ( '0' .. '9' )+ EXPONENT );"; }
		}

		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private class DFA22 : DFA
	{
		private const string DFA22_eotS =
			"";
		private const string DFA22_eofS =
			"\u0117\uFFFF";
		private const string DFA22_minS =
			"";
		private const string DFA22_maxS =
			"";
		private const string DFA22_acceptS =
			"";
		private const string DFA22_specialS =
			"";
		private static readonly string[] DFA22_transitionS = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001*",
			"\u0001+",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u00017",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001A\u0001B",
			"\u0001C",
			"",
			"\u0001D",
			"\u0001E",
			"\u0001F",
			"\u0001G",
			"",
			"\u0001H",
			"",
			"\u0001K",
			"\u0001L",
			"\u0001M",
			"\u0001N",
			"",
			"\u0001P",
			"\u0001Q",
			"\u0001R",
			"\u0001S",
			"\u0001T",
			"",
			"",
			"\0W",
			"",
			"",
			"",
			"",
			"",
			"\u0001[",
			"\u0001\\",
			"",
			"\u0001_",
			"\u0001`",
			"",
			"",
			"\u0001c",
			"",
			"\u0001f",
			"",
			"",
			"",
			"",
			"",
			"\u0001t",
			"\u0001u",
			"\u0001v",
			"",
			"",
			"\u0001z",
			"\nV",
			"",
			"",
			"",
			"",
			"",
			"\u0001~",
			"\u0001\u007F",
			"",
			"\u0001\u0080",
			"\u0001\u0081",
			"",
			"",
			"\u0001\u0082",
			"\u0001\u0083",
			"",
			"\u0001\u0084",
			"",
			"\u0001\u0088",
			"\u0001\u0089",
			"",
			"",
			"\u0001\u008A",
			"\u0001\u008B",
			"\u0001\u008C",
			"",
			"\u0001\u008D",
			"\u0001\u008E",
			"\u0001\u008F",
			"",
			"\u0001\u0090",
			"",
			"\u0001\u0093",
			"\u0001\u0094",
			"",
			"",
			"",
			"",
			"",
			"",
			"\u0001\u0097",
			"\u0001\u0098",
			"",
			"\u0001\u009A",
			"\u0001\u009B",
			"\u0001\u009C",
			"\u0001\u009D",
			"\u0001\u009E",
			"\u0001\u009F",
			"\u0001\u00A0",
			"\u0001\u00A1",
			"\u0001\u00A2",
			"\u0001\u00A3",
			"\u0001\u00A4",
			"\u0001\u00A5",
			"\u0001\u00A6",
			"\u0001\u00A7",
			"\u0001\u00A8",
			"\u0001\u00A9",
			"\u0001\u00AA",
			"",
			"\u0001\u00AB",
			"\u0001\u00AC",
			"\u0001\u00AD",
			"",
			"\u0001\u00AF",
			"\u0001\u00B0",
			"",
			"",
			"",
			"\u0001\u00B2",
			"\u0001\u00B3",
			"\u0001\u00B4",
			"\u0001\u00B5",
			"\u0001\u00B6",
			"\u0001\u00B7",
			"\u0001\u00B8",
			"\u0001\u00B9",
			"\u0001\u00BA",
			"\u0001\u00BB",
			"\u0001\u00BC",
			"\u0001\u00BD",
			"\u0001\u00BE",
			"\u0001\u00BF",
			"\u0001\u00C0",
			"\u0001\u00C1",
			"\u0001\u00C2",
			"\u0001\u00C3",
			"",
			"\u0001\u00C4",
			"\u0001\u00C5",
			"",
			"\u0001\u00C6",
			"",
			"\u0001\u00C8",
			"\u0001\u00C9",
			"\u0001\u00CA",
			"\u0001\u00CB",
			"\u0001\u00CC",
			"\u0001\u00CD",
			"\u0001\u00CE",
			"\u0001\u00CF",
			"",
			"\u0001\u00D4",
			"",
			"",
			"\u0001\u00D6",
			"\u0001\u00D7",
			"\u0001\u00D8",
			"\u0001\u00D9",
			"\u0001\u00DA",
			"",
			"\u0001\u00DB",
			"\u0001\u00DC",
			"\u0001\u00DD",
			"\u0001\u00DE",
			"\u0001\u00DF",
			"\u0001\u00E0",
			"\u0001\u00E1",
			"\u0001\u00E2",
			"\u0001\u00E3",
			"\u0001\u00E4",
			"\u0001\u00E5",
			"\u0001\u00E6",
			"\u0001\u00E7",
			"",
			"\u0001\u00E8",
			"",
			"\u0001\u00E9",
			"\u0001\u00EA",
			"",
			"",
			"\u0001\u00EB",
			"\u0001\u00EC",
			"\u0001\u00ED",
			"\u0001\u00EE",
			"\u0001\u00EF",
			"\u0001\u00F0",
			"\u0001\u00F1",
			"",
			"\u0001\u00F2",
			"\u0001\u00F3",
			"\u0001\u00F4",
			"\u0001\u00F5",
			"\u0001\u00F6",
			"\u0001\u00F7",
			"\u0001\u00F8",
			"\u0001\u00F9",
			"\u0001\u00FA",
			"\u0001\u00FB",
			"\u0001\u00FC",
			"\u0001\u00FD",
			"\u0001\u00FE",
			"",
			"\u0001\u00FF",
			"\u0001\u0100",
			"",
			"",
			"",
			"\u0001\u0101",
			"\u0001\u0102",
			"\u0001\u0103",
			"",
			"",
			"\u0001\u0104",
			"\u0001\u0105",
			"",
			"",
			"\u0001\u0106",
			"\u0001\u0107",
			"\u0001\u0108",
			"",
			"\u0001\u010B",
			"",
			"",
			"",
			"\u0001\u010D",
			"",
			"\u0001\u010E",
			"\u0001\u010F",
			"",
			"\u0001\u0110",
			"",
			"",
			"\u0001\u0111",
			"\u0001\u0112",
			"\u0001\u0113",
			"\u0001\u0114",
			"\u0001\u0115",
			"",
			"\u0001\u0116",
			"",
			""
		};
		
		private static readonly short[] DFA22_eot = DFA.UnpackEncodedString(DFA22_eotS);
		private static readonly short[] DFA22_eof = DFA.UnpackEncodedString(DFA22_eofS);
		private static readonly char[] DFA22_min = DFA.UnpackEncodedStringToUnsignedChars(DFA22_minS);
		private static readonly char[] DFA22_max = DFA.UnpackEncodedStringToUnsignedChars(DFA22_maxS);
		private static readonly short[] DFA22_accept = DFA.UnpackEncodedString(DFA22_acceptS);
		private static readonly short[] DFA22_special = DFA.UnpackEncodedString(DFA22_specialS);
		private static readonly short[][] DFA22_transition;
		
		static DFA22()
		{
			int numStates = DFA22_transitionS.Length;
			DFA22_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA22_transition[i] = DFA.UnpackEncodedString(DFA22_transitionS[i]);
			}
		}
		
		public DFA22( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) : base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 22;
			this.eot = DFA22_eot;
			this.eof = DFA22_eof;
			this.min = DFA22_min;
			this.max = DFA22_max;
			this.accept = DFA22_accept;
			this.special = DFA22_special;
			this.transition = DFA22_transition;
		}

		override public string Description
		{
			get { return "1:1: Tokens : ( APOS | MINUS | PLUS | T__63 | T__64 | T__65 | T__66 | T__67 | T__68 | T__69 | T__70 | T__71 | T__72 | T__73 | T__74 | T__75 | T__76 | T__77 | T_BO | T_VERSION | T_NS | T_BS | T_BU | T_SG | T_CM | T_EV | T_BA | T_BA_DEF | T_BA_DEF_DEF | T_VAL | T_NSITEM | NUMBER | VECTOR_NODE | C_IDENTIFIER | CHAR_STRING | STRING | CHAR | WS | DOUBLE );"; }
		}

		public override void Error(NoViableAltException nvae)
		{
		}
	}
 
}
}
