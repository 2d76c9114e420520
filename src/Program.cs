/*
 * Console entry point that loads the watch list once and then prints a line for each call sign
 * argument, in order.
 */
using ZalleDor;
using System;

namespace ZalleDor
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Loading must happen before any lookup.
            WatchList.OpenWatchListFile();
            foreach (var call in args)
            {
                // Listed calls print whatever SearchWatchList returns.
                if (WatchList.SearchWatchListBool(call))
                {
                    Console.WriteLine(call + ": " + WatchList.SearchWatchList(call));
                }
                else
                {
                    Console.WriteLine(call + ": not on the watch list");
                }
            }
        }
    }
}
