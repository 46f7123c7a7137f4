using System;
using System.Text;
using Antlr4.Runtime;
using System.IO;

namespace DbcToXml {
    // Provide a simple way to parse dbc files and convert them to XML using ANTLR generated parser.
    public static class DbcParser {
        // Parse a DBC file and convert to XML
        public static String DbcFileToXml(String filename) {
            String file_contents = File.ReadAllText(filename);
            return DbcStringToXml(file_contents, filename);
        }

        // Parse a DBC format string and convert to XML
        // data_source is the source string of the data (filename, database name, etc)
        public static String DbcStringToXml(String input, String data_source) {
            AntlrInputStream inputStream = new AntlrInputStream(input);

            dbcLexer dbc_lexer = new dbcLexer(inputStream);
            CommonTokenStream commonTokenStream = new CommonTokenStream(dbc_lexer);
            dbcParser dbc_parser = new dbcParser(commonTokenStream);

            CustomErrorListener error_listener = new CustomErrorListener();
            dbc_parser.AddErrorListener(error_listener);

            dbcParser.FileContext file_context = dbc_parser.file();

            // Check for any errors with parsing the file
            if (error_listener.had_error) {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("Conversion had errors:");
                sb.AppendLine();
                foreach (String error in error_listener.errors) {
                    sb.AppendLine(error);
                }
                return sb.ToString();
            }

            DbcVisitor visitor = new DbcVisitor(data_source);
            String dbc_visitor_rslt = visitor.Visit(file_context);
            return visitor.XmlString();
        }
    }
}
