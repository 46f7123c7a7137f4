using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This class provides an empty implementation of <see cref="IdbcListener"/>,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public class dbcBaseListener : IdbcListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.unsigned_integer"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterUnsigned_integer([NotNull] dbcParser.Unsigned_integerContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.unsigned_integer"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitUnsigned_integer([NotNull] dbcParser.Unsigned_integerContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signed_integer"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSigned_integer([NotNull] dbcParser.Signed_integerContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signed_integer"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSigned_integer([NotNull] dbcParser.Signed_integerContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.double"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDouble([NotNull] dbcParser.DoubleContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.double"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDouble([NotNull] dbcParser.DoubleContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.char_string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterChar_string([NotNull] dbcParser.Char_stringContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.char_string"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitChar_string([NotNull] dbcParser.Char_stringContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.c_identifier"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterC_identifier([NotNull] dbcParser.C_identifierContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.c_identifier"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitC_identifier([NotNull] dbcParser.C_identifierContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.file"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFile([NotNull] dbcParser.FileContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.file"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFile([NotNull] dbcParser.FileContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.version"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterVersion([NotNull] dbcParser.VersionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.version"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitVersion([NotNull] dbcParser.VersionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.new_symbols"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterNew_symbols([NotNull] dbcParser.New_symbolsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.new_symbols"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitNew_symbols([NotNull] dbcParser.New_symbolsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.bit_timing"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterBit_timing([NotNull] dbcParser.Bit_timingContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.bit_timing"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitBit_timing([NotNull] dbcParser.Bit_timingContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.baudrate"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterBaudrate([NotNull] dbcParser.BaudrateContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.baudrate"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitBaudrate([NotNull] dbcParser.BaudrateContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.btr1"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterBtr1([NotNull] dbcParser.Btr1Context context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.btr1"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitBtr1([NotNull] dbcParser.Btr1Context context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.btr2"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterBtr2([NotNull] dbcParser.Btr2Context context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.btr2"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitBtr2([NotNull] dbcParser.Btr2Context context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.nodes"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterNodes([NotNull] dbcParser.NodesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.nodes"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitNodes([NotNull] dbcParser.NodesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.node_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterNode_name([NotNull] dbcParser.Node_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.node_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitNode_name([NotNull] dbcParser.Node_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.value_tables"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterValue_tables([NotNull] dbcParser.Value_tablesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.value_tables"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitValue_tables([NotNull] dbcParser.Value_tablesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.value_table"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterValue_table([NotNull] dbcParser.Value_tableContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.value_table"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitValue_table([NotNull] dbcParser.Value_tableContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.value_table_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterValue_table_name([NotNull] dbcParser.Value_table_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.value_table_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitValue_table_name([NotNull] dbcParser.Value_table_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.value_description"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterValue_description([NotNull] dbcParser.Value_descriptionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.value_description"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitValue_description([NotNull] dbcParser.Value_descriptionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.messages"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMessages([NotNull] dbcParser.MessagesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.messages"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMessages([NotNull] dbcParser.MessagesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.message"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMessage([NotNull] dbcParser.MessageContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.message"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMessage([NotNull] dbcParser.MessageContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.message_id"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMessage_id([NotNull] dbcParser.Message_idContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.message_id"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMessage_id([NotNull] dbcParser.Message_idContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.message_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMessage_name([NotNull] dbcParser.Message_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.message_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMessage_name([NotNull] dbcParser.Message_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.message_size"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMessage_size([NotNull] dbcParser.Message_sizeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.message_size"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMessage_size([NotNull] dbcParser.Message_sizeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.transmitter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterTransmitter([NotNull] dbcParser.TransmitterContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.transmitter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitTransmitter([NotNull] dbcParser.TransmitterContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal([NotNull] dbcParser.SignalContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal([NotNull] dbcParser.SignalContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_name([NotNull] dbcParser.Signal_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_name([NotNull] dbcParser.Signal_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.multiplexer_indicator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMultiplexer_indicator([NotNull] dbcParser.Multiplexer_indicatorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.multiplexer_indicator"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMultiplexer_indicator([NotNull] dbcParser.Multiplexer_indicatorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.multiplexer_signal"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMultiplexer_signal([NotNull] dbcParser.Multiplexer_signalContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.multiplexer_signal"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMultiplexer_signal([NotNull] dbcParser.Multiplexer_signalContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.multiplexer_switch_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMultiplexer_switch_value([NotNull] dbcParser.Multiplexer_switch_valueContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.multiplexer_switch_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMultiplexer_switch_value([NotNull] dbcParser.Multiplexer_switch_valueContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.start_bit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterStart_bit([NotNull] dbcParser.Start_bitContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.start_bit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitStart_bit([NotNull] dbcParser.Start_bitContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_size"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_size([NotNull] dbcParser.Signal_sizeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_size"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_size([NotNull] dbcParser.Signal_sizeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.byte_order"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterByte_order([NotNull] dbcParser.Byte_orderContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.byte_order"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitByte_order([NotNull] dbcParser.Byte_orderContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.value_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterValue_type([NotNull] dbcParser.Value_typeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.value_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitValue_type([NotNull] dbcParser.Value_typeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.factor"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFactor([NotNull] dbcParser.FactorContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.factor"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFactor([NotNull] dbcParser.FactorContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.offset"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterOffset([NotNull] dbcParser.OffsetContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.offset"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitOffset([NotNull] dbcParser.OffsetContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.s_minimum"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterS_minimum([NotNull] dbcParser.S_minimumContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.s_minimum"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitS_minimum([NotNull] dbcParser.S_minimumContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.s_maximum"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterS_maximum([NotNull] dbcParser.S_maximumContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.s_maximum"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitS_maximum([NotNull] dbcParser.S_maximumContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.unit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterUnit([NotNull] dbcParser.UnitContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.unit"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitUnit([NotNull] dbcParser.UnitContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.receiver"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterReceiver([NotNull] dbcParser.ReceiverContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.receiver"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitReceiver([NotNull] dbcParser.ReceiverContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_extended_value_type_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_extended_value_type_list([NotNull] dbcParser.Signal_extended_value_type_listContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_extended_value_type_list"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_extended_value_type_list([NotNull] dbcParser.Signal_extended_value_type_listContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_extended_value_type_entry"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_extended_value_type_entry([NotNull] dbcParser.Signal_extended_value_type_entryContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_extended_value_type_entry"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_extended_value_type_entry([NotNull] dbcParser.Signal_extended_value_type_entryContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_extended_value_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_extended_value_type([NotNull] dbcParser.Signal_extended_value_typeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_extended_value_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_extended_value_type([NotNull] dbcParser.Signal_extended_value_typeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.message_transmitters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMessage_transmitters([NotNull] dbcParser.Message_transmittersContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.message_transmitters"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMessage_transmitters([NotNull] dbcParser.Message_transmittersContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.message_transmitter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterMessage_transmitter([NotNull] dbcParser.Message_transmitterContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.message_transmitter"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitMessage_transmitter([NotNull] dbcParser.Message_transmitterContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.value_descriptions"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterValue_descriptions([NotNull] dbcParser.Value_descriptionsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.value_descriptions"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitValue_descriptions([NotNull] dbcParser.Value_descriptionsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.value_descriptions_for_signal"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterValue_descriptions_for_signal([NotNull] dbcParser.Value_descriptions_for_signalContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.value_descriptions_for_signal"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitValue_descriptions_for_signal([NotNull] dbcParser.Value_descriptions_for_signalContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.environment_variables"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEnvironment_variables([NotNull] dbcParser.Environment_variablesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.environment_variables"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEnvironment_variables([NotNull] dbcParser.Environment_variablesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.environment_variable"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEnvironment_variable([NotNull] dbcParser.Environment_variableContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.environment_variable"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEnvironment_variable([NotNull] dbcParser.Environment_variableContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.env_var_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEnv_var_name([NotNull] dbcParser.Env_var_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.env_var_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEnv_var_name([NotNull] dbcParser.Env_var_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.env_var_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEnv_var_type([NotNull] dbcParser.Env_var_typeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.env_var_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEnv_var_type([NotNull] dbcParser.Env_var_typeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.e_minimum"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterE_minimum([NotNull] dbcParser.E_minimumContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.e_minimum"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitE_minimum([NotNull] dbcParser.E_minimumContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.e_maximum"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterE_maximum([NotNull] dbcParser.E_maximumContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.e_maximum"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitE_maximum([NotNull] dbcParser.E_maximumContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.initial_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterInitial_value([NotNull] dbcParser.Initial_valueContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.initial_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitInitial_value([NotNull] dbcParser.Initial_valueContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.ev_id"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEv_id([NotNull] dbcParser.Ev_idContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.ev_id"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEv_id([NotNull] dbcParser.Ev_idContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.access_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAccess_type([NotNull] dbcParser.Access_typeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.access_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAccess_type([NotNull] dbcParser.Access_typeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.access_node"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAccess_node([NotNull] dbcParser.Access_nodeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.access_node"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAccess_node([NotNull] dbcParser.Access_nodeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.environment_variables_data"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEnvironment_variables_data([NotNull] dbcParser.Environment_variables_dataContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.environment_variables_data"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEnvironment_variables_data([NotNull] dbcParser.Environment_variables_dataContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.environment_variable_data"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterEnvironment_variable_data([NotNull] dbcParser.Environment_variable_dataContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.environment_variable_data"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitEnvironment_variable_data([NotNull] dbcParser.Environment_variable_dataContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.data_size"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterData_size([NotNull] dbcParser.Data_sizeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.data_size"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitData_size([NotNull] dbcParser.Data_sizeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.value_descriptions_for_env_var"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterValue_descriptions_for_env_var([NotNull] dbcParser.Value_descriptions_for_env_varContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.value_descriptions_for_env_var"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitValue_descriptions_for_env_var([NotNull] dbcParser.Value_descriptions_for_env_varContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_types"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_types([NotNull] dbcParser.Signal_typesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_types"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_types([NotNull] dbcParser.Signal_typesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_type([NotNull] dbcParser.Signal_typeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_type([NotNull] dbcParser.Signal_typeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_type_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_type_name([NotNull] dbcParser.Signal_type_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_type_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_type_name([NotNull] dbcParser.Signal_type_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.default_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterDefault_value([NotNull] dbcParser.Default_valueContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.default_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitDefault_value([NotNull] dbcParser.Default_valueContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.s_value_table"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterS_value_table([NotNull] dbcParser.S_value_tableContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.s_value_table"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitS_value_table([NotNull] dbcParser.S_value_tableContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_type_refs"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_type_refs([NotNull] dbcParser.Signal_type_refsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_type_refs"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_type_refs([NotNull] dbcParser.Signal_type_refsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_type_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_type_ref([NotNull] dbcParser.Signal_type_refContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_type_ref"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_type_ref([NotNull] dbcParser.Signal_type_refContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_groups"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_groups([NotNull] dbcParser.Signal_groupsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_groups"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_groups([NotNull] dbcParser.Signal_groupsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.signal_group_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterSignal_group_name([NotNull] dbcParser.Signal_group_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.signal_group_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitSignal_group_name([NotNull] dbcParser.Signal_group_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.repetitions"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterRepetitions([NotNull] dbcParser.RepetitionsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.repetitions"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitRepetitions([NotNull] dbcParser.RepetitionsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.comments"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterComments([NotNull] dbcParser.CommentsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.comments"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitComments([NotNull] dbcParser.CommentsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.comment"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterComment([NotNull] dbcParser.CommentContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.comment"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitComment([NotNull] dbcParser.CommentContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.attribute_definitions"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute_definitions([NotNull] dbcParser.Attribute_definitionsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.attribute_definitions"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute_definitions([NotNull] dbcParser.Attribute_definitionsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.attribute_definition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute_definition([NotNull] dbcParser.Attribute_definitionContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.attribute_definition"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute_definition([NotNull] dbcParser.Attribute_definitionContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.object_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterObject_type([NotNull] dbcParser.Object_typeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.object_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitObject_type([NotNull] dbcParser.Object_typeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.attribute_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute_name([NotNull] dbcParser.Attribute_nameContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.attribute_name"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute_name([NotNull] dbcParser.Attribute_nameContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.attribute_value_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute_value_type([NotNull] dbcParser.Attribute_value_typeContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.attribute_value_type"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute_value_type([NotNull] dbcParser.Attribute_value_typeContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.attribute_defaults"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute_defaults([NotNull] dbcParser.Attribute_defaultsContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.attribute_defaults"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute_defaults([NotNull] dbcParser.Attribute_defaultsContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.attribute_default"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute_default([NotNull] dbcParser.Attribute_defaultContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.attribute_default"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute_default([NotNull] dbcParser.Attribute_defaultContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.attribute_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute_value([NotNull] dbcParser.Attribute_valueContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.attribute_value"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute_value([NotNull] dbcParser.Attribute_valueContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.attribute_values"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute_values([NotNull] dbcParser.Attribute_valuesContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.attribute_values"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute_values([NotNull] dbcParser.Attribute_valuesContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.attribute_value_for_object"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAttribute_value_for_object([NotNull] dbcParser.Attribute_value_for_objectContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.attribute_value_for_object"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAttribute_value_for_object([NotNull] dbcParser.Attribute_value_for_objectContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.identifier"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterIdentifier([NotNull] dbcParser.IdentifierContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.identifier"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitIdentifier([NotNull] dbcParser.IdentifierContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="dbcParser.any_number"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterAny_number([NotNull] dbcParser.Any_numberContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="dbcParser.any_number"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitAny_number([NotNull] dbcParser.Any_numberContext context) { }

	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
}
