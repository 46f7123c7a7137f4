namespace DbcToXml.Content.language.dbc {
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

/// <summary>
/// This interface defines a complete generic visitor for a parse tree produced
/// by <see cref="dbcParser"/>.
/// </summary>
/// <typeparam name="Result">The return type of the visit operation.</typeparam>
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public interface IdbcVisitor<Result> : IParseTreeVisitor<Result> {
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.unsigned_integer"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitUnsigned_integer([NotNull] dbcParser.Unsigned_integerContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signed_integer"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSigned_integer([NotNull] dbcParser.Signed_integerContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.double"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitDouble([NotNull] dbcParser.DoubleContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.char_string"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitChar_string([NotNull] dbcParser.Char_stringContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.c_identifier"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitC_identifier([NotNull] dbcParser.C_identifierContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.file"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitFile([NotNull] dbcParser.FileContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.version"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitVersion([NotNull] dbcParser.VersionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.new_symbols"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNew_symbols([NotNull] dbcParser.New_symbolsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.bit_timing"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitBit_timing([NotNull] dbcParser.Bit_timingContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.baudrate"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitBaudrate([NotNull] dbcParser.BaudrateContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.btr1"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitBtr1([NotNull] dbcParser.Btr1Context context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.btr2"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitBtr2([NotNull] dbcParser.Btr2Context context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.nodes"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNodes([NotNull] dbcParser.NodesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.node_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitNode_name([NotNull] dbcParser.Node_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_tables"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitValue_tables([NotNull] dbcParser.Value_tablesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_table"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitValue_table([NotNull] dbcParser.Value_tableContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_table_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitValue_table_name([NotNull] dbcParser.Value_table_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_description"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitValue_description([NotNull] dbcParser.Value_descriptionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.messages"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMessages([NotNull] dbcParser.MessagesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMessage([NotNull] dbcParser.MessageContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message_id"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMessage_id([NotNull] dbcParser.Message_idContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMessage_name([NotNull] dbcParser.Message_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message_size"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMessage_size([NotNull] dbcParser.Message_sizeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.transmitter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitTransmitter([NotNull] dbcParser.TransmitterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal([NotNull] dbcParser.SignalContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_name([NotNull] dbcParser.Signal_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.multiplexer_indicator"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMultiplexer_indicator([NotNull] dbcParser.Multiplexer_indicatorContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.multiplexer_signal"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMultiplexer_signal([NotNull] dbcParser.Multiplexer_signalContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.multiplexer_switch_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMultiplexer_switch_value([NotNull] dbcParser.Multiplexer_switch_valueContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.start_bit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitStart_bit([NotNull] dbcParser.Start_bitContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_size"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_size([NotNull] dbcParser.Signal_sizeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.byte_order"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitByte_order([NotNull] dbcParser.Byte_orderContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitValue_type([NotNull] dbcParser.Value_typeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.factor"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitFactor([NotNull] dbcParser.FactorContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.offset"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitOffset([NotNull] dbcParser.OffsetContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.s_minimum"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitS_minimum([NotNull] dbcParser.S_minimumContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.s_maximum"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitS_maximum([NotNull] dbcParser.S_maximumContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.unit"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitUnit([NotNull] dbcParser.UnitContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.receiver"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitReceiver([NotNull] dbcParser.ReceiverContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_extended_value_type_list"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_extended_value_type_list([NotNull] dbcParser.Signal_extended_value_type_listContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_extended_value_type_entry"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_extended_value_type_entry([NotNull] dbcParser.Signal_extended_value_type_entryContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_extended_value_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_extended_value_type([NotNull] dbcParser.Signal_extended_value_typeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message_transmitters"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMessage_transmitters([NotNull] dbcParser.Message_transmittersContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.message_transmitter"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitMessage_transmitter([NotNull] dbcParser.Message_transmitterContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_descriptions"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitValue_descriptions([NotNull] dbcParser.Value_descriptionsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_descriptions_for_signal"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitValue_descriptions_for_signal([NotNull] dbcParser.Value_descriptions_for_signalContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.environment_variables"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitEnvironment_variables([NotNull] dbcParser.Environment_variablesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.environment_variable"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitEnvironment_variable([NotNull] dbcParser.Environment_variableContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.env_var_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitEnv_var_name([NotNull] dbcParser.Env_var_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.env_var_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitEnv_var_type([NotNull] dbcParser.Env_var_typeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.e_minimum"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitE_minimum([NotNull] dbcParser.E_minimumContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.e_maximum"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitE_maximum([NotNull] dbcParser.E_maximumContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.initial_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitInitial_value([NotNull] dbcParser.Initial_valueContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.ev_id"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitEv_id([NotNull] dbcParser.Ev_idContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.access_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAccess_type([NotNull] dbcParser.Access_typeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.access_node"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAccess_node([NotNull] dbcParser.Access_nodeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.environment_variables_data"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitEnvironment_variables_data([NotNull] dbcParser.Environment_variables_dataContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.environment_variable_data"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitEnvironment_variable_data([NotNull] dbcParser.Environment_variable_dataContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.data_size"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitData_size([NotNull] dbcParser.Data_sizeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.value_descriptions_for_env_var"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitValue_descriptions_for_env_var([NotNull] dbcParser.Value_descriptions_for_env_varContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_types"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_types([NotNull] dbcParser.Signal_typesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_type([NotNull] dbcParser.Signal_typeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_type_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_type_name([NotNull] dbcParser.Signal_type_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.default_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitDefault_value([NotNull] dbcParser.Default_valueContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.s_value_table"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitS_value_table([NotNull] dbcParser.S_value_tableContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_type_refs"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_type_refs([NotNull] dbcParser.Signal_type_refsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_type_ref"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_type_ref([NotNull] dbcParser.Signal_type_refContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_groups"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_groups([NotNull] dbcParser.Signal_groupsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.signal_group_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitSignal_group_name([NotNull] dbcParser.Signal_group_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.repetitions"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitRepetitions([NotNull] dbcParser.RepetitionsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.comments"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitComments([NotNull] dbcParser.CommentsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.comment"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitComment([NotNull] dbcParser.CommentContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_definitions"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute_definitions([NotNull] dbcParser.Attribute_definitionsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_definition"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute_definition([NotNull] dbcParser.Attribute_definitionContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.object_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitObject_type([NotNull] dbcParser.Object_typeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_name"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute_name([NotNull] dbcParser.Attribute_nameContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_value_type"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute_value_type([NotNull] dbcParser.Attribute_value_typeContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_defaults"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute_defaults([NotNull] dbcParser.Attribute_defaultsContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_default"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute_default([NotNull] dbcParser.Attribute_defaultContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_value"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute_value([NotNull] dbcParser.Attribute_valueContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_values"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute_values([NotNull] dbcParser.Attribute_valuesContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.attribute_value_for_object"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAttribute_value_for_object([NotNull] dbcParser.Attribute_value_for_objectContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.identifier"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitIdentifier([NotNull] dbcParser.IdentifierContext context);
	/// <summary>
	/// Visit a parse tree produced by <see cref="dbcParser.any_number"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	/// <return>The visitor result.</return>
	Result VisitAny_number([NotNull] dbcParser.Any_numberContext context);
}
} // namespace DbcToXml.Content.language.dbc
