/*
 * Turns a token stream into abstract syntax trees for message definitions (each with its
 * identifier, name, size and signal list), for a parameter choice and for comment statements, with
 * one grammar rule per method. Each rule records its first lookahead token, matches tokens or
 * calls sub-rules in a fixed order, and returns a tree with the start and stop tokens it covered.
 * message drives message_id, message_name, message_size, transmitter and signals. comment reuses
 * message_id and keeps every matched token. All rules share the parser's input cursor and tree
 * adaptor. Recognition errors are reported and resynchronized, and an error node is returned
 * instead of throwing.
 */
namespace Quavoria.CanDbcLib
{
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Hashtable = System.Collections.Hashtable;
    using IDictionary = System.Collections.IDictionary;
    using Antlr.Runtime.Tree;
    
    
	public partial class dbcParser : Parser
	{
        
        #region Rules

        /// <summary>
        /// Parses a message definition in a fixed order: a T_BO token, the id, the name, token type
        /// 66, the size, the transmitter, and one or more signals. The result is a single tree
        /// rooted at a Message node. That node's children come in that same order, without the T_BO
        /// token or token 66, because the rewrite uses only the five sub-rule trees.
        /// </summary>
        [GrammarRule("message")]
        private AstParserRuleReturnScope<CommonTree, IToken> message()
        {   
            // Paired with LeaveRule in the finally block, so the rule is exited even when a
            // recognition error is caught.
            EnterRule("message", 4);
            
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		    // LT(1) is the first token this rule will consume. Together with Stop, it fixes the
		    // token range that SetTokenBoundaries later assigns to the tree.
		    retval.Start = input.LT(1);
            CommonTree root_0 = null;
            IToken T_BO3 = null;
            IToken char_literal66 = null;
            AstParserRuleReturnScope<CommonTree, IToken> message_id4 = null;
            AstParserRuleReturnScope<CommonTree, IToken> message_name5 = null;
            AstParserRuleReturnScope<CommonTree, IToken> message_size6 = null;
            AstParserRuleReturnScope<CommonTree, IToken> transmitter7 = null;
            AstParserRuleReturnScope<CommonTree, IToken> signals8 = null;
            
            CommonTree T_BO3_tree=null;
            CommonTree char_literal66_tree=null;
            // Each rewrite stream collects the element that was matched for it, so the rewrite
            // below can pull the element back out when the Message tree is built.
            RewriteRuleTokenStream stream_66 = new RewriteRuleTokenStream(adaptor, "token 66");
            RewriteRuleTokenStream stream_T_BO = new RewriteRuleTokenStream(adaptor, "token T_BO");
            RewriteRuleSubtreeStream stream_transmitter = new RewriteRuleSubtreeStream(adaptor, "rule transmitter");
            RewriteRuleSubtreeStream stream_message_size = new RewriteRuleSubtreeStream(adaptor, "rule message_size");
            RewriteRuleSubtreeStream stream_message_id = new RewriteRuleSubtreeStream(adaptor, "rule message_id");
            RewriteRuleSubtreeStream stream_message_name = new RewriteRuleSubtreeStream(adaptor, "rule message_name");
            RewriteRuleSubtreeStream stream_signals = new RewriteRuleSubtreeStream(adaptor, "rule signals");
            try 
    	    {
    	    	{
    	    		// Match consumes the current token only if it has type T_BO. Otherwise it
    	    		// raises a recognition error that ends up in the catch block below.
    	    		T_BO3=(IToken)Match(input,T_BO,Follow._T_BO_in_message410); 
    	    		stream_T_BO.Add(T_BO3);

    	    		// PushFollow records what may follow this call, so error recovery inside
    	    		// message_id knows where to resynchronize. PopFollow removes the record after
    	    		// the call returns.
    	    		PushFollow(Follow._message_id_in_message413);
    	    		message_id4 = message_id();
    	    		PopFollow();

    	    		stream_message_id.Add(message_id4.Tree);
    	    		PushFollow(Follow._message_name_in_message415);
    	    		message_name5 = message_name();
    	    		PopFollow();

    	    		stream_message_name.Add(message_name5.Tree);
    	    		// A bare token type with no symbolic name, matched between the name and the
    	    		// size. It is consumed but not placed in the tree.
    	    		char_literal66=(IToken)Match(input,66,Follow._66_in_message417); 
    	    		stream_66.Add(char_literal66);

    	    		PushFollow(Follow._message_size_in_message419);
    	    		message_size6 = message_size();
    	    		PopFollow();

    	    		stream_message_size.Add(message_size6.Tree);
    	    		PushFollow(Follow._transmitter_in_message421);
    	    		transmitter7 = transmitter();
    	    		PopFollow();

    	    		stream_transmitter.Add(transmitter7.Tree);
    	    		PushFollow(Follow._signals_in_message423);
    	    		signals8 = signals();
    	    		PopFollow();

    	    		stream_signals.Add(signals8.Tree);


    	    		// AST REWRITE
    	    		// elements:          message_size, message_name, transmitter, message_id, signals
    	    		// rule labels:       retval
    	    		retval.Tree = root_0;
    	    		// Set up for the rewrite, which only reads the element streams.
    	    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    		root_0 = (CommonTree)adaptor.Nil();
    	    		{
    	    			{
    	    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			// BecomeRoot makes a new imaginary Message node the root of the empty nil
    	    			// tree, so later AddChild calls attach under it.
    	    			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(Message, "Message"), root_1);

    	    			// Each stream received exactly one element above, so each NextTree call
    	    			// takes that element once. The child order is id, name, size, transmitter,
    	    			// signals, whatever order the source elements had.
    	    			adaptor.AddChild(root_1, stream_message_id.NextTree());
    	    			adaptor.AddChild(root_1, stream_message_name.NextTree());
    	    			adaptor.AddChild(root_1, stream_message_size.NextTree());
    	    			adaptor.AddChild(root_1, stream_transmitter.NextTree());
    	    			adaptor.AddChild(root_1, stream_signals.NextTree());

    	    			// The Message subtree goes under the nil root_0. RulePostProcessing then
    	    			// reduces a nil root with one child to that child.
    	    			adaptor.AddChild(root_0, root_1);
    	    			}

    	    		}

    	    		retval.Tree = root_0;
    	    	}

    	    	// LT(-1) is the last token consumed, which closes the token range of this rule.
    	    	retval.Stop = input.LT(-1);

    		    retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    		    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
            
            catch (RecognitionException e) 
	        {
		        ReportError(e);
		        // Recover skips input until a token the parser can resynchronize on, so parsing
		        // can continue after the error.
		        Recover(input,e);
		        // The error node spans from the rule's first token to the last token consumed, so
		        // the caller still gets a tree to add. Parsing does not stop.
		        retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	        }
            finally 
    	    {
                LeaveRule("message", 4);
            }
            
            return retval;
        }

