/*
 * Compares two texts line by line after optional normalisation and reports each block of differing
 * lines as start positions and counts. Prepare turns both texts into line arrays, and DiffText
 * fills a longest-common-subsequence table over them. It then walks both arrays in step, skipping
 * equal lines and opening one item for every run of lines that differ.
 */
using System.Collections.Generic;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Line-wise text difference: the texts are split on '\n' and compared through their longest
    /// common subsequence; each run of changed lines gives one item.
    /// </summary>
    internal class TextDiffHelper
    {
        internal struct Item
        {
            /// <summary>First changed line in text A.</summary>
            public int StartA;

            /// <summary>First changed line in text B.</summary>
            public int StartB;

            /// <summary>Lines of A deleted.</summary>
            public int deletedA;

            /// <summary>Lines of B inserted.</summary>
            public int insertedB;
        }

        public static Item[] DiffText(string textA, string textB, bool trimSpace, bool ignoreSpace, bool ignoreCase)
        {
            var a = Prepare(textA, trimSpace, ignoreSpace, ignoreCase);
            var b = Prepare(textB, trimSpace, ignoreSpace, ignoreCase);
            int n = a.Length, m = b.Length;
            // lcs[i, j] holds the LCS length of a[i..] and b[j..]. The extra row and column stay
            // zero and serve as the empty-suffix base case; memory grows as (n+1)*(m+1).
            var lcs = new int[n + 1, m + 1];
            for (int i = n - 1; i >= 0; i--)
            {
                for (int j = m - 1; j >= 0; j--)
                {
                    lcs[i, j] = a[i] == b[j] ? lcs[i + 1, j + 1] + 1 : System.Math.Max(lcs[i + 1, j], lcs[i, j + 1]);
                }
            }

            var items = new List<Item>();
            int x = 0, y = 0;
            while (x < n || y < m)
            {
                if (x < n && y < m && a[x] == b[y])
                {
                    x++;
                    y++;
                    continue;
                }
                var item = new Item { StartA = x, StartB = y };
                while ((x < n || y < m) && !(x < n && y < m && a[x] == b[y]))
                {
                    // Deletes from A while doing so keeps at least as long a common subsequence,
                    // so on ties deletion comes before insertion. Example: A "a,b,c" and B "a,c,d"
                    // give items (1,1,1,0) and (3,2,0,1).
                    if (y >= m || (x < n && lcs[x + 1, y] >= lcs[x, y + 1]))
                    {
                        x++;
                        item.deletedA++;
                    }
                    else
                    {
                        y++;
                        item.insertedB++;
                    }
                }
                items.Add(item);
            }
            return items.ToArray();
        }

        private static string[] Prepare(string text, bool trimSpace, bool ignoreSpace, bool ignoreCase)
        {
            // A null text becomes one empty line, not zero lines. Removing '\r' makes CRLF and LF
            // line endings compare equal.
            var lines = (text ?? string.Empty).Replace("\r", string.Empty).Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                var line = lines[i];
                if (trimSpace)
                {
                    // Trimming runs before whitespace is collapsed, so leading and trailing
                    // whitespace disappears instead of becoming one space.
                    line = line.Trim();
                }
                if (ignoreSpace)
                {
                    line = System.Text.RegularExpressions.Regex.Replace(line, "\\s+", " ");
                }
                if (ignoreCase)
                {
                    line = line.ToLowerInvariant();
                }
                lines[i] = line;
            }
            return lines;
        }
    }
}
