/*
 * Builds a small WinForms TreeNode tree of surnames, wraps its root in SurnameTreeNode and prints
 * the names on one console line per walk. The depth walk comes out as Smith Jones Brown Taylor and
 * the breadth walk as Smith Jones Taylor Brown.
 */
namespace TreeIterator.Example
{
    using System;
    using System.Windows.Forms;

    using TreeIterator;

    public class Program
    {
        public static void Main()
        {
            TreeNode root = new TreeNode("Smith");
            TreeNode jones = root.Nodes.Add("Jones");
            jones.Nodes.Add("Brown");
            root.Nodes.Add("Taylor");

            SurnameTreeNode tree = new SurnameTreeNode(root);
            Print("depth", new DepthTreeEnumerator<TreeNode>(tree));
            Print("breadth", new BreadthTreeEnumerator<TreeNode>(tree));
        }

        private static void Print(string label, TreeEnumerator<TreeNode> walk)
        {
            Console.Write(label + ":");
            // The typed foreach variable makes an explicit cast from INode<TreeNode>, so any node
            // that is not a SurnameTreeNode would throw InvalidCastException here.
            foreach (SurnameTreeNode node in walk)
            {
                Console.Write(" " + node.Node.Text);
            }

            Console.WriteLine();
        }
    }
}
