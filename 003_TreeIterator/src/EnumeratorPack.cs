using System.Collections.Generic;
using System.Collections;

namespace TreeIterator
{
    public class DepthTreeEnumerator<T>: TreeEnumerator<T>
    {
        /// <summary>
        /// Starts before the root, so the first MoveNext yields the tree itself.
        /// </summary>
        public DepthTreeEnumerator(INode<T> tree):base(tree) { }
        public override bool MoveNext()
        {
            if (_Current == null)
                _Current = _Tree;
            else
            {
                // Preorder over a first-child/right-sibling layout: go down to the first child
                // before moving to the next sibling.
                if (_Current.Child != null)
                    _Current = _Current.Child;
                else if (_Current.Right != null)
                    _Current = _Current.Right;
                else
                {
                    // With no child or sibling, climb to the nearest ancestor that has a right
                    // sibling; reaching a node without a parent ends the walk.
                    INode<T> temp = _Current;
                    do
                    {
                        if (temp.Parent == null) return false;
                        temp = temp.Parent;
                    }
                    while (temp.Right == null);
                    _Current = temp.Right;
                }
            }
            return true;
        }
    }
    public class BreadthTreeEnumerator<T>:TreeEnumerator<T>
    {
        /// <summary>
        /// Holds the first child of each sibling chain still to be walked, queued in visit order.
        /// </summary>
        Queue<INode<T>> _Queue;
        public BreadthTreeEnumerator(INode<T> tree):base(tree)
        {
            _Queue = new Queue<INode<T>>();
            _Queue.Enqueue(tree);
        }
        public override bool MoveNext()
        {
            // On the first call the queue holds the root, so the null current is never read.
            if(_Queue.Count==0&&_Current.Right==null) return false;
            // A new chain starts from the queue; otherwise the walk moves along the current
            // sibling chain.
            if(_Current==null||_Current.Right==null)
            {
                _Current=_Queue.Dequeue();

                // Queuing each visited node's first child defers its children until earlier chains
                // finish, giving level order.
                if (_Current.Child != null)
                    _Queue.Enqueue(_Current.Child);
            }
            else
            {
                _Current = _Current.Right;

                if (_Current.Child != null)
                    _Queue.Enqueue(_Current.Child);
            }
            
            return true;
        }
    }
}
