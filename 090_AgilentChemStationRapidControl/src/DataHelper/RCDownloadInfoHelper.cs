/*
 * Stores the IRCDownloadInfo values, a download-only flag and an injection location string, as
 * plain auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCDownloadInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCDownloadInfoHelper : DataHelperBase, IRCDownloadInfo
    {
        /// <summary>
        /// DownloadOnly starts false and InjectionLocation null.
        /// </summary>
        public RCDownloadInfoHelper()
        {
        }

        /// <summary>
        /// Populates both values from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCDownloadInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCDownloadInfo Members
        public bool DownloadOnly { get; set; }

        public string InjectionLocation { get; set; }
        #endregion
    }
}
