/*
 * Holds one shared static list of watch-list records for DX spots.
 */
using ZalleDor;
using System.Collections.Generic;

namespace ZalleDor
{
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
