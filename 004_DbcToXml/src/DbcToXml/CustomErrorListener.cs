using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using System.IO;

namespace DbcToXml {
    // Custom error listener used by the DbcParser
    public class CustomErrorListener : BaseErrorListener {
        List<String> m_error_messages = new List<string>();


        // Detect any encountered errors and add them to a list.  This way we can
        // return a dialog of any errors encountered.
        public override void SyntaxError(TextWriter output, IRecognizer recognizer, IToken offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e) {
            m_error_messages.Add( String.Format("line {0}:{1} {2} at: {3}", line, charPositionInLine, msg, offendingSymbol.Text));
            base.SyntaxError(output, recognizer, offendingSymbol, line, charPositionInLine, msg, e);
        }

        public bool had_error { 
            get { return m_error_messages.Count > 0; } 
        }

        public List<String> errors { 
            get { return m_error_messages; } 
        }
    }
}
