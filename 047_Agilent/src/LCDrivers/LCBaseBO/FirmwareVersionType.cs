namespace Agilent.LCDrivers.LCBaseBO
{
    #region Using Directives
    using System;
    using System.Globalization;

    using Agilent.Shared.CustomEnterpriseLogging;
    #endregion

    /// <summary>
    /// This class checks firmware versions.
    /// </summary>
    public class FirmwareVersionType
    {
        #region Private members

        /// <summary>
        /// The revision and build
        /// </summary>
        private readonly string m_revisionAndBuild;

        /// <summary>
        /// The revision type
        /// </summary>
        private readonly char m_revisionType;

        /// <summary>
        /// The major number.
        /// </summary>
        private readonly int m_major;

        /// <summary>
        /// The minor number.
        /// </summary>
        private readonly int m_minor;

        /// <summary>
        /// The build.
        /// </summary>
        private readonly int m_build;

        /// <summary>
        /// Is true when input parameter is valid.
        /// </summary>
        private readonly bool m_isValid;
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareVersionType"/> class.
        /// </summary>
        /// <param name="revisionAndBuild">The revision (r) and build (b) as r.major.minor.b.</param>
        public FirmwareVersionType(string revisionAndBuild)
        {
            // The raw input is kept as given, so ToString returns it unchanged even when parsing
            // fails.
            this.m_revisionAndBuild = revisionAndBuild;
            this.m_isValid = false;

            try
            {
                if (!string.IsNullOrEmpty(revisionAndBuild))
                {
                    // Many separators are accepted and empty pieces dropped, so "B.06.30.002", "B
                    // 06.30 [002]" and "B.06.30#002" all give the same four parts.
                    string[] verParts = revisionAndBuild.Split(new[] { ' ', '\t', '\n', '\r', '.', ',', ';', ':', '[', ']', '{', '}', '#' }, StringSplitOptions.RemoveEmptyEntries);
                    // Exactly four parts are required: revision letter, major, minor and build;
                    // anything else leaves the instance invalid.
                    if (verParts.Length != 4)
                    {
                        return;
                    }

                    // The revision must be a single character; after upper-casing it must lie in A
                    // to Z, so lower-case letters are accepted.
                    if (verParts[0].Length != 1)
                    {
                        return;
                    }

                    var rt = verParts[0].ToUpperInvariant()[0];
                    if (rt < 'A')
                    {
                        return;
                    }

                    if (rt > 'Z')
                    {
                        return;
                    }

                    m_revisionType = rt;
                    // A part that is not an integer makes int.Parse throw; the exception is logged
                    // and the instance stays invalid, though fields set before it keep their
                    // values.
                    m_major = int.Parse(verParts[1], CultureInfo.InvariantCulture);
                    m_minor = int.Parse(verParts[2], CultureInfo.InvariantCulture);
                    m_build = int.Parse(verParts[3], CultureInfo.InvariantCulture);
                    m_isValid = true;
                }
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareVersionType"/> class.
        /// </summary>
        /// <param name="revision">The revision.</param>
        /// <param name="build">The build.</param>
        public FirmwareVersionType(string revision, string build)
            : this(revision + " " + build)
        {
        }
        #endregion
        #region Public properties

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get
            {
                return this.m_isValid;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Checks against required version.
        /// </summary>
        /// <param name="requiredVersion">The required version.</param>
        /// <param name="alsoCheckBuildNumber">if set to <c>true</c> then build number is also be checked, otherwise not.</param>
        /// <returns>true if 'this' version is higher or equal than the 'requiredVersion' version</returns>
        /// <remarks>Special revisions were programmed as
        /// 'T' 1.02 xxxxxxxx - test version. Will trivially pass.
        /// 'U' 1.02 xxxxxxxx - user version. Will trivially pass.</remarks>
        public bool Check(FirmwareVersionType requiredVersion, bool alsoCheckBuildNumber)
        {
            try
            {
                // An invalid version never passes; the required version's validity is not checked,
                // and an invalid one compares as 0.0.0.
                if (!this.IsValid)
                {
                    return false;
                }

                // Revisions T and U pass any requirement regardless of their numbers.
                if (m_revisionType.Equals('T') || m_revisionType.Equals('U'))
                {
                    return true;
                }

                // Comparison goes major, then minor, then build only when asked; equal versions
                // pass, so the result means "this is at least the required version".
                if (m_major < requiredVersion.m_major)
                {
                    return false;
                }

                if (m_major > requiredVersion.m_major)
                {
                    return true;
                }

                if (m_minor < requiredVersion.m_minor)
                {
                    return false;
                }

                if (m_minor > requiredVersion.m_minor)
                {
                    return true;
                }

                // Without the build check, versions with the same major and minor pass even when
                // the build is lower.
                if (alsoCheckBuildNumber)
                {
                    if (m_build < requiredVersion.m_build)
                    {
                        return false;
                    }

                    if (m_build > requiredVersion.m_build)
                    {
                        return true;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                return false;
            }
        }

        /// <summary>
        /// Checks against required version in strict mode.
        /// </summary>
        /// <param name="requiredVersion">The required version.</param>
        /// <param name="alsoCheckBuildNumber">if set to <c>true</c> then build number is also be checked, otherwise not.</param>
        /// <returns>
        ///   <c>true</c> if [check strict] [the specified required version]; otherwise, <c>false</c>.
        /// </returns>
        public bool CheckStrict(FirmwareVersionType requiredVersion, bool alsoCheckBuildNumber)
        {
            try
            {
                // Same ordering as Check, but revisions T and U get no bypass and must meet the
                // numbers like any other.
                if (!this.IsValid)
                {
                    return false;
                }

                if (m_major < requiredVersion.m_major)
                {
                    return false;
                }

                if (m_major > requiredVersion.m_major)
                {
                    return true;
                }

                if (m_minor < requiredVersion.m_minor)
                {
                    return false;
                }

                if (m_minor > requiredVersion.m_minor)
                {
                    return true;
                }

                if (alsoCheckBuildNumber)
                {
                    if (m_build < requiredVersion.m_build)
                    {
                        return false;
                    }

                    if (m_build > requiredVersion.m_build)
                    {
                        return true;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                return false;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return m_revisionAndBuild;
        }
        #endregion
    }
}
