/*
 * Parses a firmware revision string such as "B.06.50 [003]" into a letter type plus major, minor
 * and build numbers, then compares it against a required version. The constructor decides IsValid
 * once. Both comparison methods return false for an invalid instance. Otherwise they walk major,
 * then minor, then optionally build, and decide at the first difference. Check also passes any T
 * or U revision type outright, while CheckStrict compares the numbers for every type.
 */
using System;
using System.Globalization;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.LCBaseBO
{
    public class FirmwareVersionType
    {
        #region Constructors
        public FirmwareVersionType(string revisionAndBuild)
        {
            m_revisionAndBuild = revisionAndBuild;
            m_isValid = false;

            try
            {
                if (!string.IsNullOrEmpty(revisionAndBuild))
                {
                    char[] delimiterChars = { ' ', '\t', '\n', '\r', '.', ',', ';', ':', '[', ']', '{', '}', '#' };
                    // Splitting on these delimiters with empty entries removed turns "B.06.50
                    // [003]" into B, 06, 50 and 003. That input passes the checks below as type B,
                    // major 6, minor 50, build 3.
                    string[] infos = revisionAndBuild.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

                    if (infos.Length != 4)
                        return;

                    if (infos[0].Length != 1)
                        return;

                    // The single-character token is upper-cased first, so "b" is accepted as B.
                    // Digits and other symbols fall outside A to Z and leave the instance invalid.
                    char type = (infos[0].ToUpperInvariant())[0];

                    if (type < 'A')
                        return;

                    if (type > 'Z')
                        return;

                    m_revisionType = type;

                    // A non-numeric or overflowing token throws here. The catch logs it and
                    // IsValid stays false, but fields parsed before the failure keep their values.
                    m_major = Int32.Parse(infos[1],CultureInfo.InvariantCulture);
                    m_minor = Int32.Parse(infos[2], CultureInfo.InvariantCulture);
                    m_build = Int32.Parse(infos[3], CultureInfo.InvariantCulture);

                    m_isValid = true;
                }
            }
            catch (Exception e)
            {
               CustomLogger.AddExceptionLog(e);
            }
        }

        /// <summary>
        /// Joins the two parts with a space, so ("B.06.50", "[003]") parses exactly like the single
        /// string.
        /// </summary>
        public FirmwareVersionType(string revision, string build)
            : this(revision + " " + build)
        {
        }
        #endregion Constructors

        #region Properties
        public bool IsValid
        {
            get { return m_isValid; }
        }
        #endregion Properties

        #region Private Fields
        /// <summary>
        /// Kept verbatim whether or not parsing succeeds, so ToString returns the input unchanged.
        /// </summary>
        private readonly string m_revisionAndBuild;
        private readonly char m_revisionType;
        private readonly int m_major;
        private readonly int m_minor;
        private readonly int m_build;
        private readonly bool m_isValid;
        #endregion Private Fields

        #region Public Functions
        public bool Check(FirmwareVersionType requiredVersion, bool alsoCheckBuildNumber)
        {
            try
            {
                if (!IsValid)
                    return false;

                if (m_revisionType.Equals('T') || m_revisionType.Equals('U'))
                    return true;

                // A null requiredVersion throws on this first field access; the exception is
                // caught and logged, and the method returns false.
                if (m_major < requiredVersion.m_major)
                    return false;

                if (m_major > requiredVersion.m_major)
                    return true;

                if (m_minor < requiredVersion.m_minor)
                    return false;

                if (m_minor > requiredVersion.m_minor)
                    return true;

                // When major and minor are equal and the build check is off, build numbers are
                // ignored and the version passes. For example, 6.50.1 against a required 6.50.9
                // passes only when alsoCheckBuildNumber is false.
                if (alsoCheckBuildNumber)
                {
                    if (m_build < requiredVersion.m_build)
                        return false;

                    if (m_build > requiredVersion.m_build)
                        return true;
                }

                return true;
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                return false;
            }
        }

        public bool CheckStrict(FirmwareVersionType requiredVersion, bool alsoCheckBuildNumber)
        {
            try
            {
                if (!IsValid)
                    return false;

                if (m_major < requiredVersion.m_major)
                    return false;

                if (m_major > requiredVersion.m_major)
                    return true;

                if (m_minor < requiredVersion.m_minor)
                    return false;

                if (m_minor > requiredVersion.m_minor)
                    return true;

                if (alsoCheckBuildNumber)
                {
                    if (m_build < requiredVersion.m_build)
                        return false;

                    if (m_build > requiredVersion.m_build)
                        return true;
                }
                return true;
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                return false;
            }
        }
        #endregion Public Functions
        #region Object Overrides
        public override string ToString()
        {
            return m_revisionAndBuild;
        }
        #endregion Object Overrides
    }
}
