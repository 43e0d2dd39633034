// Stand-in for Node<T> of the Unit4.CollectionsLib teaching library, which no registry serves:
// only the members that the three programs call, and what List<T>.Insert needs to link nodes.
namespace Unit4.CollectionsLib
{
    public class Node<T>
    {
        private T info;
        private Node<T> next;

        public Node(T info, Node<T> next)
        {
            this.info = info;
            this.next = next;
        }

        public T GetInfo()
        {
            return info;
        }

        public Node<T> GetNext()
        {
            return next;
        }

        public void SetNext(Node<T> next)
        {
            this.next = next;
        }
    }
}
