/*
 * Holds xUnit tests for the depth and breadth walks. They cover a seven-node int tree, the console
 * output of the surname example, a root with no children, and a comparison of the Performance
 * recursive walk against the depth enumerator.
 */
namespace TreeIterator.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using TreeIterator;
    using TreeIterator.Example;
    using TreeIterator.Performance;

    using Xunit;

    public class TreeIteratorTests
    {
        // The tree that 004's Main builds.
        private static Node BuildTree()
        {
            // Node 1 has children 2 and 5, node 2 has children 3 and 4, and node 5 has children 6
            // and 7. So depth order reads 1,2,3,4,5,6,7 and breadth order reads 1,2,5,3,4,6,7.
            Node tree = new Node(1);
            tree.Child = new Node(2);
            tree.Child.Right = new Node(5);
            tree.Child.Child = new Node(3);
            tree.Child.Child.Right = new Node(4);
            tree.Child.Right.Child = new Node(6);
            tree.Child.Right.Child.Right = new Node(7);
            return tree;
        }

        private static string Values(IEnumerable<INode<int>> walk)
        {
            // Casts each node back to Node to read Value and joins the values with commas, so a
            // whole walk order is compared as one string.
            return string.Join(",", walk.Select(n => ((Node)n).Value));
        }

        private static string Texts(IEnumerable<INode<TreeNode>> walk)
        {
            return string.Join(",", walk.Select(n => ((SurnameTreeNode)n).Node.Text));
        }

        [Fact]
        public void NodeTreeWalksInDepthAndBreadthOrderAndResetRestarts()
        {
            Node tree = BuildTree();
            DepthTreeEnumerator<int> depth = new DepthTreeEnumerator<int>(tree);

            Assert.Equal("1,2,3,4,5,6,7", Values(depth));
            // The second walk over the same instance must repeat the full order, which shows that
            // Reset restarts a finished walk.
            depth.Reset();
            Assert.Equal("1,2,3,4,5,6,7", Values(depth));
            Assert.Equal("1,2,5,3,4,6,7", Values(new BreadthTreeEnumerator<int>(tree)));
        }

        [Fact]
        public void ExamplePrintsDepthAndBreadthWalksOfSurnames()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Console output is captured, and the finally block restores the real writer even if
            // Main throws, so later tests do not write into this capture.
            Console.SetOut(output);
            try
            {
                Example.Program.Main();
            }
            finally
            {
                Console.SetOut(console);
            }

            // Carriage returns are stripped so the expected text matches whatever line ending
            // WriteLine uses.
            Assert.Equal("depth: Smith Jones Brown Taylor\nbreadth: Smith Jones Taylor Brown\n", output.ToString().Replace("\r", ""));
        }

        [Fact]
        public void SurnameRootWithoutChildrenYieldsItselfAlone()
        {
            // A root with no children must come back alone from both walks.
            SurnameTreeNode tree = new SurnameTreeNode(new TreeNode("Smith"));

            Assert.Equal("Smith", Texts(new DepthTreeEnumerator<TreeNode>(tree)));
            Assert.Equal("Smith", Texts(new BreadthTreeEnumerator<TreeNode>(tree)));
        }

        [Fact]
        public void RecursiveIteratorMatchesDepthWalkAndRatioIsFinite()
        {
            Node tree = BuildTree();

            Assert.Equal(Values(new DepthTreeEnumerator<int>(tree)), Values(Performance.Program.RecursiveWalk(tree)));
            double ratio = Performance.Program.TestPerformance(tree, 1000);
            // The ratio must be positive and not infinite, and its value is shown as the failure
            // message.
            Assert.True(ratio > 0 && !double.IsInfinity(ratio), ratio.ToString());
        }
    }
}
