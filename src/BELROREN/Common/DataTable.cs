using System.Collections.Generic;
using System.IO;

namespace BELROREN.Common
{
    /// <summary>
    /// Reads a table that ships inside the assembly (src/Data): a header line, then one row a line,
    /// its columns separated by tabs.
    /// </summary>
    static class DataTable
    {
        public static List<string[]> Read(string name)
        {
            List<string[]> rows = new List<string[]>();
            using (StreamReader reader = new StreamReader(typeof(DataTable).Assembly.GetManifestResourceStream(name)))
            {
                reader.ReadLine();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length > 0)
                    {
                        rows.Add(line.Split('\t'));
                    }
                }
            }
            return rows;
        }
    }
}
