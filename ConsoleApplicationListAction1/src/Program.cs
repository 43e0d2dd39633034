/*
 * Builds three sample int lists, prints each one, and prints the longest run of consecutive
 * non-decreasing values that MaxSortedSubList finds in it. MaxSortedSubList walks the nodes once.
 * It tracks where the current run starts and the bounds of the best run seen so far, then copies
 * the best run's values into a new list.
 */
using System;
using Unit4.CollectionsLib;
/*5. Напишете метод, намиращ най-голям монотонно растящ подсписък - т.е. напишете метод:
MaxSortedSubList, който връща най-дългата непрекъсната подпоследователност от лист от
монотонно растящи стойности. Искаме променливата, в която се връща резултата да е със
същия интерфейс като на параметъра т.е. в случая int.
Например ако имаме лист със стойности {3, 1, 2, 3, –3, –1, 2, 4, 7}, то резултата, който
MaxSortedSubList трябва да върне е {–3, –1, 2, 4, 7};*/
namespace ConsoleApplicationListAction1
{
    class Program
    {
        static void Main(string[] args)
        {
            List<int> list = new List<int>();
            Node<int> currentNode = list.GetFirst();
            // Each Insert is given the node returned by the previous call, so the values are
            // chained one after another in the order written.
            currentNode = list.Insert(currentNode, 3);
            currentNode = list.Insert(currentNode, 1);
            currentNode = list.Insert(currentNode, 2);
            currentNode = list.Insert(currentNode, 3);
            currentNode = list.Insert(currentNode, -3);
            currentNode = list.Insert(currentNode, -1);
            currentNode = list.Insert(currentNode, 2);
            currentNode = list.Insert(currentNode, 4);
            currentNode = list.Insert(currentNode, 7);

            Console.WriteLine(list);
            Console.WriteLine("Max Sorted SubList: " + MaxSortedSubList(list)); // -3, -1, 2, 4, 7
            Console.WriteLine("----------------------------------");

            list = new List<int>();
            currentNode = list.GetFirst();
            currentNode = list.Insert(currentNode, 10);
            currentNode = list.Insert(currentNode, 7);
            currentNode = list.Insert(currentNode, 5);
            currentNode = list.Insert(currentNode, 3);
            currentNode = list.Insert(currentNode, -2);
            currentNode = list.Insert(currentNode, -30);

            Console.WriteLine(list);
            // Strictly decreasing values make every run length 1, and the strict comparison lets
            // only the first break be recorded, so the result is {10}.
            Console.WriteLine("Max Sorted SubList: " + MaxSortedSubList(list)); // 10
            Console.WriteLine("----------------------------------");

            list = new List<int>();
            currentNode = list.GetFirst();
            currentNode = list.Insert(currentNode, -4);
            currentNode = list.Insert(currentNode, 0);
            currentNode = list.Insert(currentNode, 1);
            currentNode = list.Insert(currentNode, 6);
            currentNode = list.Insert(currentNode, 12);
            currentNode = list.Insert(currentNode, 23);
            currentNode = list.Insert(currentNode, 90);

            Console.WriteLine(list);
            // Fully ascending input never reaches the else branch, so the whole list is picked by
            // the check after the loop.
            Console.WriteLine("Max Sorted SubList: " + MaxSortedSubList(list));
            Console.ReadLine();
        }

        /// <summary>
        /// Returns null, not an empty list, when the input is empty, and when two runs are equally
        /// long it keeps the earlier one.
        /// </summary>
        public static List<int> MaxSortedSubList(List<int> lst)
        {
            Node<int> node = lst.GetFirst();

            if (node == null)
            {
                return null;
            }

            int prevElement = node.GetInfo();
            int currentSortedSeqLen = 1;
            // Starting at 0 makes the first break always record a run, so the best bounds come
            // from real data even when every run has length 1.
            int maxSortedSeqLen = 0;

            Node<int> startCurrentSeq = node;
            Node<int> firstMaxSeqNode = node;
            Node<int> lastMaxSeqNode = node;

            // starting from second element
            node = node.GetNext();

            // loop over collection
            while (node != null) 
            {
                int currentElement = node.GetInfo();

                // Using <= lets equal neighbours extend a run, so runs are non-decreasing rather
                // than strictly increasing.
                if (prevElement <= currentElement)
                {
                    currentSortedSeqLen++;
                }
                else
                {
                    if (currentSortedSeqLen > maxSortedSeqLen)
                    {
                        maxSortedSeqLen = currentSortedSeqLen;
                        firstMaxSeqNode = startCurrentSeq;
                        // The end is exclusive: it is the node that broke the run, not the run's
                        // last member. In the first sample the break at -3 records the run
                        // starting at 1 with end -3, which has length 3.
                        lastMaxSeqNode = node;
                    }
                    currentSortedSeqLen = 1;
                    startCurrentSeq = node;
                }

                prevElement = currentElement;
                node = node.GetNext();
            }

            // The final run never meets a break inside the loop, so it is compared here. Node is
            // now null, which makes null the exclusive end. For example, -3, -1, 2, 4, 7 (length
            // 5) replaces the length-3 run.
            if (currentSortedSeqLen > maxSortedSeqLen)
            {
                maxSortedSeqLen = currentSortedSeqLen;
                firstMaxSeqNode = startCurrentSeq;
                lastMaxSeqNode = node;
            }

            // creating max list
            var maxSortedSubList = new List<int>();
            Node<int> currentNode = maxSortedSubList.GetFirst();

            // Copies from the run's first node up to, but not including, the end node, which means
            // up to the end of the list when that end is null.
            while (firstMaxSeqNode != lastMaxSeqNode)
            {
                currentNode = maxSortedSubList.Insert(currentNode, firstMaxSeqNode.GetInfo());
                firstMaxSeqNode = firstMaxSeqNode.GetNext();
            }

            return maxSortedSubList;
        }
    }
}
