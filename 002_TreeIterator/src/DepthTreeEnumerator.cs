/*
 * Walks the tree depth-first in pre-order by following Child, then Right, then climbing Parent
 * links, with no stack kept.
 */
namespace TreeIterator
{
	public class DepthTreeEnumerator<T> : TreeEnumerator<T>
	{

		public DepthTreeEnumerator(INode<T> tree) : base(tree)
		{
		}

		public override bool MoveNext()
		{
			if (_Current == null)
			{
				_Current = _Tree;
			}
			else if (_Current.Child != null)
			{
				_Current = _Current.Child;
			}
			else if (_Current.Right != null)
			{
				_Current = _Current.Right;
			}
			else
			{
				INode<T> cur = _Current;
				do
				{
					// Reaching a node without a Parent means no ancestor had an unvisited Right
					// sibling, so the walk ends.
					if (cur.Parent == null)
					{
						return false;
					}
					cur = cur.Parent;
				} while (cur.Right == null);

				_Current = cur.Right;
			}
			return true;
		}

	}
}
