/*
 * Loads a comma-delimited watch list from the user's settings folder into the shared
 * WatchListRecords list, then answers exact-callsign lookups against it. OpenWatchListFile must
 * run before either search returns matches.
 */
using ZalleDor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList {

        public static void OpenWatchListFile()
        {
            string path = MainWorker.userPathSettings;
            // Swaps the SC-QSO-Party folder name for ACLog; without that name the path stays
            // unchanged.
            path = path.Replace("SC-QSO-Party", "ACLog");

            // With no folder, the earlier list stays, since Clear is skipped.
            if (!ApplicationPath.DirectoryExists(path))
            {
                return;
            }

            path = path + "\\WatchList.txt";

            try
            {
                VariablesWatchListRecords Temp;
                List<string> WorkingRecord;
                // Clearing first makes a reload replace the list; a missing file leaves it empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(path))
                {
                    foreach (var record in FileFunctions.ReadAsciiFile(path,true))
                    {                       
                        Temp = new VariablesWatchListRecords();                   
                        // A line with fewer than two fields throws here; earlier records stay
                        // loaded.
                        WorkingRecord = StringFunctions.ParseCommaDelimitedData(record);
                        Temp.Call = WorkingRecord[0];
                        Temp.Description = WorkingRecord[1];
                        WatchListRecords.WatchlistRecords.Add(Temp);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Matching is exact and case-sensitive, and Find returns the first duplicate.
            var temp = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);

            if (temp != null)
            {
                return temp.Description;
            }
            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                var temp = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);

                if (temp != null)
                {
                    return true;
                }
                return false;
            }
            catch 
            { 
                return false; 
            }
        }
    }
}
