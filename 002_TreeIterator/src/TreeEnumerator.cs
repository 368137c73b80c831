/*
 * Serves as the base for tree walks. Each walk is its own enumerable, so GetEnumerator hands back
 * the same object and every foreach over one instance shares its position. Subclasses supply
 * MoveNext, which advances _Current through the tree held in _Tree. Reset only clears _Current,
 * and a walk started after Reset repeats from the root.
 */
using System.Collections;
using System.Collections.Generic;

namespace TreeIterator
{
	public abstract class TreeEnumerator<T> : IEnumerator<INode<T>>, IEnumerable<INode<T>>
	{
		protected INode<T> _Tree;
		protected INode<T> _Current;

		public TreeEnumerator(INode<T> tree)
		{
			_Tree = tree;
		}

		public INode<T> Current
		{
			get { return _Current; }
		}

		object IEnumerator.Current
		{
			get { return _Current; }
		}

		public abstract bool MoveNext();

		public void Reset()
		{
			_Current = null;
		}

		public void Dispose()
		{
		}

		/// <summary>
		/// Returning this rather than a fresh enumerator means a new walk over the same instance
		/// needs Reset first.
		/// </summary>
		public IEnumerator<INode<T>> GetEnumerator()
		{
			return this;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this;
		}
	}
}
