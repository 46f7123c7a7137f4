/*
 * Parses the value-description, bit-timing and network-node statements of the token stream into
 * CommonTree fragments for dbcParser. value_description_signal_or_env looks two tokens ahead to
 * choose between the signal form and the environment-variable form. Both forms reuse
 * value_description for each number/string pair. bit_timing and networkNodes leave their keyword
 * and colon out of the tree, node wraps each node_name under an imaginary Node root, and baudrate
 * reads one NUMBER. Each rule records its start and stop tokens and handles its own
 * RecognitionException by reporting it, resynchronising and returning an error node instead of
 * rethrowing.
 */
using Antlr.Runtime.Tree;
using Antlr.Runtime;

namespace Quavoria.CanDbcLib
{ 
public partial class dbcParser : Parser
{
	#region Rules
	// $ANTLR start "value_description_signal_or_env"
	[GrammarRule("value_description_signal_or_env")]
	private AstParserRuleReturnScope<CommonTree, IToken> 
	value_description_signal_or_env()
	{
		// Rule index 16 goes to EnterRule here and to LeaveRule in the finally block, so the pair
		// stays balanced whether the rule ends normally or through the catch.
		EnterRule("value_description_signal_or_env", 16);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		// Start is taken before any token is consumed. Together with Stop = LT(-1) at the end, it
		// bounds the token range the returned tree covers and the range an error node reports.
		retval.Start = input.LT(1);

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> value_descriptions_for_signal17 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> value_descriptions_for_env_var18 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try
		{
			// ( value_descriptions_for_signal | value_descriptions_for_env_var )
			int alt5=2;
			// Both alternatives begin with T_VAL, so the first token can't decide and the second
			// token does. For T_VAL NUMBER ..., LA(2) is NUMBER and alt5 becomes 1. For T_VAL
			// followed by token type 9, alt5 becomes 2.
			switch (input.LA(1))
			{
			case T_VAL:
				{
				int LA5_2 = input.LA(2);

				if ((LA5_2==NUMBER))
				{
					alt5 = 1;
				}
				else if ((LA5_2==9))
				{
					alt5 = 2;
				}
				else 
				{
					// Nothing has been consumed yet, so the catch below reports the failure at the
					// T_VAL token and recovery starts from that position.
					NoViableAltException nvae_d5s2 =
						new NoViableAltException("", 18, 1, input);

					throw nvae_d5s2;
				}
				}
				break;
			default:
				{
					// Any first token other than T_VAL lands here, so callers must only enter this
					// rule where a T_VAL statement may appear.
					NoViableAltException nvae_d5s0 =
						new NoViableAltException("", 18, 0, input);

					throw nvae_d5s0;
				}
			}

			switch (alt5)
			{
			case 1:
				// value_descriptions_for_signal
				{
				// Each branch starts from a nil root and adds the chosen sub-rule's tree as its
				// child. RulePostProcessing at the end decides the final shape.
				root_0 = (CommonTree)adaptor.Nil();

				// The follow set pushed before each sub-rule call lets Recover resynchronise on
				// tokens that can legally come after it. Every PushFollow has to be paired with
				// the PopFollow after the call, or later recovery would use a stale set.
				PushFollow(Follow._value_descriptions_for_signal_in_value_description_signal_or_env762);
				value_descriptions_for_signal17 = value_descriptions_for_signal();
				PopFollow();

				adaptor.AddChild(root_0, value_descriptions_for_signal17.Tree);
				}
				break;
			case 2:
				// value_descriptions_for_env_var
				{
				root_0 = (CommonTree)adaptor.Nil();

				PushFollow(Follow._value_descriptions_for_env_var_in_value_description_signal_or_env766);
				value_descriptions_for_env_var18 = value_descriptions_for_env_var();
				PopFollow();

				adaptor.AddChild(root_0, value_descriptions_for_env_var18.Tree);
				}
				break;

			}
			// LT(-1) is the last token this rule consumed, so it becomes the stop boundary of the
			// tree.
			retval.Stop = input.LT(-1);

			// RulePostProcessing turns the nil root into the rule's returned tree, and
			// SetTokenBoundaries then stamps that tree with the Start and Stop tokens.
			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException e)
		{
			// The error is reported and the input resynchronised here instead of being rethrown.
			// The caller therefore continues with an error node spanning Start to the last
			// consumed token.
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

		}
		finally
		{
			LeaveRule("value_description_signal_or_env", 16);
		}
		return retval;

	}
	// $ANTLR end "value_description_signal_or_env"

