/*
 * Three static string-to-int tables shared process-wide. Each stays null until it is assigned.
 */
using System.Collections.Generic;
namespace c
{
    class DictionaryHolder
    {
        internal static Dictionary<string, int> Table1;
        internal static Dictionary<string, int> Table2;
        internal static Dictionary<string, int> Table3;
    }
}
