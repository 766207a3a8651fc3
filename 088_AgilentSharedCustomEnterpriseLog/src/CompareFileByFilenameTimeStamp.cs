using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Agilent.Shared.CustomEnterpriseLogging
{
    /// <summary>
    /// Orders log files by the timestamp embedded in their names, oldest first, so a sort puts the
    /// oldest file at index zero.
    /// </summary>
    public class CompareFileByFilenameTimeStamp : IComparer
    {
        private string _baseFilename;
        private string _timestampFormat;

        public CompareFileByFilenameTimeStamp(string aBaseFilename, string aFormat)
        {
            _baseFilename = aBaseFilename;
            _timestampFormat = aFormat;
        }

        #region IComparer Members

        /// <summary>
        /// Null or non-FileInfo arguments sort before real files; two such arguments compare equal.
        /// </summary>
        int IComparer.Compare(object a, object b)
        {
            FileInfo file1 = a as FileInfo;
            FileInfo file2 = b as FileInfo;

            // Special cases
            if ((file1 == null) && (file2 == null))
            {
                return 0;
            }

            if (file1 == null)
            {
                return -1;
            }

            if (file2 == null)
            {
                return 1;
            }

            // Normal cases
            DateTime file1Timestamp = ConvertTimestampToTime(file1.Name, _baseFilename, this._timestampFormat);
            DateTime file2Timestamp = ConvertTimestampToTime(file2.Name, _baseFilename, this._timestampFormat);
            return DateTime.Compare(file1Timestamp, file2Timestamp);
        }

        /// <summary>
        /// Strips the path, extension and the base name plus one separator character, then parses
        /// the rest with the given format. For example, base "app" and file "app_20240101.log"
        /// leave "20240101" to parse against "yyyyMMdd".
        /// </summary>
        public static DateTime ConvertTimestampToTime(string aFilename, string aBaseFilename, string aTimestampFormat)
        {
            // File will have base filename plus timestamp
            // The reason we remove the path and extension is to make it easy to extract out the timestamp starting position
            try
            {
                string filenameWithoutPathOrExt = Path.GetFileNameWithoutExtension(aFilename);

                string timestampStr = filenameWithoutPathOrExt;
                // If the name is no longer than the base name plus the separator, the whole name
                // is parsed, which normally fails and falls through to the catch.
                if (timestampStr.Length > (aBaseFilename.Length + 1))
                {
                    timestampStr = timestampStr.Substring(aBaseFilename.Length + 1);
                }
                // Parsing uses the invariant culture, so the format must match the file names
                // exactly, whatever the machine's locale.
                return DateTime.ParseExact(timestampStr, aTimestampFormat, CultureInfo.InvariantCulture);
            }
            catch
            {
                // Do not want this to crash even if the timestamp format provided is invalid
                // return the most days out possible so if it gets deleted it is the first one
                // because compare by last write time returns the files timestamp
                return DateTime.MaxValue;
            }
        }
        #endregion
    }
}
