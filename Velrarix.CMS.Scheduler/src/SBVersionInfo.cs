/*
 * Holds a four-part version number (major, minor, build, development flag), built from a dotted
 * string or from four integers, and compares versions part by part. Both constructors validate
 * their input first, and on failure leave the empty string and the -1 defaults in place, so an
 * unset version shows as MajorNumber -1. Static members give this build's version, database and
 * API numbers, and read the build date from assembly metadata.
 */
using System.Reflection;

namespace Velrarix.CMS
{
    internal class SBVersionInfo
    {
        /// <summary>
        /// Goes through the VersionString setter, so an invalid string leaves the object unset
        /// rather than throwing.
        /// </summary>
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

        /// <summary>
        /// Only -1 is rejected for the first three parts, so other negative numbers pass; the
        /// development part must equal kReleaseVersion or kDevelopmentVersion.
        /// </summary>
        private bool IsValidVersionNumber(int pnMajorNumber, int pnMinorNumber, int pnBuildNumber, int pnDevelopmentNumber)
        {
            if (pnMajorNumber != -1
                && pnMinorNumber != -1
                && pnBuildNumber != -1
                && (pnDevelopmentNumber == kReleaseVersion || pnDevelopmentNumber == kDevelopmentVersion))
            {
                return true;
            }

            return false;
        }

        private void UpdateVersionString()
        {
            m_sVersionString = $"{m_nMajorNumber}.{m_nMinorNumber}.{m_nBuildNumber}.{m_nDevelopmentNumber}";
        }

        private bool IsValidVersionString(string pVersion)
        {
            if (pVersion != null)
            {
                string[] sparsedVersion = pVersion.Split('.');
                // Parts beyond the fourth are accepted here and ignored by UpdateVersionNumber, so
                // "1.2.3.0.9" yields 1.2.3.0.
                if (sparsedVersion.Length >= 4)
                {
                    return true;
                }
            }

            return false;
        }

        private void UpdateVersionNumber()
        {
            string[] sparsedVersion = m_sVersionString.Split('.');
            // Parts are not checked for digits, so "1.a.3.0" makes Convert.ToInt32 throw a
            // FormatException out of the setter after the string has already been stored.
            m_nMajorNumber = Convert.ToInt32(sparsedVersion[0], 10);
            m_nMinorNumber = Convert.ToInt32(sparsedVersion[1], 10);
            m_nBuildNumber = Convert.ToInt32(sparsedVersion[2], 10);
            m_nDevelopmentNumber = Convert.ToInt32(sparsedVersion[3], 10);
        }

        public int Compare(SBVersionInfo pVersionInfo)
        {
            if (m_nMajorNumber > pVersionInfo.m_nMajorNumber)
                return 1;

            if (m_nMajorNumber < pVersionInfo.m_nMajorNumber)
                return -1;

            if (m_nMinorNumber > pVersionInfo.m_nMinorNumber)
                return 1;

            if (m_nMinorNumber < pVersionInfo.m_nMinorNumber)
                return -1;

            if (m_nBuildNumber > pVersionInfo.m_nBuildNumber)
                return 1;

            if (m_nBuildNumber < pVersionInfo.m_nBuildNumber)
                return -1;

            if (m_nDevelopmentNumber < pVersionInfo.m_nDevelopmentNumber)
                return 1;

            if (m_nDevelopmentNumber > pVersionInfo.m_nDevelopmentNumber)
                return -1;

            return 0;
        }

        public static DateTime GetBuildDate()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var metadataAttributes = assembly.GetCustomAttributes<System.Reflection.AssemblyMetadataAttribute>();
            var buildDateAttribute = metadataAttributes.Where(x => x.Key == "BuildDate").FirstOrDefault();
            // Without BuildDate metadata the null value converts to DateTime.MinValue; otherwise
            // the text is parsed with the current culture.
            return Convert.ToDateTime(buildDateAttribute?.Value);
        }

        /// <summary>
        /// Built through the string constructor; CurrentVersionString is a compile-time constant,
        /// so declaring it below this field does not affect initialization.
        /// </summary>
        private static readonly SBVersionInfo _currentVersion = new SBVersionInfo(CurrentVersionString);
        public const string CurrentVersionString = "4.400.4.0";
        public const string BuildDescription = "Release";
        public const string CompanyName = "Velrarix Technology Ltd.";
        public const string CopyrightDescription = "Copyright © Velrarix Technology Ltd. All Rights Reserved.";

        public const int CMS_DatabaseVersion = 4403;
        public const int SB534N_DatabaseVersion = 86;
        public const int CmsApi_Version = 12;
        public const int SoftClientApi_Version = 20;

        public static SBVersionInfo CurrentVersion 
        { 
            get => _currentVersion; 
        }

        public const int kReleaseVersion = 0;
        public const int kDevelopmentVersion = 1;

        public string VersionString 
        { 
            set
            {
                if (IsValidVersionString(value))
                {
                    m_sVersionString = value;
                    UpdateVersionNumber();
                }
            }
            get => m_sVersionString;
        }

        public int MajorNumber
        {
            get => m_nMajorNumber;
        }

        public int MinorNumber
        {
            get => m_nMinorNumber;
        }

        public int BuildNumber
        {
            get => m_nBuildNumber;
        }

        public int DevelopmentNumber
        {
            get => m_nDevelopmentNumber;
        }

        private string m_sVersionString = "";
        private int m_nMajorNumber = -1;
        private int m_nMinorNumber = -1;
        private int m_nBuildNumber = -1;
        private int m_nDevelopmentNumber = -1;
    }
}