	// $ANTLR start "value_descriptions_for_signal"
	// value_descriptions_for_signal : T_VAL message_id signal_name ( value_description )* ';' ;
	[GrammarRule("value_descriptions_for_signal")]
	private AstParserRuleReturnScope<CommonTree, IToken> 
	value_descriptions_for_signal()
	{
		EnterRule("value_descriptions_for_signal", 17);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		CommonTree root_0 = null;

		IToken T_VAL19 = default(IToken);
		IToken char_literal23 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> message_id20 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> signal_name21 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> value_description22 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree T_VAL19_tree=null;
		CommonTree char_literal23_tree=null;

		try
		{
			// T_VAL message_id signal_name ( value_description )* ';'
			{
			root_0 = (CommonTree)adaptor.Nil();

			// Unlike bit_timing and networkNodes, this rule keeps the T_VAL keyword and the
			// closing ';' as tree nodes. They sit as siblings beside the message_id tree, the
			// signal_name tree and the pairs.
			T_VAL19=(IToken)Match(input,T_VAL,Follow._T_VAL_in_value_descriptions_for_signal775); 
			T_VAL19_tree = (CommonTree)adaptor.Create(T_VAL19);
			adaptor.AddChild(root_0, T_VAL19_tree);

			PushFollow(Follow._message_id_in_value_descriptions_for_signal777);
			message_id20 = message_id();
			PopFollow();

			adaptor.AddChild(root_0, message_id20.Tree);
			PushFollow(Follow._signal_name_in_value_descriptions_for_signal779);
			signal_name21 = signal_name();
			PopFollow();

			adaptor.AddChild(root_0, signal_name21.Tree);
			// ( value_description )*
			while (true)
			{
				// The loop runs while the next token is DOUBLE or NUMBER, the tokens that start a
				// value_description here. Zero pairs is valid, so T_VAL, message id, signal name
				// and ';' alone parse. With two pairs, the pair trees are added in order, after
				// signal_name and before ';'.
				int alt6=2;
				int LA6_0 = input.LA(1);

				if ((LA6_0==DOUBLE||LA6_0==NUMBER))
				{
					alt6 = 1;
				}

				if (alt6 != 1)
					break;

				// value_description
				PushFollow(Follow._value_description_in_value_descriptions_for_signal783);
				value_description22 = value_description();
				PopFollow();

				adaptor.AddChild(root_0, value_description22.Tree);
			}

			// After the last pair, the next token has to be the ';' named in the rule; any other
			// token is reported as a mismatch against it.
			char_literal23=(IToken)Match(input,67,Follow._67_in_value_descriptions_for_signal788);
			char_literal23_tree = (CommonTree)adaptor.Create(char_literal23);
			adaptor.AddChild(root_0, char_literal23_tree);

			}

			retval.Stop = input.LT(-1);

			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

		}
		finally
		{
			LeaveRule("value_descriptions_for_signal", 17);
		}
		return retval;

	}
	// $ANTLR end "value_descriptions_for_signal"

	// $ANTLR start "value_description"
	// value_description : anyNumber charString ;
	[GrammarRule("value_description")]
	private AstParserRuleReturnScope<CommonTree, IToken> 
	value_description()
	{
		// A pair is one anyNumber followed directly by one charString, with no separator token.
		// Both trees go under a nil root, so the caller gets the two side by side rather than
		// nested.
		EnterRule("value_description", 18);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> anyNumber24 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> charString25 = default(AstParserRuleReturnScope<CommonTree, IToken>);


		try
		{
			// anyNumber charString
			{
			root_0 = (CommonTree)adaptor.Nil();

			PushFollow(Follow._anyNumber_in_value_description796);
			anyNumber24 = anyNumber();
			PopFollow();

			adaptor.AddChild(root_0, anyNumber24.Tree);
			PushFollow(Follow._charString_in_value_description798);
			charString25 = charString();
			PopFollow();

			adaptor.AddChild(root_0, charString25.Tree);

			}

			retval.Stop = input.LT(-1);

			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

		}
		finally
		{
			LeaveRule("value_description", 18);
		}
		return retval;

	}
	// $ANTLR end "value_description"

