using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;
using DbcToXml.Content.language.dbc;

using System;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public class dbcBaseVisitor<Result> : AbstractParseTreeVisitor<Result>, IdbcVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.unsigned_integer"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitUnsigned_integer([NotNull] dbcParser.Unsigned_integerContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signed_integer"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSigned_integer([NotNull] dbcParser.Signed_integerContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.@double"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDouble([NotNull] dbcParser.DoubleContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.char_string"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitChar_string([NotNull] dbcParser.Char_stringContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.c_identifier"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitC_identifier([NotNull] dbcParser.C_identifierContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.file"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitFile([NotNull] dbcParser.FileContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.version"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitVersion([NotNull] dbcParser.VersionContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.new_symbols"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitNew_symbols([NotNull] dbcParser.New_symbolsContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.bit_timing"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitBit_timing([NotNull] dbcParser.Bit_timingContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.baudrate"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitBaudrate([NotNull] dbcParser.BaudrateContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.btr1"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitBtr1([NotNull] dbcParser.Btr1Context context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.btr2"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitBtr2([NotNull] dbcParser.Btr2Context context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.nodes"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitNodes([NotNull] dbcParser.NodesContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.node_name"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitNode_name([NotNull] dbcParser.Node_nameContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_tables"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitValue_tables([NotNull] dbcParser.Value_tablesContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_table"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitValue_table([NotNull] dbcParser.Value_tableContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_table_name"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitValue_table_name([NotNull] dbcParser.Value_table_nameContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_description"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitValue_description([NotNull] dbcParser.Value_descriptionContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.messages"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMessages([NotNull] dbcParser.MessagesContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMessage([NotNull] dbcParser.MessageContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message_id"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMessage_id([NotNull] dbcParser.Message_idContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message_name"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMessage_name([NotNull] dbcParser.Message_nameContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message_size"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMessage_size([NotNull] dbcParser.Message_sizeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.transmitter"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitTransmitter([NotNull] dbcParser.TransmitterContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal([NotNull] dbcParser.SignalContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_name"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_name([NotNull] dbcParser.Signal_nameContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.multiplexer_indicator"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMultiplexer_indicator([NotNull] dbcParser.Multiplexer_indicatorContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.multiplexer_signal"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMultiplexer_signal([NotNull] dbcParser.Multiplexer_signalContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.multiplexer_switch_value"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMultiplexer_switch_value([NotNull] dbcParser.Multiplexer_switch_valueContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.start_bit"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitStart_bit([NotNull] dbcParser.Start_bitContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_size"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_size([NotNull] dbcParser.Signal_sizeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.byte_order"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitByte_order([NotNull] dbcParser.Byte_orderContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_type"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitValue_type([NotNull] dbcParser.Value_typeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.factor"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitFactor([NotNull] dbcParser.FactorContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.offset"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitOffset([NotNull] dbcParser.OffsetContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.s_minimum"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitS_minimum([NotNull] dbcParser.S_minimumContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.s_maximum"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitS_maximum([NotNull] dbcParser.S_maximumContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.unit"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitUnit([NotNull] dbcParser.UnitContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.receiver"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitReceiver([NotNull] dbcParser.ReceiverContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_extended_value_type_list"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_extended_value_type_list([NotNull] dbcParser.Signal_extended_value_type_listContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_extended_value_type_entry"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_extended_value_type_entry([NotNull] dbcParser.Signal_extended_value_type_entryContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_extended_value_type"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_extended_value_type([NotNull] dbcParser.Signal_extended_value_typeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message_transmitters"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMessage_transmitters([NotNull] dbcParser.Message_transmittersContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message_transmitter"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitMessage_transmitter([NotNull] dbcParser.Message_transmitterContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_descriptions"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitValue_descriptions([NotNull] dbcParser.Value_descriptionsContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_descriptions_for_signal"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitValue_descriptions_for_signal([NotNull] dbcParser.Value_descriptions_for_signalContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.environment_variables"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitEnvironment_variables([NotNull] dbcParser.Environment_variablesContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.environment_variable"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitEnvironment_variable([NotNull] dbcParser.Environment_variableContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.env_var_name"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitEnv_var_name([NotNull] dbcParser.Env_var_nameContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.env_var_type"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitEnv_var_type([NotNull] dbcParser.Env_var_typeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.e_minimum"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitE_minimum([NotNull] dbcParser.E_minimumContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.e_maximum"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitE_maximum([NotNull] dbcParser.E_maximumContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.initial_value"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitInitial_value([NotNull] dbcParser.Initial_valueContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.ev_id"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitEv_id([NotNull] dbcParser.Ev_idContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.access_type"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAccess_type([NotNull] dbcParser.Access_typeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.access_node"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAccess_node([NotNull] dbcParser.Access_nodeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.environment_variables_data"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitEnvironment_variables_data([NotNull] dbcParser.Environment_variables_dataContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.environment_variable_data"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitEnvironment_variable_data([NotNull] dbcParser.Environment_variable_dataContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.data_size"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitData_size([NotNull] dbcParser.Data_sizeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_descriptions_for_env_var"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitValue_descriptions_for_env_var([NotNull] dbcParser.Value_descriptions_for_env_varContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_types"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_types([NotNull] dbcParser.Signal_typesContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_type"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_type([NotNull] dbcParser.Signal_typeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_type_name"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_type_name([NotNull] dbcParser.Signal_type_nameContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.default_value"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitDefault_value([NotNull] dbcParser.Default_valueContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.s_value_table"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitS_value_table([NotNull] dbcParser.S_value_tableContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_type_refs"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_type_refs([NotNull] dbcParser.Signal_type_refsContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_type_ref"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_type_ref([NotNull] dbcParser.Signal_type_refContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_groups"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_groups([NotNull] dbcParser.Signal_groupsContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_group_name"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitSignal_group_name([NotNull] dbcParser.Signal_group_nameContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.repetitions"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitRepetitions([NotNull] dbcParser.RepetitionsContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.comments"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitComments([NotNull] dbcParser.CommentsContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.comment"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitComment([NotNull] dbcParser.CommentContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_definitions"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute_definitions([NotNull] dbcParser.Attribute_definitionsContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_definition"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute_definition([NotNull] dbcParser.Attribute_definitionContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.object_type"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitObject_type([NotNull] dbcParser.Object_typeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_name"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute_name([NotNull] dbcParser.Attribute_nameContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_value_type"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute_value_type([NotNull] dbcParser.Attribute_value_typeContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_defaults"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute_defaults([NotNull] dbcParser.Attribute_defaultsContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_default"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute_default([NotNull] dbcParser.Attribute_defaultContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_value"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute_value([NotNull] dbcParser.Attribute_valueContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_values"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute_values([NotNull] dbcParser.Attribute_valuesContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_value_for_object"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAttribute_value_for_object([NotNull] dbcParser.Attribute_value_for_objectContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.identifier"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitIdentifier([NotNull] dbcParser.IdentifierContext context) {
		return VisitChildren(context);
	}

	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.any_number"/>.
	/// <para>
	/// The default implementation returns the result of calling
	/// <see cref="AbstractParseTreeVisitor{Result}.VisitChildren(IRuleNode)"/> on <paramref name="context"/>.
	/// </para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	public virtual Result VisitAny_number([NotNull] dbcParser.Any_numberContext context) {
		return VisitChildren(context);
	}
}
