/*
 * Shared static storage for watch-list entries, each pairing a callsign with free-text
 * description.
 */
using ZalleDor;
using System.Collections.Generic;

namespace ZalleDor
{
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
}
