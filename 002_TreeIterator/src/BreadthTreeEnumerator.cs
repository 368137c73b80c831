/*
 * Yields nodes level by level: the queue holds each sibling chain's first child, and MoveNext
 * follows Right along a chain before dequeuing the next chain.
 */
using System.Collections.Generic;

namespace TreeIterator
{
	public class BreadthTreeEnumerator<T> : TreeEnumerator<T>
	{

		private Queue<INode<T>> _Queue;

		public BreadthTreeEnumerator(INode<T> tree) : base(tree)
		{
			_Queue = new Queue<INode<T>>();
			_Queue.Enqueue(tree);
		}

		public override bool MoveNext()
		{
			// Stops once no chain is queued and the current chain has no further sibling.
			if (_Queue.Count == 0 && _Current.Right == null)
			{
				return false;
			}

			if (_Current == null || _Current.Right == null )
			{
				_Current = _Queue.Dequeue();
				if (_Current.Child != null)
				{
					_Queue.Enqueue(_Current.Child);
				}
			}
			else
			{
				_Current = _Current.Right;
				if (_Current.Child != null)
				{
					_Queue.Enqueue(_Current.Child);
				}
			}
			return true;
		}
	}
}
