/*
 * Builds three character lists and prints, for each list, every run of nodes that starts at a node
 * holding x and ends at that node or a later one holding y. Main only builds the data and passes
 * it to PrintAllSubLists, which does the scanning.
 */
using System;
using Unit4.CollectionsLib;

namespace ConsoleApplicationListAction3 {
    class Program {
        static void Main(string[] args) {
            List<char> lst = new List<char>();
            Node<char> p = lst.GetFirst();
            
            p = lst.Insert(p, 'a');
            p = lst.Insert(p, 'd');
            p = lst.Insert(p, 'z');
            p = lst.Insert(p, 'a');
            p = lst.Insert(p, 't');
            p = lst.Insert(p, 't');
            p = lst.Insert(p, 'a');
            p = lst.Insert(p, 'a');
            p = lst.Insert(p, 'y');
            p = lst.Insert(p, 'w');

            Console.WriteLine(lst);
            PrintAllSubLists(lst, 'a', 'a'); // [a, d, z, a, t, t, a, a, y, w]
            Console.WriteLine("----------------------------------");
            lst = new List<char>();
            p = lst.GetFirst();
            p = lst.Insert(p, 't');
            p = lst.Insert(p, 't');
            p = lst.Insert(p, 'a');
            p = lst.Insert(p, 'a');
            p = lst.Insert(p, 'y');
            Console.WriteLine(lst);
            // With t, t, a, a, y, this prints "t, t, a, a, y, " and then "t, a, a, y, ", one run
            // for each t.
            PrintAllSubLists(lst, 't', 'y');
            Console.WriteLine("----------------------------------");
            lst = new List<char>();
            p = lst.GetFirst();
            p = lst.Insert(p, 't');
            p = lst.Insert(p, 'a');
            p = lst.Insert(p, 'a');
            p = lst.Insert(p, 'y');
            Console.WriteLine(lst);
            PrintAllSubLists(lst, 'a', 'k');
            /*No Possible substrings*/
            Console.ReadLine();
        }


        public static void PrintAllSubLists(List<char> lst, char x, char y) {
            Node<char> cur = lst.GetFirst();
            Node<char> first = null, last = null, i;
            while (true) {
                first = null; last = null;
                while (cur != null) {
                    // When x equals y, the start node also matches y, so it is printed alone as a
                    // run.
                    if (cur.GetInfo() == x) { first = cur; last = first; break; }
                    cur = cur.GetNext();
                }
                // No further x exists, so every start has been handled.
                if (first == null) break;
                while (cur != null) {
                    if (cur.GetInfo() == y) {
                        // Stopping at the node after y makes the print loop include y; if y is the
                        // tail, last is null and printing runs to the end.
                        last = cur.GetNext();
                        i = first;
                        while (i != last) { Console.Write(i.GetInfo() + ", "); i = i.GetNext();  }
                        Console.WriteLine();
                    }
                    cur = cur.GetNext();
                }
                // The inner scan leaves cur null, so the search resumes just after the current
                // start.
                cur = first.GetNext();
            }
        }

    }
}
