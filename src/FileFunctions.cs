/*
 * Reads a file as ASCII text into a list of lines and can drop blank lines.
 */
using ZalleDor;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            var lines = new List<string>();
            foreach (var line in File.ReadAllLines(path, Encoding.ASCII))
            {
                // Lines holding only whitespace count as blank, but kept lines are not trimmed.
                if (!skipBlankLines || line.Trim().Length > 0)
                {
                    lines.Add(line);
                }
            }
            return lines;
        }
    }
}
