/*
 * Maps integer ids to texts from the embedded resource ResourceStrings.txt. The whole table is
 * read on the first lookup and kept for later calls.
 */
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The program's string table: lines "id<TAB>text" in the embedded file ResourceStrings.txt.
/// </summary>
internal static class ResourceStrings
{
    private static Dictionary<int, string> table;

    public static string LookupString(int id)
    {
        if (table == null)
        {
            Dictionary<int, string> read = new Dictionary<int, string>();
            using (Stream stream = typeof(ResourceStrings).Assembly.GetManifestResourceStream("ResourceStrings.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int tab = line.IndexOf('\t');
                    // A line without a tab, or one that starts with a tab, is skipped. If an id
                    // appears twice, its last text wins.
                    if (tab > 0)
                    {
                        read[int.Parse(line.Substring(0, tab))] = line.Substring(tab + 1);
                    }
                }
            }
            table = read;
        }
        // An id that is not in the table throws KeyNotFoundException.
        return table[id];
    }
}
