/*
 * Parses the attribute statements of the dbc grammar and builds a flat CommonTree for each: value
 * assignments with an optional target, attribute definitions with an optional object type and a
 * value type, and attribute defaults. Each rule method either matches tokens with Match or calls a
 * subrule between PushFollow and PopFollow, and adds every matched token and subtree as a child of
 * a nil root. As a result, tokens keep their input order and none becomes the parent of the
 * others. Choices between alternatives use one token of lookahead from input.LA(1). Every rule
 * method handles a RecognitionException the same way: it reports the error, resynchronizes the
 * input and returns an error node instead of rethrowing.
 */
namespace Quavoria.CanDbcLib {
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using ArrayList 			= System.Collections.ArrayList;
    using IDictionary 			= System.Collections.IDictionary;
    using Hashtable 			= System.Collections.Hashtable;
    using StringBuilder 		= System.Text.StringBuilder;

    public partial class dbcParser : Parser {
                #region Nested Rule Parsers
        #region Grammar attribute_value_for_object
        // $ANTLR start "attribute_value_for_object"
        // attribute_value_for_object : T_BA attribute_name ( attribute_value | T_BU node_name attribute_value | T_BO message_id attribute_value | T_SG message_id signal_name attribute_value | T_EV env_var_name attribute_value ) ';' ;
        [GrammarRule("attribute_value_for_object")]
        private AstParserRuleReturnScope<CommonTree, IToken> attribute_value_for_object() {
            // Parses one attribute value assignment: T_BA, the attribute name, one of five target
            // forms picked by the next token, then the T__67 terminator, which the rule comment
            // writes as ';'. EnterRule here is paired with LeaveRule in the finally block under
            // the same name and rule number 11, so the pair stays balanced even when an error ends
            // the rule early.
            EnterRule("attribute_value_for_object", 11);
            // Start records the first token before anything is consumed. It later sets the tree's
            // token boundaries and, on error, marks where the error node begins.
            var retval = new AstParserRuleReturnScope<CommonTree, IToken> { Start = input.LT(1) };
            CommonTree root_0 = null;
            // Each token and subrule local stays null unless its alternative runs, so only the
            // chosen branch's variables ever hold values.
            IToken T_BA166 = null;
            IToken T_BU169 = null;
            IToken T_BO172 = null;
            IToken T_SG175 = null;
            IToken T_EV179 = null;
            IToken char_literal184 = null;
            AstParserRuleReturnScope<CommonTree, IToken> attribute_name167 = null;
            AstParserRuleReturnScope<CommonTree, IToken> attribute_value168 = null;
            AstParserRuleReturnScope<CommonTree, IToken> node_name170 = null;
            AstParserRuleReturnScope<CommonTree, IToken> attribute_value171 = null;
            AstParserRuleReturnScope<CommonTree, IToken> message_id173 = null;
            AstParserRuleReturnScope<CommonTree, IToken> attribute_value174 = null;
            AstParserRuleReturnScope<CommonTree, IToken> message_id176 = null;
            AstParserRuleReturnScope<CommonTree, IToken> signal_name177 = null;
            AstParserRuleReturnScope<CommonTree, IToken> attribute_value178 = null;
            AstParserRuleReturnScope<CommonTree, IToken> env_var_name180 = null;
            AstParserRuleReturnScope<CommonTree, IToken> attribute_value181 = null;

            CommonTree T_BA166_tree = null;
            CommonTree T_BU169_tree = null;
            CommonTree T_BO172_tree = null;
            CommonTree T_SG175_tree = null;
            CommonTree T_EV179_tree = null;
            CommonTree char_literal184_tree = null;

            try {
                // T_BA attribute_name ( attribute_value | T_BU node_name attribute_value | T_BO message_id attribute_value | T_SG message_id signal_name attribute_value | T_EV env_var_name attribute_value ) ';'
                {
                    // A nil root works as a flat list: every child added below is kept in input
                    // order, and no token is made the parent of the rest.
                    root_0 = (CommonTree)adaptor.Nil();

                    // T_BA attribute_name ( attribute_value | T_BU node_name attribute_value | T_BO message_id attribute_value | T_SG message_id signal_name attribute_value | T_EV env_var_name attribute_value )
                    {
                        // Match consumes the next token only if its type is T_BA; the follow set
                        // passed with it is what the runtime uses to resynchronize when the type
                        // does not match.
                        T_BA166        = (IToken)Match(input, T_BA, dbcParser.Follow._T_BA_in_attribute_value_for_object584);
                        T_BA166_tree   = (CommonTree)adaptor.Create(T_BA166);
                        adaptor.AddChild(root_0, T_BA166_tree);

                        // PushFollow before the subrule and PopFollow after it keep the follow-set
                        // stack in step with the call nesting. Without the pop, stale sets would
                        // stay on the stack and distort later recovery.
                        PushFollow(dbcParser.Follow._attribute_name_in_attribute_value_for_object586);
                        attribute_name167=attribute_name();
                        PopFollow();

                        // A subrule's tree may itself be a nil list; adding it to the nil root
                        // merges its children in, so the caller sees one flat sequence.
                        adaptor.AddChild(root_0, attribute_name167.Tree);
                        // ( attribute_value | T_BU node_name attribute_value | T_BO message_id attribute_value | T_SG message_id signal_name attribute_value | T_EV env_var_name attribute_value )
                        int alt14 = 5;
                        try {
                            // One token of lookahead picks the form: token type 8, DOUBLE or
                            // NUMBER starts a bare value with no target, while T_BU, T_BO, T_SG
                            // and T_EV each start a form that names a target before the value.
                            switch ( input.LA(1) ) {
                                case 8:
                                case DOUBLE:
                                case NUMBER:
                                    {
                                        alt14 = 1;
                                    }
                                    break;
                                case T_BU:
                                    {
                                        alt14 = 2;
                                    }
                                    break;
                                case T_BO:
                                    {
                                        alt14 = 3;
                                    }
                                    break;
                                case T_SG:
                                    {
                                        alt14 = 4;
                                    }
                                    break;
                                case T_EV:
                                    {
                                        alt14 = 5;
                                    }
                                    break;
                                default:
                                    // Any other token leaves no alternative. The exception carries
                                    // decision 14 and state 0 and is caught below, where it
                                    // becomes an error node rather than escaping to the caller.
                                    NoViableAltException nvae_d14s0 =
                                        new NoViableAltException("", 14, 0, input);

                                    throw nvae_d14s0;
                            }

                        }
                        finally {
                        }
                        // Each case follows one alternative of the rule comment in order, matching
                        // its keyword and subrules and adding each to root_0.
                        switch ( alt14 ) {
                            case 1:
                                // attribute_value
                                {
                                    // Bare form: only the value follows the attribute name, so the
                                    // list becomes T_BA, name, value and terminator.
                                    PushFollow(dbcParser.Follow._attribute_value_in_attribute_value_for_object589);
                                    attribute_value168=attribute_value();
                                    PopFollow();

                                    adaptor.AddChild(root_0, attribute_value168.Tree);

                                }
                                break;
                            case 2:
                                // T_BU node_name attribute_value
                                {
                                    // The keyword token is kept as a child, so the flat list
                                    // records which target form was parsed; otherwise it holds
                                    // only names and a value.
                                    T_BU169        = (IToken)Match(input, T_BU, dbcParser.Follow._T_BU_in_attribute_value_for_object595);
                                    T_BU169_tree   = (CommonTree)adaptor.Create(T_BU169);
                                    adaptor.AddChild(root_0, T_BU169_tree);

                                    PushFollow(dbcParser.Follow._node_name_in_attribute_value_for_object597);
                                    node_name170=node_name();
                                    PopFollow();

                                    adaptor.AddChild(root_0, node_name170.Tree);
                                    PushFollow(dbcParser.Follow._attribute_value_in_attribute_value_for_object599);
                                    attribute_value171=attribute_value();
                                    PopFollow();

                                    adaptor.AddChild(root_0, attribute_value171.Tree);

                                }
                                break;
                            case 3:
                                // T_BO message_id attribute_value
                                {
                                    // Same shape as the T_BU form, with message_id as the single
                                    // identifier before the value.
                                    T_BO172        = (IToken)Match(input, T_BO, dbcParser.Follow._T_BO_in_attribute_value_for_object605);
                                    T_BO172_tree   = (CommonTree)adaptor.Create(T_BO172);
                                    adaptor.AddChild(root_0, T_BO172_tree);

                                    PushFollow(dbcParser.Follow._message_id_in_attribute_value_for_object607);
                                    message_id173=message_id();
                                    PopFollow();

                                    adaptor.AddChild(root_0, message_id173.Tree);
                                    PushFollow(dbcParser.Follow._attribute_value_in_attribute_value_for_object609);
                                    attribute_value174=attribute_value();
                                    PopFollow();

                                    adaptor.AddChild(root_0, attribute_value174.Tree);

                                }
                                break;
                            case 4:
                                // T_SG message_id signal_name attribute_value
                                {
                                    // This form has two identifiers before the value. For example,
                                    // with T_SG, a message id, a signal name and a value, root_0
                                    // ends up with T_BA, name, T_SG, id, signal, value and
                                    // terminator, which is seven entries if each subrule yields a
                                    // single node.
                                    T_SG175        = (IToken)Match(input, T_SG, dbcParser.Follow._T_SG_in_attribute_value_for_object615);
                                    T_SG175_tree   = (CommonTree)adaptor.Create(T_SG175);
                                    adaptor.AddChild(root_0, T_SG175_tree);

                                    PushFollow(dbcParser.Follow._message_id_in_attribute_value_for_object617);
                                    message_id176=message_id();
                                    PopFollow();

                                    adaptor.AddChild(root_0, message_id176.Tree);
                                    PushFollow(dbcParser.Follow._signal_name_in_attribute_value_for_object619);
                                    signal_name177=signal_name();
                                    PopFollow();

                                    adaptor.AddChild(root_0, signal_name177.Tree);
                                    PushFollow(dbcParser.Follow._attribute_value_in_attribute_value_for_object621);
                                    attribute_value178=attribute_value();
                                    PopFollow();

                                    adaptor.AddChild(root_0, attribute_value178.Tree);

                                }
                                break;
                            case 5:
                                // T_EV env_var_name attribute_value
                                {
                                    // Same shape as the T_BU and T_BO forms, with env_var_name as
                                    // the identifier.
                                    T_EV179        = (IToken)Match(input, T_EV, dbcParser.Follow._T_EV_in_attribute_value_for_object627);
                                    T_EV179_tree   = (CommonTree)adaptor.Create(T_EV179);
                                    adaptor.AddChild(root_0, T_EV179_tree);

                                    PushFollow(dbcParser.Follow._env_var_name_in_attribute_value_for_object629);
                                    env_var_name180=env_var_name();
                                    PopFollow();

                                    adaptor.AddChild(root_0, env_var_name180.Tree);
                                    PushFollow(dbcParser.Follow._attribute_value_in_attribute_value_for_object631);
                                    attribute_value181=attribute_value();
                                    PopFollow();

                                    adaptor.AddChild(root_0, attribute_value181.Tree);

                                }
                                break;

                        }
                    }

                    // The terminator is matched after whichever alternative ran, so every form
                    // must end with T__67. It is also kept as the last child of the list.
                    char_literal184        = (IToken)Match(input, T__67, dbcParser.Follow._67_in_attribute_value_for_object636);
                    char_literal184_tree   = (CommonTree)adaptor.Create(char_literal184);
                    adaptor.AddChild(root_0, char_literal184_tree);

                }

                // LT(-1) is the last consumed token, so Start through Stop covers exactly the
                // tokens this rule used, terminator included.
                retval.Stop = input.LT(-1);
                // RulePostProcessing collapses a nil root with one child into that child. This
                // rule always adds at least four children, so the nil list itself is returned.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                // The boundaries tie the returned tree to the input range from Start to Stop.
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
            catch (RecognitionException e) {
                // ReportError emits the message unless the parser is already in error recovery.
                // Recover then skips input until a token that can follow the rule, and the error
                // node spanning Start to the last consumed token replaces the partial tree.
                ReportError(e);
                Recover(input, e);
                retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
            }
            finally {
                // Runs on success, on a handled error and on any other exception alike, so the
                // EnterRule call above is always matched.
                LeaveRule("attribute_value_for_object", 11);
            }
            return retval;

        }

        // $ANTLR end "attribute_value_for_object"
        #endregion Grammar attribute_value_for_object
        #region Grammar attribute_definition
        // $ANTLR start "attribute_definition"
        // attribute_definition : T_BA_DEF object_type attribute_name attribute_value_type ';' ;
        [GrammarRule("attribute_definition")]
        private AstParserRuleReturnScope<CommonTree, IToken> attribute_definition() {
            // Parses an attribute definition as one fixed sequence: T_BA_DEF, object type,
            // attribute name, value type and the T__67 terminator. This method makes no lookahead
            // decision of its own; the choices are made in object_type and attribute_value_type,
            // and an error caught inside one of those subrules leaves this method to continue with
            // the next element.
            EnterRule("attribute_definition", 12);
            var retval = new AstParserRuleReturnScope<CommonTree, IToken> { Start = input.LT(1) };
            CommonTree root_0 = null;
            IToken T_BA_DEF185 = null;
            IToken char_literal189 = null;
            AstParserRuleReturnScope<CommonTree, IToken> object_type186 = null;
            AstParserRuleReturnScope<CommonTree, IToken> attribute_name187 = null;
            AstParserRuleReturnScope<CommonTree, IToken> attribute_value_type188 = null;

            CommonTree T_BA_DEF185_tree = null;
            CommonTree char_literal189_tree = null;

            try {
                // T_BA_DEF object_type attribute_name attribute_value_type ';'
                {
                    // The nil root again collects every element as a flat, ordered list.
                    root_0 = (CommonTree)adaptor.Nil();

                    // The definition keyword is matched and kept as the first child, like T_BA in
                    // the value assignment rule.
                    T_BA_DEF185        = (IToken)Match(input, T_BA_DEF, dbcParser.Follow._T_BA_DEF_in_attribute_definition645);
                    T_BA_DEF185_tree   = (CommonTree)adaptor.Create(T_BA_DEF185);
                    adaptor.AddChild(root_0, T_BA_DEF185_tree);

                    // object_type may consume nothing, in which case its tree is null and the
                    // attribute name directly follows T_BA_DEF.
                    PushFollow(dbcParser.Follow._object_type_in_attribute_definition647);
                    object_type186=object_type();
                    PopFollow();

                    adaptor.AddChild(root_0, object_type186.Tree);
                    PushFollow(dbcParser.Follow._attribute_name_in_attribute_definition649);
                    attribute_name187=attribute_name();
                    PopFollow();

                    adaptor.AddChild(root_0, attribute_name187.Tree);
                    // The value-type subtree, such as T__72 followed by two NUMBER tokens, is
                    // merged into this list like the other subtrees.
                    PushFollow(dbcParser.Follow._attribute_value_type_in_attribute_definition651);
                    attribute_value_type188=attribute_value_type();
                    PopFollow();

                    adaptor.AddChild(root_0, attribute_value_type188.Tree);
                    // The terminator closes the definition and is kept as its last child.
                    char_literal189        = (IToken)Match(input, T__67, dbcParser.Follow._67_in_attribute_definition653);
                    char_literal189_tree   = (CommonTree)adaptor.Create(char_literal189);
                    adaptor.AddChild(root_0, char_literal189_tree);

                }

                // Stop is the terminator when the whole sequence matched, so the boundaries cover
                // the full statement.
                retval.Stop = input.LT(-1);
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
            catch (RecognitionException e) {
                // Same handling as the other rules: report, resynchronize, and replace the tree
                // with an error node from Start to the last consumed token.
                ReportError(e);
                Recover(input, e);
                retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
            }
            finally {
                LeaveRule("attribute_definition", 12);
            }
            return retval;

        }

        // $ANTLR end "attribute_definition"
        #endregion Grammar attribute_definition
        #region Grammar object_type
        // $ANTLR start "object_type"
        // object_type : ( T_BU | T_BO | T_SG | T_EV | );
        [GrammarRule("object_type")]
        private AstParserRuleReturnScope<CommonTree, IToken> object_type() {
            // Matches an optional single object-type token, one of T_BU, T_BO, T_SG or T_EV, or
            // nothing at all. When none of these comes next, no token is consumed and the rule
            // succeeds with an empty result, leaving the next token for the caller.
            EnterRule("object_type", 13);
            var retval = new AstParserRuleReturnScope<CommonTree, IToken> { Start = input.LT(1) };
            CommonTree root_0 = null;
            IToken set190 = null;

            CommonTree set190_tree = null;

            try {
                // root_0 is created before the decision because the empty alternative still needs
                // a root to post-process.
                root_0 = (CommonTree)adaptor.Nil();

                // ( T_BU | T_BO | T_SG | T_EV | )
                int alt31 = 2;
                try {
                    // Decision 31 looks only at the next token. alt31 starts at 2, the empty
                    // alternative, and becomes 1 only for the four keyword types, so no input
                    // makes this decision throw.
                    int LA31_0 = input.LA(1);

                    if ( (LA31_0 == T_BO || LA31_0 == T_BU || LA31_0 == T_EV || LA31_0 == T_SG) ) {
                        alt31 = 1;
                    }
                }
                finally {
                }
                switch ( alt31 ) {
                    case 1:
                        // set
                        {
                            // set190 keeps the token before it is consumed so it can be turned
                            // into a tree node afterwards.
                            set190 = input.LT(1);
                            if ( input.LA(1) == T_BO || input.LA(1) == T_BU || input.LA(1) == T_EV || input.LA(1) == T_SG ) {
                                // The set is matched by a type test and Consume instead of Match,
                                // because any one of four token types is acceptable here.
                                input.Consume();
                                set190_tree = (CommonTree)adaptor.Create(set190);
                                adaptor.AddChild(root_0, set190_tree);
                                // Clearing errorRecovery after a successful match lets ReportError
                                // report later errors again; while it is set, further reports are
                                // suppressed.
                                state.errorRecovery = false;
                            }
                            else {
                                MismatchedSetException mse = new MismatchedSetException(null,input);
                                throw mse;
                            }
                        }
                        break;
                }
                // If the empty alternative ran, nothing was consumed, so Stop is the last token
                // consumed before this rule.
                retval.Stop = input.LT(-1);
                // With no children the nil root post-processes to null; with one keyword it
                // collapses to that node. So on success the caller gets either null or a single
                // keyword node.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
            catch (RecognitionException e) {
                ReportError(e);
                Recover(input, e);
                retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
            }
            finally {
                // Closes the rule under the same name and number 13 used by EnterRule.
                LeaveRule("object_type", 13);
            }
            return retval;

        }

        // $ANTLR end "object_type"
        #endregion Grammar object_type
        #region Grammar attribute_value_type
        // $ANTLR start "attribute_value_type"
        // attribute_value_type : ( T__72 NUMBER NUMBER | T__71 NUMBER NUMBER | T__70 anyNumber anyNumber | T__74 | T__69 charString ( ',' charString )* );
        [GrammarRule("attribute_value_type")]
        private AstParserRuleReturnScope<CommonTree, IToken> attribute_value_type() {
            // Parses the value-type part of a definition. It has five alternatives, picked by the
            // next token: T__72 or T__71 followed by two NUMBER tokens, T__70 followed by two
            // anyNumber values, T__74 alone, or T__69 followed by one or more charString values
            // separated by T__65, which the rule comment writes as ','.
            EnterRule("attribute_value_type", 14);
            var retval = new AstParserRuleReturnScope<CommonTree, IToken> { Start = input.LT(1) };
            CommonTree root_0 = null;
            IToken T__72191 = null;
            IToken NUMBER192 = null;
            IToken NUMBER193 = null;
            IToken T__71194 = null;
            IToken NUMBER195 = null;
            IToken NUMBER196 = null;
            IToken T__70197 = null;
            IToken T__74200 = null;
            IToken T__69201 = null;
            IToken char_literal203 = null;
            AstParserRuleReturnScope<CommonTree, IToken> anyNumber198 = null;
            AstParserRuleReturnScope<CommonTree, IToken> anyNumber199 = null;
            AstParserRuleReturnScope<CommonTree, IToken> charString202 = null;
            AstParserRuleReturnScope<CommonTree, IToken> charString204 = null;

            CommonTree T__72191_tree = null;
            CommonTree NUMBER192_tree = null;
            CommonTree NUMBER193_tree = null;
            CommonTree T__71194_tree = null;
            CommonTree NUMBER195_tree = null;
            CommonTree NUMBER196_tree = null;
            CommonTree T__70197_tree = null;
            CommonTree T__74200_tree = null;
            CommonTree T__69201_tree = null;
            CommonTree char_literal203_tree = null;

            try {
                // ( T__72 NUMBER NUMBER | T__71 NUMBER NUMBER | T__70 anyNumber anyNumber | T__74 | T__69 charString ( ',' charString )* )
                int alt17 = 5;
                // Decision 17 uses one token of lookahead. A token that is not one of the five
                // keywords throws NoViableAltException with decision 17 and state 0 before any
                // root is created, and the catch below turns it into an error node.
                switch ( input.LA(1) ) {
                    case T__72:
                        {
                            alt17 = 1;
                        }
                        break;
                    case T__71:
                        {
                            alt17 = 2;
                        }
                        break;
                    case T__70:
                        {
                            alt17 = 3;
                        }
                        break;
                    case T__74:
                        {
                            alt17 = 4;
                        }
                        break;
                    case T__69:
                        {
                            alt17 = 5;
                        }
                        break;
                    default:
                        NoViableAltException nvae_d17s0 =
                            new NoViableAltException("", 17, 0, input);

                        throw nvae_d17s0;
                }

                switch ( alt17 ) {
                    case 1:
                        // T__72 NUMBER NUMBER
                        {
                            // Each alternative creates its own nil root, so root_0 is set only
                            // once a known alternative has been chosen.
                            root_0 = (CommonTree)adaptor.Nil();

                            T__72191 = (IToken)Match(input, T__72, dbcParser.Follow._72_in_attribute_value_type690);
                            T__72191_tree = (CommonTree)adaptor.Create(T__72191);
                            adaptor.AddChild(root_0, T__72191_tree);

                            // T__72 and T__71 take exactly two NUMBER tokens matched directly,
                            // unlike the T__70 form, which calls anyNumber for each of its two
                            // values.
                            NUMBER192 = (IToken)Match(input, NUMBER, dbcParser.Follow._NUMBER_in_attribute_value_type692);
                            NUMBER192_tree = (CommonTree)adaptor.Create(NUMBER192);
                            adaptor.AddChild(root_0, NUMBER192_tree);

                            NUMBER193 = (IToken)Match(input, NUMBER, dbcParser.Follow._NUMBER_in_attribute_value_type694);
                            NUMBER193_tree = (CommonTree)adaptor.Create(NUMBER193);
                            adaptor.AddChild(root_0, NUMBER193_tree);

                        }
                        break;
                    case 2:
                        // T__71 NUMBER NUMBER
                        {
                            root_0 = (CommonTree)adaptor.Nil();

                            // Same shape as the T__72 alternative; only the leading keyword
                            // differs, and it stays in the tree to tell the two apart.
                            T__71194 = (IToken)Match(input, T__71, dbcParser.Follow._71_in_attribute_value_type700);
                            T__71194_tree = (CommonTree)adaptor.Create(T__71194);
                            adaptor.AddChild(root_0, T__71194_tree);

                            NUMBER195 = (IToken)Match(input, NUMBER, dbcParser.Follow._NUMBER_in_attribute_value_type702);
                            NUMBER195_tree = (CommonTree)adaptor.Create(NUMBER195);
                            adaptor.AddChild(root_0, NUMBER195_tree);

                            NUMBER196 = (IToken)Match(input, NUMBER, dbcParser.Follow._NUMBER_in_attribute_value_type704);
                            NUMBER196_tree = (CommonTree)adaptor.Create(NUMBER196);
                            adaptor.AddChild(root_0, NUMBER196_tree);

                        }
                        break;
                    case 3:
                        // T__70 anyNumber anyNumber
                        {
                            root_0 = (CommonTree)adaptor.Nil();

                            T__70197 = (IToken)Match(input, T__70, dbcParser.Follow._70_in_attribute_value_type710);
                            T__70197_tree = (CommonTree)adaptor.Create(T__70197);
                            adaptor.AddChild(root_0, T__70197_tree);

                            // anyNumber is a subrule, so its result arrives as a tree and is
                            // called under its own follow set rather than matched as one token.
                            PushFollow(dbcParser.Follow._anyNumber_in_attribute_value_type712);
                            anyNumber198=anyNumber();
                            PopFollow();

                            adaptor.AddChild(root_0, anyNumber198.Tree);
                            PushFollow(dbcParser.Follow._anyNumber_in_attribute_value_type714);
                            anyNumber199=anyNumber();
                            PopFollow();

                            adaptor.AddChild(root_0, anyNumber199.Tree);

                        }
                        break;
                    case 4:
                        // T__74
                        {
                            root_0 = (CommonTree)adaptor.Nil();

                            // T__74 takes no further tokens. With one child, post-processing
                            // collapses the root into this single node.
                            T__74200 = (IToken)Match(input, T__74, dbcParser.Follow._74_in_attribute_value_type720);
                            T__74200_tree = (CommonTree)adaptor.Create(T__74200);
                            adaptor.AddChild(root_0, T__74200_tree);

                        }
                        break;
                    case 5:
                        // T__69 charString ( ',' charString )*
                        {
                            root_0 = (CommonTree)adaptor.Nil();

                            T__69201 = (IToken)Match(input, T__69, dbcParser.Follow._69_in_attribute_value_type726);
                            T__69201_tree = (CommonTree)adaptor.Create(T__69201);
                            adaptor.AddChild(root_0, T__69201_tree);

                            // The first charString is required; only the ones after it are
                            // optional.
                            PushFollow(dbcParser.Follow._charString_in_attribute_value_type729);
                            charString202=charString();
                            PopFollow();

                            adaptor.AddChild(root_0, charString202.Tree);
                            // ( ',' charString )*
                            bool more32 = true;
                            // Loop for ( ',' charString )*: each pass checks the next token and
                            // continues only if it is T__65. For T__69 a , b followed by the
                            // terminator, the first pass sees T__65 and adds it and b; the second
                            // pass sees the terminator and stops, leaving T__69, a, ',', b.
                            do {
                                int alt32 = 2;
                                try {
                                    int LA32_0 = input.LA(1);

                                    if ( (LA32_0 == T__65) ) {
                                        alt32 = 1;
                                    }

                                }
                                finally {
                                }
                                switch ( alt32 ) {
                                    case 1:
                                        // ',' charString
                                        {
                                            // The separator token is also kept in the tree, so
                                            // list elements alternate with separators among the
                                            // children.
                                            char_literal203 = (IToken)Match(input, T__65, dbcParser.Follow._65_in_attribute_value_type732);
                                            char_literal203_tree = (CommonTree)adaptor.Create(char_literal203);
                                            adaptor.AddChild(root_0, char_literal203_tree);

                                            PushFollow(dbcParser.Follow._charString_in_attribute_value_type734);
                                            charString204=charString();
                                            PopFollow();

                                            adaptor.AddChild(root_0, charString204.Tree);

                                        }
                                        break;

                                    default:
                                        // Any token other than T__65 ends the list without being
                                        // consumed. Once a T__65 is matched, a charString call
                                        // always follows it.
                                        more32 = false;
                                        break;
                                }
                            } while (more32);

                        }
                        break;

                }
                retval.Stop = input.LT(-1);
                // The single-child T__74 form collapses to one node; the others stay as a nil
                // list, which the caller flattens into its own list.
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
            catch (RecognitionException e) {
                ReportError(e);
                Recover(input, e);
                // Same handling as the other rules: report, resynchronize, and return an error
                // node in place of the value type.
                retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
            }
            finally {
                LeaveRule("attribute_value_type", 14);
            }
            return retval;

        }

        // $ANTLR end "attribute_value_type"
        #endregion Grammar attribute_value_type
        #region Grammar attribute_default
        // $ANTLR start "attribute_default"
        // attribute_default : T_BA_DEF_DEF attribute_name attribute_value ';' ;
        [GrammarRule("attribute_default")]
        private AstParserRuleReturnScope<CommonTree, IToken> attribute_default() {
            // Parses an attribute default: T_BA_DEF_DEF, the attribute name, one value and the
            // terminator. It has the same layout as the bare form of attribute_value_for_object,
            // differing only in its leading keyword and its rule number 15.
            EnterRule("attribute_default", 15);
            var retval = new AstParserRuleReturnScope<CommonTree, IToken> { Start = input.LT(1) };
            CommonTree root_0 = null;
            IToken T_BA_DEF_DEF205 = null;
            IToken char_literal208 = null;
            AstParserRuleReturnScope<CommonTree, IToken> attribute_name206 = null;
            AstParserRuleReturnScope<CommonTree, IToken> attribute_value207 = null;

            CommonTree T_BA_DEF_DEF205_tree = null;
            CommonTree char_literal208_tree = null;

            try {
                // T_BA_DEF_DEF attribute_name attribute_value ';'
                {
                    // The nil root collects the keyword, name, value and terminator as four or
                    // more flat children.
                    root_0 = (CommonTree)adaptor.Nil();

                    T_BA_DEF_DEF205        = (IToken)Match(input, T_BA_DEF_DEF, dbcParser.Follow._T_BA_DEF_DEF_in_attribute_default745);
                    T_BA_DEF_DEF205_tree   = (CommonTree)adaptor.Create(T_BA_DEF_DEF205);
                    adaptor.AddChild(root_0, T_BA_DEF_DEF205_tree);

                    PushFollow(dbcParser.Follow._attribute_name_in_attribute_default747);
                    attribute_name206=attribute_name();
                    PopFollow();

                    adaptor.AddChild(root_0, attribute_name206.Tree);
                    // Only a value follows the name here; no target keyword is matched in between.
                    PushFollow(dbcParser.Follow._attribute_value_in_attribute_default749);
                    attribute_value207=attribute_value();
                    PopFollow();

                    adaptor.AddChild(root_0, attribute_value207.Tree);
                    // The terminator is required after the value and is kept as the last child.
                    char_literal208        = (IToken)Match(input, T__67, dbcParser.Follow._67_in_attribute_default751);
                    char_literal208_tree   = (CommonTree)adaptor.Create(char_literal208);
                    adaptor.AddChild(root_0, char_literal208_tree);

                }

                // Stop is the terminator on success, so the boundaries cover the whole default
                // statement.
                retval.Stop = input.LT(-1);
                retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
            catch (RecognitionException e) {
                // Same handling as the other rules: report, resynchronize, and replace the tree
                // with an error node from Start to the last consumed token.
                ReportError(e);
                Recover(input, e);
                retval.Tree = (CommonTree)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
            }
            finally {
                // Closes the rule under the same name and number 15 used by EnterRule, on every
                // exit path.
                LeaveRule("attribute_default", 15);
            }
            return retval;

        }

        // $ANTLR end "attribute_default"
        #endregion Grammar attribute_default
        #endregion
    }
}