        /// <summary>
        /// Matches one NUMBER token and wraps it as ^(CanId NUMBER). For example, an input token
        /// 100 becomes a CanId node with one child, 100. Both message and the comment branches for
        /// T_BO and T_SG use it.
        /// </summary>
        [GrammarRule("message_id")]
        private AstParserRuleReturnScope<CommonTree, IToken> message_id()
        {   
            EnterRule("message_id", 5);
            
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		    retval.Start = input.LT(1);
            CommonTree root_0 = null;
            IToken NUMBER9 = null;
            
            CommonTree NUMBER9_tree=null;
            RewriteRuleTokenStream stream_NUMBER = new RewriteRuleTokenStream(adaptor, "token NUMBER");
            try 
    	    {
    	    	{
    	    		NUMBER9=(IToken)Match(input,NUMBER,Follow._NUMBER_in_message_id453); 
    	    		stream_NUMBER.Add(NUMBER9);



    	    		// AST REWRITE
    	    		// elements:          NUMBER
    	    		// rule labels:       retval
    	    		retval.Tree = root_0;
    	    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    		root_0 = (CommonTree)adaptor.Nil();
    	    		{
    	    			{
    	    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			// CanId is an imaginary node with no source text of its own, and it
    	    			// becomes the parent of the matched number.
    	    			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(CanId, "CanId"), root_1);

    	    			adaptor.AddChild(root_1, stream_NUMBER.NextNode());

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
		        retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	        }
            finally 
    	    {
                LeaveRule("message_id", 5);
            }
            
            return retval;
        }

        /// <summary>
        /// Parses one or more signal definitions back to back, looping while the next token is
        /// T_SG. The signal trees become children of a nil root, with no wrapper node. When the
        /// result is added to another node, such as the Message node, the signals are attached to
        /// it as direct siblings.
        /// </summary>
        [GrammarRule("signals")]
        private AstParserRuleReturnScope<CommonTree, IToken> signals()
        {   
            EnterRule("signals", 6);
            
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		    retval.Start = input.LT(1);
            CommonTree root_0 = null;
            AstParserRuleReturnScope<CommonTree, IToken> signal10 = null;
            

            try 
    	    {
    	    	{
    	    		root_0 = (CommonTree)adaptor.Nil();

    	    		// Counts the signals parsed so far. It is used only to tell "no signals at
    	    		// all" from "end of a non-empty list".
    	    		int cnt11 = 0;
    	    		do 
    	    		{
    	    		    // Defaults to leaving the loop. It switches to 1 only when one token of
    	    		    // lookahead shows T_SG.
    	    		    int alt11 = 2;
    	    		    try 
    	    		    {
    	    		        int LA11_0 = input.LA(1);

    	    		        if ( (LA11_0 == T_SG) )
    	    		        {
    	    		            alt11 = 1;
    	    		        }


    	    		    }
    	    		    finally 	
    	    		    {
    	    		    }

    	    		    // A token other than T_SG ends the loop. After at least one signal, this
    	    		    // is a normal exit. Before any signal, the rule requires at least one, so
    	    		    // it throws EarlyExitException with decision number 11. For example, T_SG
    	    		    // T_SG then anything else gives cnt11 = 2 and a normal break.
    	    		    if (alt11 != 1)
    	    		    {
    	    		        if (cnt11 >= 1) break;

    	    		        EarlyExitException eee =
    	    		            new EarlyExitException(11, input);
    	    		        throw eee;
    	    		    }

    	    		    PushFollow(Follow._signal_in_signals469);
    	    		    signal10 = signal();
    	    		    PopFollow();

    	    		    // Each signal tree is appended in input order. A failed signal still
    	    		    // contributes its error node here.
    	    		    adaptor.AddChild(root_0, signal10.Tree);

    	    		    cnt11++;
    	    		} while (true);


    	    	}

    	    	retval.Stop = input.LT(-1);

    		    retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    		    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
            
            catch (RecognitionException e) 
	        {
		        ReportError(e);
		        Recover(input,e);
		        retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	        }
            finally 
    	    {
                LeaveRule("signals", 6);
            }
            
            return retval;
        }

        /// <summary>
        /// Matches one C_IDENTIFIER token and returns it as ^(Name C_IDENTIFIER).
        /// </summary>
        [GrammarRule("message_name")]
        private AstParserRuleReturnScope<CommonTree, IToken> message_name()
        {   
            EnterRule("message_name", 7);
            
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		    retval.Start = input.LT(1);
            CommonTree root_0 = null;
            IToken C_IDENTIFIER11 = null;
            
            CommonTree C_IDENTIFIER11_tree=null;
            RewriteRuleTokenStream stream_C_IDENTIFIER = new RewriteRuleTokenStream(adaptor, "token C_IDENTIFIER");
            try 
    	    {
    	    	{
    	    		C_IDENTIFIER11=(IToken)Match(input,C_IDENTIFIER,Follow._C_IDENTIFIER_in_message_name479); 
    	    		stream_C_IDENTIFIER.Add(C_IDENTIFIER11);



    	    		// AST REWRITE
    	    		// elements:          C_IDENTIFIER
    	    		// rule labels:       retval
    	    		retval.Tree = root_0;
    	    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    		root_0 = (CommonTree)adaptor.Nil();
    	    		{
    	    			{
    	    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			// The imaginary Name node is the parent, and the identifier token becomes
    	    			// its only child.
    	    			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(Name, "Name"), root_1);

    	    			adaptor.AddChild(root_1, stream_C_IDENTIFIER.NextNode());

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
		        retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	        }
            finally 
    	    {
                LeaveRule("message_name", 7);
            }
            
            return retval;
        }

        /// <summary>
        /// Matches one NUMBER token and returns it as ^(Length NUMBER). The token type alone tells
        /// it apart from message_id; the wrapper node differs. Inside message, it is parsed only
        /// after token 66, so the position in the sequence decides which rule applies.
        /// </summary>
        [GrammarRule("message_size")]
        private AstParserRuleReturnScope<CommonTree, IToken> message_size()
        {   
            EnterRule("message_size", 8);
            
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		    retval.Start = input.LT(1);
            CommonTree root_0 = null;
            IToken NUMBER12 = null;
            
            CommonTree NUMBER12_tree=null;
            RewriteRuleTokenStream stream_NUMBER = new RewriteRuleTokenStream(adaptor, "token NUMBER");
            try 
    	    {
    	    	{
    	    		NUMBER12=(IToken)Match(input,NUMBER,Follow._NUMBER_in_message_size495); 
    	    		stream_NUMBER.Add(NUMBER12);



    	    		// AST REWRITE
    	    		// elements:          NUMBER
    	    		// rule labels:       retval
    	    		retval.Tree = root_0;
    	    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    		root_0 = (CommonTree)adaptor.Nil();
    	    		{
    	    			{
    	    			CommonTree root_1 = (CommonTree)adaptor.Nil();
    	    			root_1 = (CommonTree)adaptor.BecomeRoot((CommonTree)adaptor.Create(Length, "Length"), root_1);

    	    			adaptor.AddChild(root_1, stream_NUMBER.NextNode());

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
		        retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	        }
            finally 
    	    {
                LeaveRule("message_size", 8);
            }
            
            return retval;
        }

        /// <summary>
        /// Chooses one of two sub-rules from a single token of lookahead: T_BS leads to bit_timing
        /// and T_BU leads to networkNodes. The chosen tree is returned unchanged under a nil root.
        /// Any other token is a no-viable-alternative error for decision 12.
        /// </summary>
        [GrammarRule("params")]
        private AstParserRuleReturnScope<CommonTree, IToken> @params()
        {   
            EnterRule("params", 9);
            
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		    retval.Start = input.LT(1);
            CommonTree root_0 = null;
            AstParserRuleReturnScope<CommonTree, IToken> bit_timing13 = null;
            AstParserRuleReturnScope<CommonTree, IToken> networkNodes14 = null;
            

            try 
    	    {
    	    	// Only the token is inspected here, nothing is consumed. The chosen sub-rule then
    	    	// matches that same token itself.
    	    	int alt12 = 2;
    	    	try 
    	    	{
    	    	    int LA12_0 = input.LA(1);

    	    	    if ( (LA12_0 == T_BS) )
    	    	    {
    	    	        alt12 = 1;
    	    	    }
    	    	    else if ( (LA12_0 == T_BU) )
    	    	    {
    	    	        alt12 = 2;
    	    	    }
    	    	    else 
    	    	    {
    	    	        // Thrown before any input is consumed, so the catch block's error node
    	    	        // starts and ends around the offending position.
    	    	        NoViableAltException nvae_d12s0 =
    	    	            new NoViableAltException("", 12, 0, input);

    	    	        throw nvae_d12s0;
    	    	    }
    	    	}
    	    	finally 	
    	    	{
    	    	}
    	    	switch (alt12) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	root_0 = (CommonTree)adaptor.Nil();

    	    	        	PushFollow(Follow._bit_timing_in_params510);
    	    	        	bit_timing13 = bit_timing();
    	    	        	PopFollow();

    	    	        	adaptor.AddChild(root_0, bit_timing13.Tree);

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        {
    	    	        	root_0 = (CommonTree)adaptor.Nil();

    	    	        	PushFollow(Follow._networkNodes_in_params514);
    	    	        	networkNodes14 = networkNodes();
    	    	        	PopFollow();

    	    	        	adaptor.AddChild(root_0, networkNodes14.Tree);

    	    	        }
    	    	        break;

    	    	}
    	    	retval.Stop = input.LT(-1);

    		    retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    		    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
            
            catch (RecognitionException e) 
	        {
		        ReportError(e);
		        Recover(input,e);
		        retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	        }
            finally 
    	    {
                LeaveRule("params", 9);
            }
            
            return retval;
        }

        /// <summary>
        /// Parses a comment statement: a T_CM token, then one of five forms chosen by the next
        /// token, then token type 67. There is no rewrite. Every matched token, including T_CM and
        /// 67, is added in order as a child of a nil root. This differs from message, which drops
        /// its literal tokens.
        /// </summary>
        [GrammarRule("comment")]
        private AstParserRuleReturnScope<CommonTree, IToken> comment()
        {   
            // The rule index passed to EnterRule and LeaveRule is the CanId constant rather than a
            // literal number. Both calls use the same value, so they stay paired.
            EnterRule("comment", CanId);
            
            AstParserRuleReturnScope<CommonTree, IToken> retval = new AstParserRuleReturnScope<CommonTree, IToken>();
		    retval.Start = input.LT(1);
            CommonTree root_0 = null;
            IToken T_CM15 = null;
            IToken T_BU16 = null;
            IToken T_BO19 = null;
            IToken T_SG22 = null;
            IToken T_EV25 = null;
            IToken char_literal28 = null;
            AstParserRuleReturnScope<CommonTree, IToken> charString17 = null;
            AstParserRuleReturnScope<CommonTree, IToken> node_name18 = null;
            AstParserRuleReturnScope<CommonTree, IToken> charString20 = null;
            AstParserRuleReturnScope<CommonTree, IToken> message_id21 = null;
            AstParserRuleReturnScope<CommonTree, IToken> charString23 = null;
            AstParserRuleReturnScope<CommonTree, IToken> message_id24 = null;
            AstParserRuleReturnScope<CommonTree, IToken> signal_name25 = null;
            AstParserRuleReturnScope<CommonTree, IToken> charString26 = null;
            AstParserRuleReturnScope<CommonTree, IToken> env_var_name27 = null;
            AstParserRuleReturnScope<CommonTree, IToken> charString29 = null;
            
            CommonTree T_CM15_tree=null;
            CommonTree T_BU16_tree=null;
            CommonTree T_BO19_tree=null;
            CommonTree T_SG22_tree=null;
            CommonTree T_EV25_tree=null;
            CommonTree char_literal28_tree=null;

            try 
    	    {
    	    	{
    	    		root_0 = (CommonTree)adaptor.Nil();

    	    		// The leading token is both required and kept. Its tree node becomes the first
    	    		// child of the result.
    	    		T_CM15=(IToken)Match(input,T_CM,Follow._T_CM_in_comment521); 
    	    		T_CM15_tree = (CommonTree)adaptor.Create(T_CM15);
    	    		adaptor.AddChild(root_0, T_CM15_tree);

    	    		// Default value only. The switch below assigns 1 through 5 or throws, so this
    	    		// value is never used as is.
    	    		int alt13 = 5;
    	    		try 
    	    		{
    	    		    // The form is chosen by the type of the first token after T_CM. Token type
    	    		    // 8 selects a bare comment string. T_BU, T_BO, T_SG and T_EV each select a
    	    		    // form that begins with that token.
    	    		    switch ( input.LA(1) ) 
    	    		    {
    	    		    case 8:
    	    		    	{
    	    		        alt13 = 1;
    	    		        }
    	    		        break;
    	    		    case T_BU:
    	    		    	{
    	    		        alt13 = 2;
    	    		        }
    	    		        break;
    	    		    case T_BO:
    	    		    	{
    	    		        alt13 = 3;
    	    		        }
    	    		        break;
    	    		    case T_SG:
    	    		    	{
    	    		        alt13 = 4;
    	    		        }
    	    		        break;
    	    		    case T_EV:
    	    		    	{
    	    		        alt13 = 5;
    	    		        }
    	    		        break;
    	    		    	default:
    	    		    	    // Any other token fails decision 13 before anything after T_CM is
    	    		    	    // consumed.
    	    		    	    NoViableAltException nvae_d13s0 =
    	    		    	        new NoViableAltException("", 13, 0, input);

    	    		    	    throw nvae_d13s0;
    	    		    }

    	    		} 
    	    		finally 
    	    		{
    	    		}

    	    		switch (alt13) 
    	    		{
    	    		    // The bare form has only a comment string. Its first token is what
    	    		    // lookahead matched as type 8.
    	    		    case 1 :
    	    		        {
    	    		        	PushFollow(Follow._charString_in_comment524);
    	    		        	charString17 = charString();
    	    		        	PopFollow();

    	    		        	adaptor.AddChild(root_0, charString17.Tree);

    	    		        }
    	    		        break;
    	    		    // Form for a node: T_BU, then node_name, then the string.
    	    		    case 2 :
    	    		        {
    	    		        	T_BU16=(IToken)Match(input,T_BU,Follow._T_BU_in_comment531); 
    	    		        	T_BU16_tree = (CommonTree)adaptor.Create(T_BU16);
    	    		        	adaptor.AddChild(root_0, T_BU16_tree);

    	    		        	PushFollow(Follow._node_name_in_comment533);
    	    		        	node_name18 = node_name();
    	    		        	PopFollow();

    	    		        	adaptor.AddChild(root_0, node_name18.Tree);
    	    		        	PushFollow(Follow._charString_in_comment535);
    	    		        	charString20 = charString();
    	    		        	PopFollow();

    	    		        	adaptor.AddChild(root_0, charString20.Tree);

    	    		        }
    	    		        break;
    	    		    // Form for a message: T_BO, then a message id in its CanId wrapper, then
    	    		    // the string.
    	    		    case 3 :
    	    		        {
    	    		        	T_BO19=(IToken)Match(input,T_BO,Follow._T_BO_in_comment542); 
    	    		        	T_BO19_tree = (CommonTree)adaptor.Create(T_BO19);
    	    		        	adaptor.AddChild(root_0, T_BO19_tree);

    	    		        	PushFollow(Follow._message_id_in_comment544);
    	    		        	message_id21 = message_id();
    	    		        	PopFollow();

    	    		        	adaptor.AddChild(root_0, message_id21.Tree);
    	    		        	PushFollow(Follow._charString_in_comment546);
    	    		        	charString23 = charString();
    	    		        	PopFollow();

    	    		        	adaptor.AddChild(root_0, charString23.Tree);

    	    		        }
    	    		        break;
    	    		    // Form for a signal: T_SG, then the message id, then the signal name, then
    	    		    // the string. This is the only form with two identifying parts. For
    	    		    // example, the input T_SG 100 then a name then a string gives the children
    	    		    // T_SG, ^(CanId 100), the name, the string, then token 67.
    	    		    case 4 :
    	    		        {
    	    		        	T_SG22=(IToken)Match(input,T_SG,Follow._T_SG_in_comment553); 
    	    		        	T_SG22_tree = (CommonTree)adaptor.Create(T_SG22);
    	    		        	adaptor.AddChild(root_0, T_SG22_tree);

    	    		        	PushFollow(Follow._message_id_in_comment555);
    	    		        	message_id24 = message_id();
    	    		        	PopFollow();

    	    		        	adaptor.AddChild(root_0, message_id24.Tree);
    	    		        	PushFollow(Follow._signal_name_in_comment557);
    	    		        	signal_name25 = signal_name();
    	    		        	PopFollow();

    	    		        	adaptor.AddChild(root_0, signal_name25.Tree);
    	    		        	PushFollow(Follow._charString_in_comment559);
    	    		        	charString26 = charString();
    	    		        	PopFollow();

    	    		        	adaptor.AddChild(root_0, charString26.Tree);

    	    		        }
    	    		        break;
    	    		    // Form for an environment variable: T_EV, then env_var_name, then the
    	    		    // string.
    	    		    case 5 :
    	    		        {
    	    		        	T_EV25=(IToken)Match(input,T_EV,Follow._T_EV_in_comment566); 
    	    		        	T_EV25_tree = (CommonTree)adaptor.Create(T_EV25);
    	    		        	adaptor.AddChild(root_0, T_EV25_tree);

    	    		        	PushFollow(Follow._env_var_name_in_comment568);
    	    		        	env_var_name27 = env_var_name();
    	    		        	PopFollow();

    	    		        	adaptor.AddChild(root_0, env_var_name27.Tree);
    	    		        	PushFollow(Follow._charString_in_comment570);
    	    		        	charString29 = charString();
    	    		        	PopFollow();

    	    		        	adaptor.AddChild(root_0, charString29.Tree);

    	    		        }
    	    		        break;

    	    		}

    	    		// Every form must end with token type 67. It is matched after the switch and
    	    		// appended as the last child. If it is missing, the whole statement becomes an
    	    		// error node.
    	    		char_literal28=(IToken)Match(input,67,Follow._67_in_comment575); 
    	    		char_literal28_tree = (CommonTree)adaptor.Create(char_literal28);
    	    		adaptor.AddChild(root_0, char_literal28_tree);


    	    	}

    	    	retval.Stop = input.LT(-1);

    		    // With several children under the nil root, RulePostProcessing keeps the nil root.
    		    // The caller then receives the tokens as a flat list rather than a single subtree.
    		    retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
    		    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
            
            catch (RecognitionException e) 
	        {
		        ReportError(e);
		        Recover(input,e);
		        retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	        }
            finally 
    	    {
                LeaveRule("comment", CanId);
            }
            
            return retval;
        }


        #endregion
    }
}
