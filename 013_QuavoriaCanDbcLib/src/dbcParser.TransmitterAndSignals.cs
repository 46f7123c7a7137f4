/*
 * Parser rules for a small part of a CAN DBC grammar, each consuming tokens from the shared input
 * stream and building an abstract syntax tree through the shared tree adaptor. btr keeps a single
 * NUMBER token as it is, while transmitter, signal and signal_name rebuild their matched input
 * under an imaginary root node (Transmitter, Signal or Name). Every rule follows the same
 * sequence: EnterRule, record the start token, match tokens and call subrules between PushFollow
 * and PopFollow, build the result tree, record the stop token, then post-process. signal is the
 * largest caller: it calls signal_name here and other subrules of the partial class, in a fixed
 * order that the token stream must follow. On a RecognitionException each rule reports it,
 * resynchronizes and returns an error node in place of its tree, so callers always get a result.
 */
namespace  Quavoria.CanDbcLib  {
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;



public partial class dbcParser : Parser {

    /// <summary>
    /// Matches one NUMBER token and returns it as the whole tree. There is no rewrite, so the token
    /// node goes straight under a nil list root.
    /// </summary>
    [GrammarRule("btr")]
    private AstParserRuleReturnScope<CommonTree, IToken> btr()
    {
        // Rule index 25 pairs with LeaveRule in the finally block, so enter and leave stay
        // balanced even when matching fails.
        EnterRule("btr", 25);
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        // LT(1) is the next token, not yet consumed. It becomes the first token of this rule's
        // span and the start of any error node.
        retval.Start = input.LT(1);


        CommonTree root_0 = null;

        IToken NUMBER6 = null;

        CommonTree NUMBER6_tree=null;

        try 
    	{
    		// CanDbcParser\\dbcParser.g:410:16: ( NUMBER -> NUMBER )
    		// CanDbcParser\\dbcParser.g:411:16: NUMBER
    		{
    		// A nil node is a list holder with no token. Children added to it are later lifted out
    		// by RulePostProcessing.
    		root_0 = (CommonTree)adaptor.Nil();

    		// Match consumes a NUMBER token or raises the RecognitionException handled below. The
    		// Follow set tells recovery which tokens may come after it.
    		NUMBER6=(IToken)Match(input,NUMBER,Follow._NUMBER_in_btr919); 
    		NUMBER6_tree = (CommonTree)adaptor.Create(NUMBER6);
    		adaptor.AddChild(root_0, NUMBER6_tree);


    		}

    		// LT(-1) is the last token consumed, so Start to Stop spans exactly what this rule
    		// read.
    		retval.Stop = input.LT(-1);

    		// With a single child under the nil root, post-processing returns that NUMBER node
    		// itself rather than a list.
    		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);

    	}
    	catch (RecognitionException re) 
    	{
    		// Error path: the error is reported, Recover skips tokens to resynchronize, and an
    		// error node covering Start to the last consumed token stands in for the tree.
    		ReportError(re);
    		Recover(input, re);
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

    	}
    	finally 
    	{
            LeaveRule("btr", 25);

        }
        return retval;
    }