	// $ANTLR start "value_descriptions_for_env_var"
	// value_descriptions_for_env_var : T_VAL env_var_name ( value_description )* ';' ;
	[GrammarRule("value_descriptions_for_env_var")]
	private AstParserRuleReturnScope<CommonTree, IToken> 
	value_descriptions_for_env_var()
	{
		EnterRule("value_descriptions_for_env_var", 19);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		CommonTree root_0 = null;

		IToken T_VAL26 = default(IToken);
		IToken char_literal29 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> env_var_name27 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> value_description28 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree T_VAL26_tree=null;
		CommonTree char_literal29_tree=null;

		try
		{
			// T_VAL env_var_name ( value_description )* ';'
			{
			root_0 = (CommonTree)adaptor.Nil();

			// This has the same shape as the signal form, but one env_var_name replaces message_id
			// and signal_name. The dispatcher only comes here when the token after T_VAL is type
			// 9.
			T_VAL26=(IToken)Match(input,T_VAL,Follow._T_VAL_in_value_descriptions_for_env_var810); 
			T_VAL26_tree = (CommonTree)adaptor.Create(T_VAL26);
			adaptor.AddChild(root_0, T_VAL26_tree);

			PushFollow(Follow._env_var_name_in_value_descriptions_for_env_var812);
			env_var_name27 = env_var_name();
			PopFollow();

			adaptor.AddChild(root_0, env_var_name27.Tree);
			// ( value_description )*
			while (true)
			{
				int alt7=2;
				int LA7_0 = input.LA(1);

				// As in the signal form, pairs are read while the next token is DOUBLE or NUMBER,
				// and an empty list before ';' is allowed.
				if ((LA7_0==DOUBLE||LA7_0==NUMBER))
				{
					alt7 = 1;
				}

				if (alt7 != 1)
					break;

				// value_description
				PushFollow(Follow._value_description_in_value_descriptions_for_env_var815);
				value_description28 = value_description();
				PopFollow();

				adaptor.AddChild(root_0, value_description28.Tree);
			}

			// The closing ';' is kept in the tree here too, so both forms end with the same
			// terminator node.
			char_literal29=(IToken)Match(input,67,Follow._67_in_value_descriptions_for_env_var819);
			char_literal29_tree = (CommonTree)adaptor.Create(char_literal29);
			adaptor.AddChild(root_0, char_literal29_tree);

			}

			retval.Stop = input.LT(-1);

			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

		}
		finally
		{
			LeaveRule("value_descriptions_for_env_var", 19);
		}
		return retval;

	}
	// $ANTLR end "value_descriptions_for_env_var"

