/*
 * Links a tree node to its parent, its first child and its next sibling.
 */
namespace TreeIterator
{
	public interface INode<T>
	{
		INode<T> Parent { get; set; }
		INode<T> Child { get; set; }
		INode<T> Right { get; set; }
	}
}
