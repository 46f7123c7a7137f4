using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using System.Xml.Linq;

using Quavoria.IO;
using Quavoria.WpfTools.Monitor;

namespace Quavoria.CanDbcLib
{
    public class ConvertFromDbc
    {
        TsMonitor m_tsMonitor;

        public ConvertFromDbc(TsMonitor tsMonitor)
        {
            m_tsMonitor = tsMonitor;
        }

        public XElement Convert(ReadDbcFile convertFile, bool showTokens, 
            bool doShowTree, ShowTree showTree)
        {
            convertFile.Read();
            if (convertFile.Content == null)
            {
                m_tsMonitor.PrintLine("Could not read DBC file");
                return null;
            }

            // Create the input stream, lexer and token stream.
            ANTLRStringStream input = new ANTLRStringStream(convertFile.Content);
            dbcLexer lexer = new dbcLexer(input);
            CommonTokenStream tokens = new CommonTokenStream(lexer);

            // Create the parser.
            dbcParser parser = new dbcParser(tokens);
            if (showTokens)
            {
                ShowTokens(tokens);
            }

            // Try to parse it.
            try
            {
                // Just to get around a warning which flags this as unused, even though
                // it is part of the parser.
                String[] ignoreThis = parser.TokenNames;

                // "dbc_file" is the starting production rule in the DBC grammar.
                var program = parser.dbc_file();
                if (parser.HasError)
                {
                    m_tsMonitor.PrintLine("Parser error: " + parser.ErrorMessage + " " + parser.ErrorPosition);
                    return null;
                }
                var tree = program.Tree;

                // If desired, hand a node version of the parse tree to the caller.
                if (doShowTree)
                {
                    WalkTree(tree, showTree);
                }

                // Use a tree walker to process the tree.
                // Pass the token stream to the Tree grammar.
                CommonTreeNodeStream nodes = new CommonTreeNodeStream(tree);
                dbcTree walker = new dbcTree(nodes,m_tsMonitor);
                XElement xmlTree = walker.dbc_file();
                if (walker.HasError)
                {
                    m_tsMonitor.PrintLine("Tree walker error: " + walker.ErrorMessage + " " + walker.ErrorPosition);
                    return null;
                }
                m_tsMonitor.PrintLine("XML Result Tree");
                string xmlContent = XmlContent(xmlTree);
                m_tsMonitor.PrintLine(xmlContent);
                return xmlTree;
            }
            catch (Exception e)
            {
                m_tsMonitor.PrintLine("Parser Exception: " + e.Message);
                return null;
            }
        }

        protected string XmlContent(XElement root)
        {
            XDocument doc = new XDocument(root);
            StringBuilder sb = new StringBuilder();
            TextWriter tw = new StringWriter(sb);
            doc.Save(tw);
            return sb.ToString();
        }

        public delegate void ShowTree(BaseNode<SimpleBaseNode> topNode);
        protected void WalkTree(CommonTree tree, ShowTree showTree)
        {
            SimpleBaseNode node = new SimpleBaseNode();
            var walker = new TreeWalker();
            walker.Walk(tree, node);
            showTree(node);
        }

        protected void ShowTokens(CommonTokenStream tokens)
        {
            // Just to check, we can show the tokens we parsed.
            try
            {
                tokens.Fill();
                List<IToken> tokenList = tokens.GetTokens();
                m_tsMonitor.PrintLine("Tokens: " + tokenList.Count);

                foreach (IToken token in tokenList)
                {
                    if (token.Channel == 0) m_tsMonitor.PrintLine(string.Format("{0} [{1}]: {2}", token.TokenIndex, token.Type, token.Text));
                }
            }
            catch (Exception x)
            {
                m_tsMonitor.PrintLine("Could not get tokens: " + x.Message);
            }
        }
    }
}
