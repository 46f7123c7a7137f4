/*
 * Holds one node of a bindable tree: setting the expand or select flag raises PropertyChanged for
 * a bound view, and selecting also calls an optional callback. Expanding or collapsing recurses
 * through every descendant.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Quavoria.IO
{
	public class SimpleBaseNode : BaseNode<SimpleBaseNode>, INotifyPropertyChanged
	{
		public OnSelectedDelegate m_OnSelectedDelegateCb;

		public int Id { get; set; }
		public string Name { get; set; }
		public string IconName { get; set; }
		public object Tag { get; set; }
		public override Collection<SimpleBaseNode> Children { get; set; }
		public SimpleBaseNode Parent { get; set; }


		protected bool isExpanded;
		public bool IsExpanded { get { return isExpanded; } set { isExpanded = value; OnPropertyChanged("IsExpanded"); } }

		protected bool isSelected;
		/// <summary>
		/// Notifies bound views before the callback, on every set, even when the value is
		/// unchanged.
		/// </summary>
		public bool IsSelected { get { return isSelected; } set { isSelected = value; OnPropertyChanged("IsSelected"); if(m_OnSelectedDelegateCb != null) { m_OnSelectedDelegateCb(this, value); } } }


		public SimpleBaseNode() : base()
		{
			isExpanded = false;
			isSelected = false;
			Id = -1;
			Children = new Collection<SimpleBaseNode>();
		}


		public void ExpandAllChildren()              { SetAllChildrensExpandMode(true); }
		public void CollapseAllChildren()            { SetAllChildrensExpandMode(false); }
		/// <summary>
		/// Each child is set before recursion, so the whole subtree ends alike; this node's own
		/// flag stays as is.
		/// </summary>
		public override void SetAllChildrensExpandMode(bool isExpanded)
		{
			foreach (SimpleBaseNode child in Children) { child.IsExpanded = isExpanded; child.SetAllChildrensExpandMode(isExpanded); }
		}



		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String propertyName)
		{
			// Local copy keeps a handler removed after the null check from causing a null call.
			var handler = PropertyChanged;
			if (handler != null) { handler(this, new PropertyChangedEventArgs(propertyName)); }
		}
		public delegate void OnSelectedDelegate(SimpleBaseNode caller, bool isSelected);
	}
}
