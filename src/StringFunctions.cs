/*
 * Splits one comma-separated line into fields; double quotes protect commas inside them and are
 * dropped.
 */
using ZalleDor;
using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool inQuotes = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    // Quotes only toggle state, so an unclosed quote makes every later comma part
                    // of the field.
                    inQuotes = !inQuotes;
                }
                else if (c == ',' && !inQuotes)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            // The last field is added after the loop, so "a,\"b,c\"" gives a and b,c, and an empty
            // line gives one empty field.
            fields.Add(field.ToString());
            return fields;
        }
    }
}
