namespace Agilent.ClientServices.Olss
{
    #region Using Directives

    using Agilent.ClientServices.Olss.Properties;
    using Agilent.OpenLab.Licensing;

    #endregion

    /// <summary>
    /// Encapsulates a license in a wrapper class.
    /// </summary>
    internal class OlssLicenseInfo : ILicenseInfo
    {
        #region ctors

        /// <summary>
        /// The license is stored as given; each property reads from it on every access.
        /// </summary>
        public OlssLicenseInfo(License license)
        {
            this.license = license;
        }

        #endregion

        #region ILicenseInfo Members

        /// <summary>
        /// Gets the feature string.
        /// </summary>
        public string Feature
        { get { return this.license.Feature; } }

        /// <summary>
        /// Gets the version.
        /// </summary>
        public string Version
        { get { return this.license.Version; } }

        /// <summary>
        /// Gets a value indicating whether the license is for demonstration purposes.
        /// </summary>
        public bool IsDemo
        { get { return this.license.Demo; } }

        /// <summary>
        /// Evaluated by calling IsTrialLicense() on each read.
        /// </summary>
        public bool IsTrial
        { get { return this.license.IsTrialLicense(); } }

        /// <summary>
        /// Gets the expiration days.
        /// </summary>
        public int ExpirationDays
        { get { return this.license.ExpirationDays; } }
        #endregion

        #region Internal Properties
        /// <summary>
        /// Exposes the wrapped license to code in this assembly.
        /// </summary>
        internal License License
        { get { return this.license; } }
        #endregion

        // Wrapped license
        private License license;
    }
}
