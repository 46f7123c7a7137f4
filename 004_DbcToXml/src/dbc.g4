// Grammar of the DBC file format (CAN data base) for DbcToXml.
// dbcLexer.cs and dbcParser.cs are generated from it with ANTLR 4.7.2, in this folder:
//     antlr4 -Dlanguage=CSharp -visitor -o gen dbc.g4 && mv gen/dbcLexer.cs gen/dbcParser.cs . && rm -r gen
// The listener and visitor files beside it were generated for the same rules; the command leaves them alone.
grammar dbc;

@parser::header {using DbcToXml.Content.language.dbc;}

unsigned_integer : UNSIGNED_INTEGER ;
signed_integer : ( '+' | '-' )? UNSIGNED_INTEGER ;
double : ( '+' | '-' )? ( DOUBLE | UNSIGNED_INTEGER ) ;
char_string : STRING ;
c_identifier : C_IDENTIFIER | 'M' | MUX_VALUE ;

file : version new_symbols? bit_timing nodes value_tables messages message_transmitters
       environment_variables environment_variables_data signal_types comments attribute_definitions
       attribute_defaults attribute_values value_descriptions signal_type_refs signal_groups*
       signal_extended_value_type_list EOF ;

version : 'VERSION' char_string ;
new_symbols : 'NS_' ':' identifier* ;

bit_timing : 'BS_' ':' ( baudrate ':' btr1 ',' btr2 )? ;
baudrate : unsigned_integer ;
btr1 : unsigned_integer ;
btr2 : unsigned_integer ;

nodes : 'BU_' ':' node_name* ;
node_name : c_identifier ;

value_tables : value_table* ;
value_table : 'VAL_TABLE_' value_table_name value_description* ';' ;
value_table_name : c_identifier ;
value_description : double char_string ;

messages : message* ;
message : 'BO_' message_id message_name ':' message_size transmitter signal* ;
message_id : unsigned_integer ;
message_name : c_identifier ;
message_size : unsigned_integer ;
transmitter : c_identifier ;

signal : 'SG_' signal_name multiplexer_indicator ':' start_bit '|' signal_size '@' byte_order value_type
         '(' factor ',' offset ')' '[' s_minimum '|' s_maximum ']' unit receiver ( ',' receiver )* ;
signal_name : c_identifier ;
multiplexer_indicator : ( multiplexer_signal | multiplexer_switch_value )? ;
multiplexer_signal : 'M' ;
multiplexer_switch_value : MUX_VALUE ;
start_bit : unsigned_integer ;
signal_size : unsigned_integer ;
byte_order : unsigned_integer ;
value_type : '+' | '-' ;
factor : double ;
offset : double ;
s_minimum : double ;
s_maximum : double ;
unit : char_string ;
receiver : c_identifier ;

signal_extended_value_type_list : signal_extended_value_type_entry* ;
signal_extended_value_type_entry : 'SIG_VALTYPE_' message_id signal_name ':'? signal_extended_value_type ';' ;
signal_extended_value_type : unsigned_integer ;

message_transmitters : message_transmitter* ;
message_transmitter : 'BO_TX_BU_' message_id ':' transmitter ( ','? transmitter )* ';' ;

value_descriptions : ( value_descriptions_for_signal | value_descriptions_for_env_var )* ;
value_descriptions_for_signal : 'VAL_' message_id signal_name value_description* ';' ;

environment_variables : environment_variable* ;
environment_variable : 'EV_' env_var_name ':' env_var_type '[' e_minimum '|' e_maximum ']' unit
                       initial_value ev_id access_type access_node ( ',' access_node )* ';' ;
env_var_name : c_identifier ;
env_var_type : unsigned_integer ;
e_minimum : double ;
e_maximum : double ;
initial_value : double ;
ev_id : unsigned_integer ;
access_type : c_identifier ;
access_node : c_identifier ;

environment_variables_data : environment_variable_data* ;
environment_variable_data : 'ENVVAR_DATA_' env_var_name ':' data_size ';' ;
data_size : unsigned_integer ;
value_descriptions_for_env_var : 'VAL_' env_var_name value_description* ';' ;

signal_types : signal_type* ;
signal_type : 'SGTYPE_' signal_type_name ':' signal_size '@' byte_order value_type '(' factor ',' offset ')'
              '[' s_minimum '|' s_maximum ']' unit default_value ',' s_value_table ';' ;
signal_type_name : c_identifier ;
default_value : double ;
s_value_table : value_table_name ;
signal_type_refs : signal_type_ref* ;
signal_type_ref : 'SGTYPE_' message_id signal_name ':' signal_type_name ';' ;

signal_groups : 'SIG_GROUP_' message_id signal_group_name repetitions ':' signal_name* ';' ;
signal_group_name : c_identifier ;
repetitions : unsigned_integer ;

comments : comment* ;
comment : 'CM_' ( char_string | 'BU_' node_name char_string | 'BO_' message_id char_string
                | 'SG_' message_id signal_name char_string | 'EV_' env_var_name char_string ) ';' ;

attribute_definitions : attribute_definition* ;
attribute_definition : 'BA_DEF_' object_type attribute_name attribute_value_type ';' ;
object_type : ( 'BU_' | 'BO_' | 'SG_' | 'EV_' )? ;
attribute_name : char_string ;
attribute_value_type : 'INT' signed_integer signed_integer | 'HEX' signed_integer signed_integer
                     | 'FLOAT' double double | 'STRING' | 'ENUM' ( char_string ( ',' char_string )* )? ;
attribute_defaults : attribute_default* ;
attribute_default : 'BA_DEF_DEF_' attribute_name attribute_value ';' ;
attribute_value : any_number | char_string ;
attribute_values : attribute_value_for_object* ;
attribute_value_for_object : 'BA_' attribute_name ( attribute_value | 'BU_' node_name attribute_value
                           | 'BO_' message_id attribute_value | 'SG_' message_id signal_name attribute_value
                           | 'EV_' env_var_name attribute_value ) ';' ;

// The names listed after NS_ may be key words of the format.
identifier : c_identifier | 'VERSION' | 'NS_' | 'BS_' | 'BU_' | 'VAL_TABLE_' | 'BO_' | 'SG_' | 'SIG_VALTYPE_'
           | 'BO_TX_BU_' | 'VAL_' | 'EV_' | 'ENVVAR_DATA_' | 'SGTYPE_' | 'SIG_GROUP_' | 'CM_' | 'BA_DEF_'
           | 'INT' | 'HEX' | 'FLOAT' | 'STRING' | 'ENUM' | 'BA_DEF_DEF_' | 'BA_' ;
any_number : double ;

UNSIGNED_INTEGER : [0-9]+ ;
DOUBLE : ( [0-9]+ '.' [0-9]* | '.' [0-9]+ ) EXPONENT? | [0-9]+ EXPONENT ;
fragment EXPONENT : [eE] [+-]? [0-9]+ ;
STRING : '"' ( '\\' . | ~[\\"] )* '"' ;
MUX_VALUE : 'm' [0-9]+ ;
C_IDENTIFIER : [a-zA-Z_] [a-zA-Z0-9_]* ;
WS : [ \t\r\n]+ -> skip ;
