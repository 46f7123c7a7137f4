/*
 * Shows the children of a top node in m_treeView, expands or collapses all nodes from one button,
 * and marks a node selected when its item button is clicked.
 */
#region using

using System.Windows;
using System.Windows.Controls;
using Quavoria.IO;

#endregion

namespace Quavoria.WpfTools.Treeview
{
  /// <summary>
  /// Interaction logic for TreeViewUc.xaml
  /// </summary>
  public partial class TreeViewUc : UserControl
  {
    protected BaseNode<SimpleBaseNode> m_topTreeNode;
    protected bool m_allChildrenExpanded = false;

    public TreeViewUc()
    {
      InitializeComponent();
    }

    public void ShowTree(BaseNode<SimpleBaseNode> topNode)
    {
      // Only the top node's children become roots. Until this runs, the expand button returns at
      // once.
      m_topTreeNode = topNode;
      m_treeView.ItemsSource = topNode.Children;
    }

    private void ExpandTreeBtn_Click(object sender, RoutedEventArgs e)
    {
      if (m_topTreeNode == null)
        return;
      // Each click flips the state for the whole tree, and the caption reads C when the next click
      // collapses and E when it expands.
      m_allChildrenExpanded = !m_allChildrenExpanded;
      m_topTreeNode.SetAllChildrensExpandMode(m_allChildrenExpanded);
      ((Button)sender).Content = m_allChildrenExpanded ? "C" : "E";

    }

    /// <summary>
    /// The clicked Button's DataContext must be a SimpleBaseNode, otherwise the cast throws.
    /// </summary>
    private void OnClickItem(object sender, RoutedEventArgs e)
    {
      ((SimpleBaseNode)((Button)sender).DataContext).IsSelected = true;
    }
  }
}
