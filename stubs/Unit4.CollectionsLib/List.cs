// Stand-in for List<T> of the Unit4.CollectionsLib teaching library, which no registry serves:
// a singly linked list with only the members that the three programs call.
using System.Text;

namespace Unit4.CollectionsLib
{
    public class List<T>
    {
        private Node<T> first;

        // The first node, or null while the list is empty.
        public Node<T> GetFirst()
        {
            return first;
        }

        // Puts x right after pos, or at the front when pos is null, and returns the new node.
        public Node<T> Insert(Node<T> pos, T x)
        {
            if (pos == null)
            {
                first = new Node<T>(x, first);
                return first;
            }
            Node<T> node = new Node<T>(x, pos.GetNext());
            pos.SetNext(node);
            return node;
        }

        // The items in order, as [a, b, c].
        public override string ToString()
        {
            StringBuilder text = new StringBuilder("[");
            for (Node<T> node = first; node != null; node = node.GetNext())
            {
                text.Append(node.GetInfo());
                if (node.GetNext() != null)
                {
                    text.Append(", ");
                }
            }
            return text.Append("]").ToString();
        }
    }
}