	// $ANTLR start "bit_timing"
	// bit_timing : T_BS ! ':' ! ( baudrate ':' btr ',' btr )? ;
	[GrammarRule("bit_timing")]
	private AstParserRuleReturnScope<CommonTree, IToken> 
	bit_timing()
	{
		EnterRule("bit_timing", 20);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		CommonTree root_0 = null;

		IToken T_BS30 = default(IToken);
		IToken char_literal31 = default(IToken);
		IToken char_literal35 = default(IToken);
		IToken char_literal36 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> baudrate32 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> btr33 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		AstParserRuleReturnScope<CommonTree, IToken> btr34 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		CommonTree char_literal35_tree=null;
		CommonTree char_literal36_tree=null;

		try
		{
			// T_BS ! ':' ! ( baudrate ':' btr ',' btr )?
			{
			root_0 = (CommonTree)adaptor.Nil();

			// T_BS and the first ':' are matched only so they are consumed. Their tokens stay in
			// locals and no tree node is built, so the tree holds only the optional timing values.
			T_BS30=(IToken)Match(input,T_BS,Follow._T_BS_in_bit_timing835); 
			char_literal31=(IToken)Match(input,66,Follow._66_in_bit_timing838); 

			// ( baudrate ':' btr ',' btr )?
			int alt8=2;
			// The optional group is entered only when a NUMBER follows the colon. For any other
			// token the rule ends with no children under its nil root and leaves that token for
			// the caller.
			int LA8_0 = input.LA(1);

			if ((LA8_0==NUMBER))
			{
				alt8 = 1;
			}
			switch (alt8)
			{
			case 1:
				// baudrate ':' btr ',' btr
				{
				PushFollow(Follow._baudrate_in_bit_timing842);
				baudrate32 = baudrate();
				PopFollow();

				adaptor.AddChild(root_0, baudrate32.Tree);

				// Inside the optional group, the second ':' and the ',' are kept as tree nodes. A
				// full match gives, in order: baudrate's tree, ':', the first btr tree, ',', the
				// second btr tree.
				char_literal35=(IToken)Match(input,66,Follow._66_in_bit_timing844); 
				char_literal35_tree = (CommonTree)adaptor.Create(char_literal35);
				adaptor.AddChild(root_0, char_literal35_tree);

				PushFollow(Follow._btr_in_bit_timing846);
				btr33 = btr();
				PopFollow();

				adaptor.AddChild(root_0, btr33.Tree);
				// Once baudrate has matched, the ':' btr ',' btr sequence is required, with no
				// further lookahead choice. A missing separator is reported as a mismatch at this
				// point.
				char_literal36=(IToken)Match(input,65,Follow._65_in_bit_timing848); 
				char_literal36_tree = (CommonTree)adaptor.Create(char_literal36);
				adaptor.AddChild(root_0, char_literal36_tree);

				PushFollow(Follow._btr_in_bit_timing850);
				btr34 = btr();
				PopFollow();

				adaptor.AddChild(root_0, btr34.Tree);

				}
				break;

			}

			}

			retval.Stop = input.LT(-1);

			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

		}
		finally
		{
			LeaveRule("bit_timing", 20);
		}
		return retval;

	}
	// $ANTLR end "bit_timing"

	// $ANTLR start "networkNodes"
	// networkNodes : T_BU ! ':' ! ( node )* ;
	[GrammarRule("networkNodes")]
	private AstParserRuleReturnScope<CommonTree, IToken> 
	networkNodes()
	{
		EnterRule("networkNodes", 21);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		CommonTree root_0 = null;

		IToken T_BU37 = default(IToken);
		IToken char_literal38 = default(IToken);
		AstParserRuleReturnScope<CommonTree, IToken> node39 = default(AstParserRuleReturnScope<CommonTree, IToken>);

		try
		{
			// T_BU ! ':' ! ( node )*
			{
			root_0 = (CommonTree)adaptor.Nil();

			// T_BU and its ':' are consumed without tree nodes, so the returned tree lists only
			// the Node subtrees.
			T_BU37=(IToken)Match(input,T_BU,Follow._T_BU_in_networkNodes864); 
			char_literal38=(IToken)Match(input,66,Follow._66_in_networkNodes867); 
			// ( node )*
			while (true)
			{
				int alt9=2;
				int LA9_0 = input.LA(1);

				// Nodes are read while the next token is type 9 or VECTOR_NODE, the same set
				// node_name accepts. The loop therefore only calls node on a token it can match,
				// and an empty list after the colon is valid.
				if ((LA9_0==9||LA9_0==VECTOR_NODE))
				{
					alt9 = 1;
				}

				if (alt9 != 1)
					break;

				// node
				PushFollow(Follow._node_in_networkNodes871);
				node39 = node();
				PopFollow();

				adaptor.AddChild(root_0, node39.Tree);
			}

			}

			retval.Stop = input.LT(-1);

			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

		}
		finally
		{
			LeaveRule("networkNodes", 21);
		}
		return retval;

	}
	// $ANTLR end "networkNodes"

