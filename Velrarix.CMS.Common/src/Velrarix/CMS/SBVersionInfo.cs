/*
 * Holds build constants and a four-part version, major.minor.build.development, kept both as a
 * string and as four integers. Setting VersionString parses the string into the integers, and the
 * integer constructor checks the parts and then formats the string. Compare orders by major, minor
 * and build, then by development, where a release (0) ranks above a development build (1).
 * GetBuildDate reads the linker timestamp from the calling assembly's PE header.
 */
using System;
using System.IO;
using System.Reflection;

namespace Velrarix.CMS
{
    class SBVersionInfo
    {
        /// <summary>
        /// subset of CMSApi
        /// </summary>
        public const string CurrentVersionString = "4.400.4.0";
        public const string BuildDescription = "Release";
        public const string CompanyName = "Velrarix Technology Ltd.";
        public const string CopyrightDescription = "Copyright © Velrarix Technology Ltd. All Rights Reserved.";
        public const int CMS_DatabaseVersion = 4403;
        public const int SB534N_DatabaseVersion = 86;
        public const int CmsApi_Version = 12;
        public const int SoftClientApi_Version = 20;

        /// <summary>
        /// Shared instance parsed from CurrentVersionString, which gives 4, 400, 4, 0.
        /// </summary>
        public static SBVersionInfo CurrentVersion { get => _currentVersion; }

        public string VersionString
        {
            get { return m_sVersionString; }
            set
            {
                // An invalid string is ignored, so the previous string and numbers stay (at first
                // "" and -1). A valid string is stored first and then all four numbers are parsed
                // again.
                if (IsValidVersionString(value))
                {
                    m_sVersionString = value;
                    UpdateVersionNumber();
                }
            }
        }
        public int MajorNumber { get { return m_nMajorNumber; } }


        public int MinorNumber { get { return m_nMinorNumber; } }

        public int BuildNumber { get { return m_nBuildNumber; } }

        public int DevelopmentNumber { get { return m_nDevelopmentNumber; } }

        /// <summary>
        /// The only development numbers the integer constructor accepts.
        /// </summary>
        public const int kReleaseVersion = 0;
        public const int kDevelopmentVersion = 1;
        /// <summary>
        /// -1 marks an unset part. These defaults remain when the constructor input is rejected.
        /// </summary>
        private string m_sVersionString = "";
        private int m_nMajorNumber = -1;
        private int m_nMinorNumber = -1;
        private int m_nBuildNumber = -1;
        private int m_nDevelopmentNumber = -1; // 0 -Release Version ; 1 - Development Version

        private static readonly SBVersionInfo _currentVersion =
            new SBVersionInfo(CurrentVersionString);

        // constructors and factories
        public SBVersionInfo(string psVersionString)
        {
            // Goes through the property setter, so the same check and parsing apply.
            VersionString = psVersionString;
        }

        public SBVersionInfo(int pnMajorNumber, int pnMinorNumber, int pnBuildNumber, int pnDevelopmentNumber)
        {
            // Rejects -1 in any of the first three parts and any development number other than 0
            // or 1. On rejection the string stays empty.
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
            if ((pnMajorNumber != -1) && (pnMinorNumber != -1) && (pnBuildNumber != -1) && (pnDevelopmentNumber == kReleaseVersion || pnDevelopmentNumber == kDevelopmentVersion))
            {
                return (true);
            }
            return false;
        }

        private void UpdateVersionString()
        {
            m_sVersionString = m_nMajorNumber + "." + m_nMinorNumber + "." + m_nBuildNumber + "." + m_nDevelopmentNumber;
        }

        private bool IsValidVersionString(string pVersion)
        {
            // At least four dot-separated parts are needed. Extra parts pass and are ignored by
            // the parser, e.g. "1.2.3.4.5". The content is not checked here, so a non-numeric part
            // makes the later Convert call throw.
            if (pVersion != null && pVersion.Split('.').Length >= 4)
            {
                return (true);
            }
            return false;
        }

        private void UpdateVersionNumber()
        {
            String[] invValueStrings = m_sVersionString.Split('.');

            // Each of the first four parts is parsed as base 10.
            m_nMajorNumber = Convert.ToInt32(invValueStrings[0], 10);
            m_nMinorNumber = Convert.ToInt32(invValueStrings[1], 10);
            m_nBuildNumber = Convert.ToInt32(invValueStrings[2], 10);
            m_nDevelopmentNumber = Convert.ToInt32(invValueStrings[3], 10);

        }

        /// <summary>
        /// Compares part by part and returns 1, -1 or 0. A null argument throws on the first field
        /// access.
        /// </summary>
        public int Compare(SBVersionInfo pVersionInfo)
        {
            if (this.m_nMajorNumber > pVersionInfo.m_nMajorNumber)
            {
                return 1;
            }
            if (this.m_nMajorNumber < pVersionInfo.m_nMajorNumber)
            {
                return -1;
            }
            if (this.m_nMinorNumber > pVersionInfo.m_nMinorNumber)
            {
                return 1;
            }
            if (this.m_nMinorNumber < pVersionInfo.m_nMinorNumber)
            {
                return -1;
            }
            if (this.m_nBuildNumber > pVersionInfo.m_nBuildNumber)
            {
                return 1;
            }
            if (this.m_nBuildNumber < pVersionInfo.m_nBuildNumber)
            {
                return -1;
            }
            if (this.m_nDevelopmentNumber < pVersionInfo.m_nDevelopmentNumber)
            {
                return 1;
            }
            if (this.m_nDevelopmentNumber > pVersionInfo.m_nDevelopmentNumber)
            {
                return -1;
            }
            return 0;
        }
        public static DateTime GetBuildDate()
        {
            // GetCallingAssembly is the assembly whose code called this method, which is not
            // necessarily this library.
            string filePath = System.Reflection.Assembly.GetCallingAssembly().Location;
            // By the PE format, the offset of the PE header is stored at byte 60. The 32-bit
            // linker timestamp, in seconds since 1970 UTC, sits 8 bytes past the header start.
            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;
            // The header offset plus 12 must fall within these 2048 bytes, or BitConverter throws.
            var buffer = new byte[2048];

            Stream stream = null;

            try
            {
                stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                stream.Read(buffer, 0, 2048);
            }
            finally
            {
                // The finally block closes the stream even if reading throws. A failed open leaves
                // the stream null, which is why it is checked.
                if (stream != null)
                    stream.Close();
            }

            int headerPos = BitConverter.ToInt32(buffer, c_PeHeaderOffset);
            int secondsSince1970 = BitConverter.ToInt32(buffer, headerPos + c_LinkerTimestampOffset);

            DateTime utcBuildDate = EpochExtensions.EpochToDateTime(secondsSince1970);

            // Only the whole-hour part of the local UTC offset at that moment is added, so a
            // +05:30 zone shifts the result by 5 hours.
            DateTime buildDate = utcBuildDate.AddHours(TimeZoneInfo.Local.GetUtcOffset(utcBuildDate).Hours);
            return buildDate;
        }
    }

    /// <summary>
    /// Turns Unix seconds into a DateTime. The result has Unspecified kind even though its value is
    /// UTC.
    /// </summary>
    internal static class EpochExtensions
    {
        public static DateTime EpochToDateTime(this int secondsSince1970)
        {
            var dt = new DateTime(1970, 1, 1, 0, 0, 0);
            dt = dt.AddSeconds(secondsSince1970);
            return dt;
        }

    }
}
