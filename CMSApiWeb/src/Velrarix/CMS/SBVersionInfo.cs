/*
 * Holds a four-part dotted version (major.minor.build.development) together with fixed product and
 * schema version constants, and orders two versions. An instance can be built from a string, which
 * is split and parsed into the four numbers, or from four numbers, which are formatted into the
 * string. Both paths validate their input first and keep the defaults (an empty string and -1 for
 * each number) when validation fails. CurrentVersion is one shared instance parsed from
 * CurrentVersionString. GetBuildDate reads a "BuildDate" assembly metadata attribute, and
 * EpochExtensions converts Unix seconds held in an int to a DateTime.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Velrarix.CMS
{
    class SBVersionInfo
    {
		#region Velrarix Version Information
		public const string CurrentVersionString = "4.400.4.0";
        public const string BuildDescription = @"Release";
        public const string CompanyName = @"Velrarix Technology Ltd.";
        public const string CopyrightDescription = @"Copyright © Velrarix Technology Ltd. All Rights Reserved.";
        #endregion

        #region Velrarix CMS Version Information
        public const int CMS_DatabaseVersion = 4403;
        public const int SB534N_DatabaseVersion = 86;
        public const int CmsApi_Version = 12;
        public const int SoftClientApi_Version = 20;
        #endregion

        /// <summary>
        /// These are the only values IsValidVersionNumber accepts for the fourth part; the string
        /// path does not check this part's value.
        /// </summary>
        public const int kReleaseVersion = 0;
        public const int kDevelopmentVersion = 1;

        /// <summary>
        /// The value -1 marks a number that was never set; a rejected constructor argument leaves
        /// these defaults in place.
        /// </summary>
        private string m_sVersionString = "";
        private int m_nMajorNumber = -1;
        private int m_nMinorNumber = -1;
        private int m_nBuildNumber = -1;
        private int m_nDevelopmentNumber = -1;

        #region Standard Version Numbers
        /// <summary>
        /// Parsed once during static initialisation; CurrentVersionString has four dotted parts, so
        /// it passes IsValidVersionString.
        /// </summary>
        static readonly SBVersionInfo _currentVersion = new SBVersionInfo(CurrentVersionString);
        public static SBVersionInfo CurrentVersion
        {
            get
            {
                return _currentVersion;
            }
        }
        #endregion

        public string VersionString
        {
            get
            {
                return m_sVersionString;
            }
            set
            {
                // An invalid value is ignored without an error, so the previous string and numbers
                // stay in place.
                if (IsValidVersionString(value))
                {
                    m_sVersionString = value;
                    // Re-parses the numbers so they match the new string.
                    UpdateVersionNumber();
                }
            }
        }

        public int MajorNumber
        {
            get
            {
                return m_nMajorNumber;
            }
        }

        public int MinorNumber
        {
            get
            {
                return m_nMinorNumber;
            }
        }

        public int BuildNumber
        {
            get
            {
                return m_nBuildNumber;
            }
        }

        public int DevelopmentNumber
        {
            get
            {
                return m_nDevelopmentNumber;
            }
        }

        public SBVersionInfo(string psVersionString)
        {
            VersionString = psVersionString;
        }

        public SBVersionInfo(int pnMajorNumber, int pnMinorNumber, int pnBuildNumber, int pnDevelopmentNumber)
        {
            if (IsValidVersionNumber(pnMajorNumber, pnMinorNumber, pnBuildNumber, pnDevelopmentNumber))
            {
                m_nMajorNumber = pnMajorNumber;
                m_nMinorNumber = pnMinorNumber;
                m_nBuildNumber = pnBuildNumber;
                m_nDevelopmentNumber = pnDevelopmentNumber;
                UpdateVersionString();
            }
        }

        private bool IsValidVersionNumber(int pnMajorNumber, int pnMinorNumber, int pnBuildNumber, int pnDevelopmentNumber)
        {
            // For example, (4, 0, 1, 1) is accepted, while (4, 0, 1, 2) is rejected because the
            // last part must be 0 or 1.
            if (pnMajorNumber == -1 || pnMinorNumber == -1 || pnBuildNumber == -1)
                return false;
            if (pnDevelopmentNumber != kReleaseVersion && pnDevelopmentNumber != kDevelopmentVersion)
                return false;
            return true;
        }

        private void UpdateVersionString()
        {
            m_sVersionString = string.Format("{0}.{1}.{2}.{3}", m_nMajorNumber, m_nMinorNumber, m_nBuildNumber, m_nDevelopmentNumber);
        }

        private bool IsValidVersionString(string pVersion)
        {
            if (pVersion != null)
            {
                string[] loVersions = pVersion.Split(new char[] { '.' });
                // Only the number of parts is checked. "1.2.3.4.5" passes and its fifth part is
                // never read, while a non-numeric part such as in "1.2.3.x" passes here and then
                // makes UpdateVersionNumber throw FormatException.
                if (loVersions.Length >= 4)
                    return true;
            }
            return false;
        }

        private void UpdateVersionNumber()
        {
            string[] loVersions = m_sVersionString.Split(new char[] { '.' });
            // Parsed as base-10 integers; only the first four parts are read.
            m_nMajorNumber = Convert.ToInt32(loVersions[0], 10);
            m_nMinorNumber = Convert.ToInt32(loVersions[1], 10);
            m_nBuildNumber = Convert.ToInt32(loVersions[2], 10);
            m_nDevelopmentNumber = Convert.ToInt32(loVersions[3], 10);
        }

        /// <summary>
        /// Compares major, then minor, then build, with a higher number ranking as newer. It
        /// returns 1 if this instance is newer, -1 if it is older, and 0 if the versions are equal.
        /// </summary>
        public int Compare(SBVersionInfo pVersionInfo)
        {
            if (m_nMajorNumber > pVersionInfo.m_nMajorNumber)
            {
                return 1;
            }

            if (m_nMajorNumber < pVersionInfo.m_nMajorNumber)
            {
                return -1;
            }

            if (m_nMinorNumber > pVersionInfo.m_nMinorNumber)
            {
                return 1;
            }

            if (m_nMinorNumber < pVersionInfo.m_nMinorNumber)
            {
                return -1;
            }

            if (m_nBuildNumber > pVersionInfo.m_nBuildNumber)
            {
                return 1;
            }

            if (m_nBuildNumber < pVersionInfo.m_nBuildNumber)
            {
                return -1;
            }

            if (m_nDevelopmentNumber < pVersionInfo.m_nDevelopmentNumber)
            {
                return 1;
            }

            if (m_nDevelopmentNumber > pVersionInfo.m_nDevelopmentNumber)
            {
                return -1;
            }

            return 0;
        }

        public static DateTime GetBuildDate()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var assemblyMetadataAttributes = assembly?.GetCustomAttributes<AssemblyMetadataAttribute>();
            // With no BuildDate attribute, buildDate is null and Convert.ToDateTime(null) returns
            // DateTime.MinValue instead of throwing. A value that is present is parsed with the
            // current culture.
            var buildDate = assemblyMetadataAttributes?.Where(x => x.Key == "BuildDate").FirstOrDefault();
            return Convert.ToDateTime(buildDate?.Value);
        }
    }

    internal static class EpochExtensions
    {
        public static DateTime EpochToDateTime(this int secondsSince1970)
        {
            // The result has Kind Unspecified even though the epoch is UTC. For example, 86400
            // gives midnight one day after the epoch.
            DateTime date = new(1970, 1, 1, 0, 0, 0, 0);
            date = date.AddSeconds(secondsSince1970);
            return date;
        }
    }
}
