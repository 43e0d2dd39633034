/*
 * Builds a linked list of characters with the Unit4 list and prints what MaxSubList returns for
 * three pairs of characters. MaxSubList walks the list once: its first loop stops at the first x,
 * and its second loop goes on from that node, adding up the gaps between matching y nodes.
 */
using System;
using Unit4.CollectionsLib;

namespace ConsoleApplicationListAction2
{
    class Program
    {
        static void Main(string[] args)
        {
            List<char> S = new List<char>();
            var node = S.GetFirst();
            node = S.Insert(node, 'a');
            node = S.Insert(node, 'd');
            node = S.Insert(node, 'z');
            node = S.Insert(node, 'a');
            node = S.Insert(node, 't');
            node = S.Insert(node, 't');
            node = S.Insert(node, 'a');
            node = S.Insert(node, 'a');
            node = S.Insert(node, 'y');
            node = S.Insert(node, 'w');

            //check
            Console.WriteLine(S);

            // With the list a d z a t t a a y w, the z is at index 2 and the last a is at index 7,
            // so this prints 5.
            Console.WriteLine(MaxSubList(S, 'z', 'a'));

            Console.WriteLine("----------------------------------");

            // The only w is the last node, so the result is just the starting count of 1.
            Console.WriteLine(MaxSubList(S, 'w', 'w'));

            Console.WriteLine("----------------------------------");

            // No k follows the first a, so the sum stays 0.
            Console.WriteLine(MaxSubList(S, 'a', 'k'));

            Console.ReadLine();

        }

        /// <summary>
        /// Starting at the first x, sums the distances between occurrences of y
        /// </summary>
        public static int MaxSubList(List<char> lst, char x, char y)
        {
            Node<char> node = lst.GetFirst();
            // If no x exists, this stays false and node is null, so the method returns 0.
            bool xFound = false;
            int result = 0;
            int counter = 0;

            //find first x
            while (node != null)
            {
                if (node.GetInfo() == x)
                {
                    xFound = true;
                    break;
                }
                node = node.GetNext();
            }

            //if x and y are the same, the starting value is 1
            if (x == y)
                counter = 1;

            // The gaps add up to the distance from x to the last y, plus one when x equals y.
            while (node != null && xFound == true)
            {
                if (node.GetInfo() == y)
                {
                    // Counter holds the steps since x or the previous y, and the increment below
                    // makes it 1 at the next node.
                    result += counter;
                    counter = 0;
                }

                counter++;
                node = node.GetNext();
            }
            return result;
        }
    }
}
