/*
 * Copies an ANTLR tree into a SimpleBaseNode hierarchy by recursive descent, so the caller's top
 * node gains one child mirroring the tree's root.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Quavoria.IO;

namespace Quavoria.CanDbcLib
{
    public class TreeWalker
    {
        private const string NodeFormat = "  {0} [label=\"{1}\"];";

        private Dictionary<object, int> nodeToNumberMap =
           new Dictionary<object, int>();

        public TreeWalker()
        {
        }

        public void Walk(CommonTree tree, SimpleBaseNode topNode)
        {
            CommonTreeAdaptor adaptor = new CommonTreeAdaptor();
            // The top node itself gets no name here; the tree's root becomes its child.
            AddNodes(tree, adaptor, topNode);
        }

        /// <summary>
        /// Each call makes one node named by the tree node's text, sets its Parent and adds it to
        /// the parent's Children, then recurses over children in index order, keeping sibling
        /// order.
        /// </summary>
        protected void AddNodes(object tree, ITreeAdaptor adaptor, SimpleBaseNode parent)
        {
            int n = adaptor.GetChildCount(tree);
            object t = adaptor.GetToken(tree);
            string text = adaptor.GetText(tree);

            // Add this tree node below its parent.
            SimpleBaseNode node = new SimpleBaseNode();
            node.Name = text;
            node.Parent = parent;
            parent.Children.Add(node);

            // Add any children to the graph.
            for (int i = 0; i < n; i++)
            {
                object child = adaptor.GetChild(tree, i);
                AddNodes(child, adaptor, node);
            }
        }
    }
}
