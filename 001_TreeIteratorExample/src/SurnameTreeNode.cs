/*
 * Wraps a Windows Forms TreeNode as an INode so generic code can walk it by parent, first child
 * and next sibling. Each getter wraps the neighbouring TreeNode in a new instance, and every
 * setter throws NotSupportedException, so the tree can only be read through it.
 */
namespace TreeIterator.Example
{
    using System;

    using TreeIterator;

    public class SurnameTreeNode : INode<System.Windows.Forms.TreeNode>
    {
        private System.Windows.Forms.TreeNode _Node;

        public SurnameTreeNode(System.Windows.Forms.TreeNode treenode)
        {
            _Node = treenode;
        }

        public System.Windows.Forms.TreeNode Node
        {
            get { return _Node; }
        }

        public INode<System.Windows.Forms.TreeNode> Parent
        {
            get
            {
                if (_Node != null)
                {
                    return new SurnameTreeNode(_Node.Parent);
                }

                return null;
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public INode<System.Windows.Forms.TreeNode> Child
        {
            get
            {
                // Null for a missing node or one without children; otherwise the first child, from
                // which Right reaches the others.
                if (_Node == null || _Node.Nodes == null || _Node.Nodes.Count <= 0)
                {
                    return null;
                }

                return new SurnameTreeNode(_Node.Nodes[0]);
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public INode<System.Windows.Forms.TreeNode> Right
        {
            get
            {
                // The next sibling sits at Index + 1 in the parent's Nodes, so a node at Index 2
                // among 3 siblings gets null. Nodes without a Parent, such as top-level ones, also
                // get null.
                if (_Node == null || _Node.Parent == null || _Node.Parent.Nodes.Count <= _Node.Index + 1)
                {
                    return null;
                }

                return new SurnameTreeNode(_Node.Parent.Nodes[_Node.Index + 1]);
            }

            set
            {
                throw new NotSupportedException();
            }
        }
    }
}
