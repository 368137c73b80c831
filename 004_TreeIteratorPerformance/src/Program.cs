/*
 * Builds a seven-node int tree and times two full traversals of it, a DepthTreeEnumerator and a
 * recursive iterator, printing 100 time ratios. Each node links to its first child, and its other
 * children hang off that child as a chain of right siblings.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace TreeIterator.Performance
{
	public class Node : INode<int>
	{
		private INode<int> _Parent;
		private INode<int> _Child;
		private INode<int> _Right;

		public Node(int value) { Value = value; }
		public Node(Node parent, Node left, int value)
		{
			Parent = parent;
			if (left != null) left.Right = this;
			else if (parent != null) parent.Child = this;
			Value = value;
		}

		public int Value { get; set; }
		public INode<int> Parent { get { return _Parent; } set { _Parent = value; } }
		public INode<int> Child { get { return _Child; } set { value.Parent = this; _Child = value; } }
		/// <summary>
		/// A sibling takes this node's Parent, so attach a node as a child before adding its
		/// siblings, as Main does.
		/// </summary>
		public INode<int> Right { get { return _Right; } set { value.Parent = Parent; _Right = value; } }
	}

	class Program
	{
		static void Main(string[] args)
		{
			Node tree = new Node(1);
			tree.Child = new Node(2);
			tree.Child.Right = new Node(5);

			tree.Child.Child = new Node(3);
			tree.Child.Child.Right = new Node(4);

			tree.Child.Right.Child = new Node(6);
			tree.Child.Right.Child.Right = new Node(7);

			int count = 100;
			double[] ratios = new double[count];
			for (int i = 0; i < count; i++) ratios[i] = TestPerformance(tree, 100000);

			StringBuilder str = new StringBuilder();
			foreach (var ratio in ratios) str.Append(ratio.ToString() + ";");
			Console.WriteLine(str.ToString());
		}

		/// <summary>
		/// Pre-order traversal: the node, then its child subtree, then its right siblings; for
		/// Main's tree it yields 1 through 7 in order.
		/// </summary>
		public static IEnumerable<Node> RecursiveWalk(Node root)
		{
			yield return root;
			if (root.Child != null)
			{
				foreach (var node in RecursiveWalk(root.Child as Node)) yield return node;
			}
			if (root.Right != null)
			{
				foreach (var node in RecursiveWalk(root.Right as Node)) yield return node;
			}
		}

		public static double TestPerformance(Node tree, ulong iter)
		{
			DateTime start = DateTime.Now;
			for (ulong i = 0; i < iter; i++)
			{
				foreach (Node node in new DepthTreeEnumerator<int>(tree)) { }
			}

			long libraryTicks = (DateTime.Now - start).Ticks;
			start = DateTime.Now;
			for (ulong i = 0; i < iter; i++)
				foreach (Node node in RecursiveWalk(tree)) { }
			long recursiveTicks = (DateTime.Now - start).Ticks;
			// A ratio above 1 means the recursive walk took longer than the enumerator.
			return (double)recursiveTicks / libraryTicks;
		}
	}
}