	// $ANTLR start "node"
	// node : node_name -> ^( Node ( node_name )? ) ;
	[GrammarRule("node")]
	private AstParserRuleReturnScope<CommonTree, IToken> 
	node()
	{
		EnterRule("node", 22);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		CommonTree root_0 = null;

		AstParserRuleReturnScope<CommonTree, IToken> node_name40 = default(AstParserRuleReturnScope<CommonTree, IToken>);
		// node_name's tree is held in a rewrite stream rather than added directly, so it can be
		// placed under the Node root built below.
		RewriteRuleSubtreeStream stream_node_name = new RewriteRuleSubtreeStream(adaptor,"rule node_name");
		try
		{
			// node_name
			{
			PushFollow(Follow._node_name_in_node880);
			node_name40 = node_name();
			PopFollow();

			stream_node_name.Add(node_name40.Tree);


			// AST REWRITE
			// elements:          node_name
			// rule labels:       retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			root_0 = (CommonTree)adaptor.Nil();
			// -> ^( Node ( node_name )? )
			{
				// ^( Node ( node_name )? )
				{
				CommonTree root_1 = (CommonTree)adaptor.Nil();
				// BecomeRoot makes a new node of the imaginary Node type, with text "Node", the
				// root of the empty tree. Each name then ends up as the child of its own Node
				// subtree.
				root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(Node, "Node"), root_1);

				// ( node_name )?
				if (stream_node_name.HasNext)
				{
					// The rewrite marks node_name as optional, but node_name was parsed
					// unconditionally above. On a successful parse the stream therefore holds one
					// tree, and it is added here.
					adaptor.AddChild(root_1, stream_node_name.NextTree());
				}
				// Reset rewinds the stream cursor after it has been read for the optional element.
				stream_node_name.Reset();

				// The finished Node subtree goes under the fresh nil root_0, and that root
				// replaces whatever retval.Tree held before the rewrite.
				adaptor.AddChild(root_0, root_1);
				}

			}


			retval.Tree = root_0;

			}

			retval.Stop = input.LT(-1);

			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

		}
		finally
		{
			LeaveRule("node", 22);
		}
		return retval;

	}
	// $ANTLR end "node"

	// $ANTLR start "node_name"
	// node_name : set of token 9 or VECTOR_NODE ;
	[GrammarRule("node_name")]
	private AstParserRuleReturnScope<CommonTree, IToken> 
	node_name()
	{
		EnterRule("node_name", 23);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		CommonTree root_0 = null;

		IToken set41 = default(IToken);

		try
		{
			{
			root_0 = (CommonTree)adaptor.Nil();

			// The current token is saved before the check so a tree node can still be built from
			// it after Consume moves past it.
			set41 = input.LT(1);
			// Either token type 9 or VECTOR_NODE is accepted. Any other token throws
			// MismatchedSetException, which this method's own catch reports and turns into an
			// error node.
			if (input.LA(1) == 9 || input.LA(1) == VECTOR_NODE)
			{
				input.Consume();
				adaptor.AddChild(root_0, (CommonTree)adaptor.Create(set41));
				// Clearing errorRecovery after a successful match ends the recovery mode left by
				// an earlier error, so later errors are reported again.
				state.errorRecovery = false;
			}
			else
			{
				MismatchedSetException mse = new MismatchedSetException(null,input);
				throw mse;
			}


			}

			retval.Stop = input.LT(-1);

			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

		}
		finally
		{
			LeaveRule("node_name", 23);
		}
		return retval;

	}
	// $ANTLR end "node_name"

	// $ANTLR start "baudrate"
	// baudrate : NUMBER ;
	[GrammarRule("baudrate")]
	private AstParserRuleReturnScope<CommonTree, IToken> 
	baudrate()
	{
		EnterRule("baudrate", 24);
		AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		retval.Start = input.LT(1);

		CommonTree root_0 = null;

		IToken NUMBER42 = default(IToken);

		CommonTree NUMBER42_tree=null;

		try
		{
			// NUMBER
			{
			root_0 = (CommonTree)adaptor.Nil();

			// bit_timing only calls this rule after seeing NUMBER as the next token, so the match
			// succeeds on that path. The token becomes the single node of the returned tree.
			NUMBER42=(IToken)Match(input,NUMBER,Follow._NUMBER_in_baudrate912); 
			NUMBER42_tree = (CommonTree)adaptor.Create(NUMBER42);
			adaptor.AddChild(root_0, NUMBER42_tree);


			}

			retval.Stop = input.LT(-1);

			retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
			retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

		}
		finally
		{
			LeaveRule("baudrate", 24);
		}
		return retval;

	}
	// $ANTLR end "baudrate"

	#endregion Rules
}
} // namespace Quavoria.CanDbcLib