    // $ANTLR start "transmitter"
    // CanDbcParser\\dbcParser.g:415:1: transmitter : node_name -> ^( Transmitter node_name ) ;
    [GrammarRule("transmitter")]
    private AstParserRuleReturnScope<CommonTree, IToken> transmitter()
    {
        // Rule index 26. Its LeaveRule in finally keeps tracing balanced on every exit.
        EnterRule("transmitter", 26);
        var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;


        AstParserRuleReturnScope<CommonTree, IToken> node_name7 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        // Collects the node_name subtree so the rewrite below can place it under the Transmitter
        // root. The string is only a label for the stream.
        RewriteRuleSubtreeStream stream_node_name=new RewriteRuleSubtreeStream(adaptor,"rule node_name");
        try 
    	{
    		// CanDbcParser\\dbcParser.g:415:15: ( node_name -> ^( Transmitter node_name ) )
    		// CanDbcParser\\dbcParser.g:416:4: node_name
    		{
    		// The follow entry pushed here tells recovery inside node_name which tokens may follow
    		// a transmitter. PopFollow must run after the call returns.
    		PushFollow(Follow._node_name_in_transmitter933);
    		node_name7 = node_name();
    		PopFollow();

    		stream_node_name.Add(node_name7.Tree);


    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		// root_0 is replaced with a fresh nil node, so the tree from matching is dropped and
    		// only the rewritten ^(Transmitter node_name) is returned.
    		root_0 = (CommonTree)adaptor.Nil();
    		// 416:14: -> ^( Transmitter node_name )
    		{
    			// CanDbcParser\\dbcParser.g:417:6: ^( Transmitter node_name )
    			{
    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    			// BecomeRoot makes a new imaginary Transmitter node the parent. For example, a
    			// node name ECU1 yields (Transmitter <node_name tree for ECU1>).
    			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(Transmitter, "Transmitter"), root_1);

    			adaptor.AddChild(root_1, stream_node_name.NextTree());

    			adaptor.AddChild(root_0, root_1);
    			}

    		}

    		retval.Tree = root_0;

    		}

    		retval.Stop = input.LT(-1);

    		// The rewritten tree has one top-level child, so post-processing hands back the
    		// Transmitter node itself.
    		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);

    	}
    	catch (RecognitionException re) 
    	{
    		// Same recovery as in btr: report, resynchronize and return an error node spanning the
    		// consumed tokens.
    		ReportError(re);
    		Recover(input, re);
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

    	}
    	finally 
    	{
            LeaveRule("transmitter", 26);

        }
        return retval;
    }



    // $ANTLR start "signal"
    [GrammarRule("signal")]
    private AstParserRuleReturnScope<CommonTree, IToken> signal()
    {
    	// Rule index 27. It matches one complete SG_ line in the order given by the grammar
    	// comment below.
    	EnterRule("signal", 27);
    	var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);

        CommonTree root_0 = null;


        // These locals hold each matched token and subrule result. Only the subrule trees reach
        // the output, through the streams declared below.
        IToken T_SG8 = null;
        IToken char_literal12 = null;
        IToken char_literal14 = null;
        IToken char_literal16 = null;
        IToken char_literal18 = null;
        IToken char_literal20 = null;
        IToken char_literal22 = null;
        IToken char_literal24 = null;
        IToken char_literal26 = null;
        IToken char_literal29 = null;
        IToken char_literal31 = null;
        AstParserRuleReturnScope<CommonTree, IToken> signal_name9 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> multiplexer_indicator10 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> start_bit11 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> signal_size13 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> byte_order15 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> value_type17 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> factor19 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> offset21 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> minimum23 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> maximum25 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> unit27 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> receiver28 = default(AstParserRuleReturnScope<CommonTree, IToken> );
        AstParserRuleReturnScope<CommonTree, IToken> receiver30 = default(AstParserRuleReturnScope<CommonTree, IToken> );

        CommonTree T_SG8_tree=null;
        CommonTree char_literal12_tree=null;
        CommonTree char_literal14_tree=null;
        CommonTree char_literal16_tree=null;
        CommonTree char_literal18_tree=null;
        CommonTree char_literal20_tree=null;
        CommonTree char_literal22_tree=null;
        CommonTree char_literal24_tree=null;
        CommonTree char_literal26_tree=null;
        CommonTree char_literal29_tree=null;
        CommonTree char_literal31_tree=null;
        // Each token stream is filled during matching, but the rewrite takes nothing from them.
        // The T_SG keyword and all punctuation are therefore left out of the Signal tree.
        RewriteRuleTokenStream stream_66=new RewriteRuleTokenStream(adaptor,"token 66");
        RewriteRuleTokenStream stream_68=new RewriteRuleTokenStream(adaptor,"token 68");
        RewriteRuleTokenStream stream_77=new RewriteRuleTokenStream(adaptor,"token 77");
        RewriteRuleTokenStream stream_64=new RewriteRuleTokenStream(adaptor,"token 64");
        RewriteRuleTokenStream stream_65=new RewriteRuleTokenStream(adaptor,"token 65");
        RewriteRuleTokenStream stream_T_SG=new RewriteRuleTokenStream(adaptor,"token T_SG");
        RewriteRuleTokenStream stream_63=new RewriteRuleTokenStream(adaptor,"token 63");
        RewriteRuleTokenStream stream_75=new RewriteRuleTokenStream(adaptor,"token 75");
        RewriteRuleTokenStream stream_76=new RewriteRuleTokenStream(adaptor,"token 76");
        // Each subrule stream holds the tree of one signal field. The rewrite pulls them in its
        // own fixed order.
        RewriteRuleSubtreeStream stream_value_type=new RewriteRuleSubtreeStream(adaptor,"rule value_type");
        RewriteRuleSubtreeStream stream_unit=new RewriteRuleSubtreeStream(adaptor,"rule unit");
        RewriteRuleSubtreeStream stream_receiver=new RewriteRuleSubtreeStream(adaptor,"rule receiver");
        RewriteRuleSubtreeStream stream_minimum=new RewriteRuleSubtreeStream(adaptor,"rule minimum");
        RewriteRuleSubtreeStream stream_maximum=new RewriteRuleSubtreeStream(adaptor,"rule maximum");
        RewriteRuleSubtreeStream stream_signal_name=new RewriteRuleSubtreeStream(adaptor,"rule signal_name");
        RewriteRuleSubtreeStream stream_start_bit=new RewriteRuleSubtreeStream(adaptor,"rule start_bit");
        RewriteRuleSubtreeStream stream_factor=new RewriteRuleSubtreeStream(adaptor,"rule factor");
        RewriteRuleSubtreeStream stream_byte_order=new RewriteRuleSubtreeStream(adaptor,"rule byte_order");
        RewriteRuleSubtreeStream stream_offset=new RewriteRuleSubtreeStream(adaptor,"rule offset");
        RewriteRuleSubtreeStream stream_signal_size=new RewriteRuleSubtreeStream(adaptor,"rule signal_size");
        RewriteRuleSubtreeStream stream_multiplexer_indicator=new RewriteRuleSubtreeStream(adaptor,"rule multiplexer_indicator");
        try 
    	{
    		// CanDbcParser\\dbcParser.g:537:2: T_SG signal_name ( multiplexer_indicator )? ':' start_bit '|' signal_size '@' byte_order value_type '(' factor ',' offset ')' '[' minimum '|' maximum ']' unit receiver ( ',' receiver )*
    		{
    		// The line must open with the T_SG keyword, followed at once by the signal name.
    		T_SG8=(IToken)Match(input,T_SG,Follow._T_SG_in_signal953);  
    		stream_T_SG.Add(T_SG8);

    		PushFollow(Follow._signal_name_in_signal955);
    		signal_name9 = signal_name();
    		PopFollow();

    		stream_signal_name.Add(signal_name9.Tree);
    		// CanDbcParser\\dbcParser.g:537:19: ( multiplexer_indicator )?
    		int alt2 = 2;
    		try 
    		{
    			// LA(1) looks at the next token type without consuming it. A C_IDENTIFIER or token
    			// type 73 selects the optional multiplexer_indicator; anything else leaves alt2 at
    			// 2 and skips it.
    			int LA2_0 = input.LA(1);

    			if ((LA2_0 == C_IDENTIFIER || LA2_0 == 73))
    			{
    				alt2 = 1;
    			}
    		} finally 	{
    			;
    		}
    		switch (alt2) 
    		{
    		    case 1:
    		        // CanDbcParser\\dbcParser.g:0:0: multiplexer_indicator
    		        {
    		        PushFollow(Follow._multiplexer_indicator_in_signal957);
    		        multiplexer_indicator10 = multiplexer_indicator();
    		        PopFollow();

    		        stream_multiplexer_indicator.Add(multiplexer_indicator10.Tree);

    		        }
    		        break;

    		}

    		// The numeric token types are the literals of the grammar comment above, in the same
    		// order. Here 66 is the ':' after the name or multiplexer indicator.
    		char_literal12=(IToken)Match(input,66,Follow._66_in_signal960);  
    		stream_66.Add(char_literal12);

    		PushFollow(Follow._start_bit_in_signal962);
    		start_bit11 = start_bit();
    		PopFollow();

    		stream_start_bit.Add(start_bit11.Tree);
    		// Token type 77 is the '|' separator. It is matched twice, between start_bit and
    		// signal_size and again between minimum and maximum, so stream_77 ends up holding two
    		// tokens.
    		char_literal14=(IToken)Match(input,77,Follow._77_in_signal964);  
    		stream_77.Add(char_literal14);

    		PushFollow(Follow._signal_size_in_signal969);
    		signal_size13 = signal_size();
    		PopFollow();

    		stream_signal_size.Add(signal_size13.Tree);
    		// Type 68 is the '@' that comes before byte_order.
    		char_literal16=(IToken)Match(input,68,Follow._68_in_signal971);  
    		stream_68.Add(char_literal16);

    		PushFollow(Follow._byte_order_in_signal973);
    		byte_order15 = byte_order();
    		PopFollow();

    		stream_byte_order.Add(byte_order15.Tree);
    		// byte_order and value_type follow each other with no separator token between them.
    		PushFollow(Follow._value_type_in_signal975);
    		value_type17 = value_type();
    		PopFollow();

    		stream_value_type.Add(value_type17.Tree);
    		// Types 63, 65 and 64 are the '(' ',' ')' around factor and offset. The same type 65
    		// also separates receivers at the end of the line.
    		char_literal18=(IToken)Match(input,63,Follow._63_in_signal977);  
    		stream_63.Add(char_literal18);

    		PushFollow(Follow._factor_in_signal979);
    		factor19 = factor();
    		PopFollow();

    		stream_factor.Add(factor19.Tree);
    		char_literal20=(IToken)Match(input,65,Follow._65_in_signal981);  
    		stream_65.Add(char_literal20);

    		PushFollow(Follow._offset_in_signal983);
    		offset21 = offset();
    		PopFollow();

    		stream_offset.Add(offset21.Tree);
    		char_literal22=(IToken)Match(input,64,Follow._64_in_signal985);  
    		stream_64.Add(char_literal22);

    		// Type 75 opens the '[' minimum '|' maximum ']' range, which directly follows the ')'
    		// matched just above.
    		char_literal24=(IToken)Match(input,75,Follow._75_in_signal990);  
    		stream_75.Add(char_literal24);

    		PushFollow(Follow._minimum_in_signal992);
    		minimum23 = minimum();
    		PopFollow();

    		stream_minimum.Add(minimum23.Tree);
    		char_literal26=(IToken)Match(input,77,Follow._77_in_signal994);  
    		stream_77.Add(char_literal26);

    		PushFollow(Follow._maximum_in_signal996);
    		maximum25 = maximum();
    		PopFollow();

    		stream_maximum.Add(maximum25.Tree);
    		char_literal29=(IToken)Match(input,76,Follow._76_in_signal998);  
    		stream_76.Add(char_literal29);

    		// unit and the first receiver are both required, so a line with no receiver fails
    		// here.
    		PushFollow(Follow._unit_in_signal1000);
    		unit27 = unit();
    		PopFollow();

    		stream_unit.Add(unit27.Tree);
    		PushFollow(Follow._receiver_in_signal1002);
    		receiver28 = receiver();
    		PopFollow();

    		stream_receiver.Add(receiver28.Tree);
    		// CanDbcParser\\dbcParser.g:540:51: ( ',' receiver )*
    		try 
    		{
    			// Each pass checks whether the next token is type 65. If it is, the pass consumes
    			// it and one more receiver; at the first other token the loop ends. For example,
    			// receivers A,B,C give one receiver before the loop and two passes, so
    			// stream_receiver holds three trees.
    			while (true)
    			{
    				int alt3 = 2;
    				try 
    				{
    					int LA3_0 = input.LA(1);

    					if ((LA3_0 == 65))
    					{
    						alt3 = 1;
    					}


    				}
    				finally 	{
    					;
    				}

    				switch (alt3) 
    				{
    				case 1:
    					// CanDbcParser\\dbcParser.g:540:52: ',' receiver
    					{
    					char_literal31=(IToken)Match(input,65,Follow._65_in_signal1005);  
    					stream_65.Add(char_literal31);

    					PushFollow(Follow._receiver_in_signal1007);
    					receiver30 = receiver();
    					PopFollow();

    					stream_receiver.Add(receiver30.Tree);

    					}
    					break;
    				}

    				// alt3 stays 2 when the lookahead is not type 65, which ends the loop; this
    				// break leaves the while(true).
    				if (alt3 != 1)
    					break;
    			}

    		} finally 	{
    			;
    		}



    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		// The rewrite again starts from a fresh nil root, discarding the flat match tree.
    		root_0 = (CommonTree)adaptor.Nil();
    		{
    			{
    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(Signal, "Signal"), root_1);

    			adaptor.AddChild(root_1, stream_signal_name.NextTree());
    			// CanDbcParser\\dbcParser.g:543:6: ( multiplexer_indicator )?
    			if (stream_multiplexer_indicator.HasNext)
    			{
    				adaptor.AddChild(root_1, stream_multiplexer_indicator.NextTree());

    			}
    			stream_multiplexer_indicator.Reset();
    			// Child order is name, optional multiplexer, start_bit, signal_size, byte_order,
    			// factor, offset, value_type, minimum, maximum, unit, receiver. value_type comes
    			// after offset here, although it comes before factor in the input, and anything
    			// reading children by index depends on this order.
    			adaptor.AddChild(root_1, stream_start_bit.NextTree());
    			adaptor.AddChild(root_1, stream_signal_size.NextTree());
    			adaptor.AddChild(root_1, stream_byte_order.NextTree());
    			adaptor.AddChild(root_1, stream_factor.NextTree());
    			adaptor.AddChild(root_1, stream_offset.NextTree());
    			adaptor.AddChild(root_1, stream_value_type.NextTree());
    			adaptor.AddChild(root_1, stream_minimum.NextTree());
    			adaptor.AddChild(root_1, stream_maximum.NextTree());
    			adaptor.AddChild(root_1, stream_unit.NextTree());
    			adaptor.AddChild(root_1, stream_receiver.NextTree());

    			adaptor.AddChild(root_0, root_1);
    			}

    		}

    		retval.Tree = root_0;

    		}

    		// Stop is the last token consumed, which is the final receiver of the line.
    		retval.Stop = input.LT(-1);

    		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);

    	}
    	catch (RecognitionException re) 
    	{
    		// On a failure anywhere in the line, the whole signal is replaced by one error node,
    		// and Recover resynchronizes the input for the caller.
    		ReportError(re);
    		Recover(input, re);
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

    	}
    	finally 
    	{
            LeaveRule("signal", 27);

        }
        return retval;
    }

    // $ANTLR start "signal_name"
    // CanDbcParser\\dbcParser.g:548:1: signal_name : C_IDENTIFIER -> ^( Name C_IDENTIFIER ) ;
    [GrammarRule("signal_name")]
    private AstParserRuleReturnScope<CommonTree, IToken> signal_name()
    {
    	// Rule index 28. It matches one identifier and wraps it in a Name node.
    	EnterRule("signal_name", 28);
    	var retval = new AstParserRuleReturnScope<CommonTree, IToken>();
    	retval.Start = input.LT(1);

        CommonTree root_0 = null;


        IToken C_IDENTIFIER36 = null;

        CommonTree C_IDENTIFIER36_tree=null;
        RewriteRuleTokenStream stream_C_IDENTIFIER=new RewriteRuleTokenStream(adaptor,"token C_IDENTIFIER");
        try 
    	{
    		// CanDbcParser\\dbcParser.g:548:14: ( C_IDENTIFIER -> ^( Name C_IDENTIFIER ) )
    		// CanDbcParser\\dbcParser.g:549:4: C_IDENTIFIER
    		{
    		// The signal name must be a single C_IDENTIFIER token; no other token type is
    		// accepted.
    		C_IDENTIFIER36=(IToken)Match(input,C_IDENTIFIER,Follow._C_IDENTIFIER_in_signal_name1078);  
    		stream_C_IDENTIFIER.Add(C_IDENTIFIER36);



    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    		// Fresh nil root for the rewrite, so only ^(Name C_IDENTIFIER) is returned.
    		root_0 = (CommonTree)adaptor.Nil();
    		// 549:16: -> ^( Name C_IDENTIFIER )
    		{
    			// CanDbcParser\\dbcParser.g:550:6: ^( Name C_IDENTIFIER )
    			{
    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    			// An identifier such as EngineSpeed gives the tree (Name EngineSpeed).
    			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(Name, "Name"), root_1);

    			// NextNode builds a new tree node from the stored identifier token so it can be
    			// attached as a child.
    			adaptor.AddChild(root_1, stream_C_IDENTIFIER.NextNode());

    			adaptor.AddChild(root_0, root_1);
    			}

    		}

    		retval.Tree = root_0;

    		}

    		retval.Stop = input.LT(-1);

    		// The single Name subtree is lifted out of the nil root, and its token span is set to
    		// cover the identifier.
    		retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);

    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    		// On failure an error node spanning the consumed tokens replaces the Name tree.
    		retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

    	}
    	finally 
    	{
            LeaveRule("signal_name", 28);

        }
        return retval;
    }
}
}
