/*
 * Holds the settings folder path, which starts as SC-QSO-Party under the user's Documents folder.
 */
using ZalleDor;
using System;
using System.IO;

namespace ZalleDor
{
    public static class MainWorker
    {
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "SC-QSO-Party");
    }
}
