// Stand-in for DevComponents DotNetBar: AdvTree node, a plain tree node holding text, tag and children.
using System.Collections.ObjectModel;

namespace DevComponents.AdvTree
{
    public class Node
    {
        public Node()
        {
            Nodes = new NodeCollection(this);
        }

        public string Text { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public object ContextMenu { get; set; }
        public Node Parent { get; internal set; }
        public NodeCollection Nodes { get; private set; }
    }

    public class NodeCollection : Collection<Node>
    {
        private readonly Node owner;

        public NodeCollection(Node owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Node item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (Node node in this)
            {
                node.Parent = null;
            }
            base.ClearItems();
        }
    }
}
