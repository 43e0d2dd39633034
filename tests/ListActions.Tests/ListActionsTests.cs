using System;
using System.IO;
using Unit4.CollectionsLib;
using Xunit;
using ListAction1 = ConsoleApplicationListAction1.Program;
using ListAction2 = ConsoleApplicationListAction2.Program;
using ListAction3 = ConsoleApplicationListAction3.Program;

namespace ListActions.Tests
{
    public class ListActionsTests
    {
        // Builds the list as each Main does: every Insert goes after the node the previous one returned.
        private static List<T> Build<T>(params T[] items)
        {
            List<T> lst = new List<T>();
            Node<T> p = lst.GetFirst();
            foreach (T x in items)
            {
                p = lst.Insert(p, x);
            }
            return lst;
        }

        private static string Printed(List<char> lst, char x, char y)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                ListAction3.PrintAllSubLists(lst, x, y);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void PrintAllSubLists_PrintsEveryRunFromEachXToEachLaterY()
        {
            Assert.Equal("t, t, a, a, y, \nt, a, a, y, \n", Printed(Build('t', 't', 'a', 'a', 'y'), 't', 'y'));
        }

        [Theory]
        [InlineData("ada", 'a', 'a', "a, \na, d, a, \na, \n")] // x equal to y: each x alone is a run
        [InlineData("taay", 'a', 'k', "")] // no y
        public void PrintAllSubLists_Branches(string items, char x, char y, string expected)
        {
            Assert.Equal(expected, Printed(Build(items.ToCharArray()), x, y));
        }

        [Fact]
        public void MaxSortedSubList_ReturnsLongestNonDecreasingRun()
        {
            Assert.Equal("[-3, -1, 2, 4, 7]", ListAction1.MaxSortedSubList(Build(3, 1, 2, 3, -3, -1, 2, 4, 7)).ToString());
        }

        [Theory]
        [InlineData(new[] { 2, 2, 3, 0, 1 }, "[2, 2, 3]")] // best run ends before the tail; equal neighbours continue it
        [InlineData(new[] { 1, 2, 0, 5 }, "[1, 2]")] // a tie keeps the earliest run
        [InlineData(new[] { 10, 7, 5 }, "[10]")] // strictly decreasing: a one-item run
        public void MaxSortedSubList_Branches(int[] items, string expected)
        {
            Assert.Equal(expected, ListAction1.MaxSortedSubList(Build(items)).ToString());
        }

        [Fact]
        public void MaxSortedSubList_EmptyListGivesNull()
        {
            Assert.Null(ListAction1.MaxSortedSubList(new List<int>()));
        }

        [Fact]
        public void MaxSubList_SumsDistancesFromFirstXToEachY()
        {
            Assert.Equal(5, ListAction2.MaxSubList(Build("adzattaayw".ToCharArray()), 'z', 'a'));
        }

        [Theory]
        [InlineData('w', 'w', 1)] // x equal to y: the count starts at 1
        [InlineData('k', 'a', 0)] // x absent
        [InlineData('a', 'k', 0)] // y absent
        public void MaxSubList_Branches(char x, char y, int expected)
        {
            Assert.Equal(expected, ListAction2.MaxSubList(Build("adzattaayw".ToCharArray()), x, y));
        }
    }
}
