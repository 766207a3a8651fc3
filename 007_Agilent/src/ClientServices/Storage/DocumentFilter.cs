namespace Agilent.ClientServices.Storage
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    /// <summary>
    /// A filter with which to filter documents when performing FileOpen, FileSaveAs. etc. This class can be used in other applications.
    /// </summary>
    public class DocumentFilter
    {
        /// <summary>
        /// A list of filters.
        /// </summary>
        private readonly List<string> myFilter;

        /// <summary>
        /// A list of the descriptions of each filter.
        /// </summary>
        private readonly List<string> myDescription;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentFilter"/> class.
        /// </summary>
        public DocumentFilter()
        {
            // Filters and descriptions live in two parallel lists that Add always grows together,
            // so index i in one belongs with index i in the other.
            myFilter = new List<string>();
            myDescription = new List<string>();
            // FilterIndex is one-based, as the Windows Forms file dialogs expect; 1 selects the
            // first pair.
            FilterIndex = 1;
        }

        /// <summary>
        /// Gets or sets the index of the filter.
        /// </summary>
        /// <value>The index of the filter.</value>
        public int FilterIndex { get; set; }

        /// <summary>
        /// Gets the number of filters in this instance.
        /// </summary>
        /// <value>The number of filters.</value>
        public int Count
        {
            get
            {
                return myFilter.Count;
            }
        }

        /// <summary>
        /// Adds the specified description and filter to this filter.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <param name="filter">The filter.</param>
        /// <remarks>
        /// This method adds a filter to the pool of filters. You should NOT include the 'pipe' character in either. If you do,
        /// that's your own fault. Since this method is all admin, there's probably nothing that you should expect to go wrong as a result
        /// of using this method.
        /// </remarks>
        public void Add(string description, string filter)
        {
            // Both lists are appended in the same call so their counts stay equal. Neither value
            // is checked, so a null or a pipe inside a value goes straight into the joined string.
            this.myFilter.Add(filter);
            this.myDescription.Add(description);
        }

        /// <summary>
        /// Gets the filter at the specified index.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <returns>The filter.</returns>
        public string GetFilterAt(int index)
        {
            // This index is zero-based, unlike FilterIndex; an index outside 0..Count-1 throws
            // ArgumentOutOfRangeException from the list.
            return myFilter[index];
        }

        /// <summary>
        /// Gets the description at the specified index.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <returns>The filter description.</returns>
        public string GetDescriptionAt(int index)
        {
            return myDescription[index];
        }

        /// <summary>
        /// Returns the filter as a string.
        /// </summary>
        /// <returns>The filter as a string.</returns>
        /// <remarks>
        /// This method returns the filter as a string. This string can be used in such methods as 
        /// OpenFileDialog, SaveFileDialog, etc. Example of usage:<br/>
        /// <br/>
        /// <code>
        /// filter.Filter = documentFilter.toString();
        /// </code>
        /// </remarks>
        public override string ToString()
        {
            // Gives the dialog form. For the pairs ("Text", "*.txt") and ("All", "*.*") the result
            // is Text|*.txt|All|*.*.
            return this.ToString("{0}|{1}", "|");
        }

        /// <summary>
        /// Returns the filter as a string with the given format and delimiter.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="delimiter">The delimiter.</param>
        /// <returns>The filter as a string with the given format and delimiter.</returns>
        /// <remarks>
        /// <para>
        /// This format must be in the form <code>{0}[DELIMETER]{1}</code> where [DELIMETER] can literally be any character. Do not forget to include
        /// this DELIMETER character in the Delimiter argument. That means include a pipe (|) in the format argument and in the delimiter argument.
        /// This method will return an empty string if there are no filters.
        /// </para>
        /// Example of usage:<br/>
        /// <br/>
        /// <code>
        /// filter.Filter = documentFilter.ToString("{0}|{1}","|");
        /// </code>
        /// </remarks>
        public string ToString(string format, string delimiter)
        {
            return ToStringInternal(format, delimiter);
        }

        /// <summary>
        /// Converts to stringinternal.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="delimiter">The delimiter.</param>
        /// <returns>The filter as a string with the given format and delimiter.</returns>
        private string ToStringInternal(string format, string delimiter)
        {
            // With no filters the loop never runs and the empty string is returned.
            string currentFilters = string.Empty;
            for (int i = 0; i < myFilter.Count; i++)
            {
                // The delimiter goes only between pairs, never before the first or after the last.
                if (i > 0)
                {
                    currentFilters += delimiter;
                }

                // The description is {0} and the pattern is {1}; the invariant culture keeps the
                // output the same in every locale.
                currentFilters += string.Format(CultureInfo.InvariantCulture, format, myDescription[i], myFilter[i]);
            }

            return currentFilters;
        }
    }
}
