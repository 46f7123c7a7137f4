/*
 * What a tree view needs of the top node it shows: the children it binds to and expanding or
 * collapsing all of them. The node class of the tree holds both.
 */
using System.Collections.ObjectModel;

namespace Quavoria.IO
{
	public abstract class BaseNode<T>
	{
		public abstract Collection<T> Children { get; set; }
		public abstract void SetAllChildrensExpandMode(bool isExpanded);
	}
}
