using System.Collections.Generic;

namespace BELROREN.Common
{
    public delegate void VoidCallBack();

    public static class Helper
    {
        static Dictionary<int, string> language = null;

        /// <summary>
        /// The text of a language id from the language table, or "" for an id it does not hold.
        /// </summary>
        public static string GetLanguage(int id)
        {
            if (language == null)
            {
                Dictionary<int, string> table = new Dictionary<int, string>();
                foreach (string[] row in DataTable.Read("language.txt"))
                {
                    table[int.Parse(row[0])] = row[1];
                }
                language = table;
            }
            string text;
            return language.TryGetValue(id, out text) ? text : string.Empty;
        }
    }
}
