/*
 * Represents a four-part version (major.minor.build.development) built from either a dotted string
 * or four integers, and keeps the string and the numbers in step. Setting the string parses it
 * into the numbers, and the integer constructor formats the numbers into the string. Input that
 * fails validation is ignored, which leaves the numbers at -1 and the string empty. CurrentVersion
 * is a shared instance built once from CurrentVersionString, Compare orders two instances field by
 * field, and GetBuildDate reads the linker timestamp from the calling assembly's PE header.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Velrarix.CMS
{
    /// <summary>
    /// Summary description for SBVersionInfo.
    /// </summary>
    /// 
    internal class SBVersionInfo
    {
        /// <summary>
        /// Static creation...
        /// </summary>
        /// 
        public static SBVersionInfo CurrentVersion
        {
            // we get an instance of ourselves here...
            get
            {
                // The static initializer builds this instance from CurrentVersionString, which
                // gives the numbers 4, 400, 4 and 0.
                return _currentVersion;
            }
        }


        /// <summary>
        /// version numbering...
        /// </summary>
        /// 
        private string m_sVersionString = ""; // xx.xx.xx.x	
        /// <summary>
        /// -1 marks a number that has not been set, and it stays that way when construction is
        /// given invalid input.
        /// </summary>
        private int m_nMajorNumber = -1;
        private int m_nMinorNumber = -1;
        private int m_nBuildNumber = -1;

        private int m_nDevelopmentNumber = -1;

        public const string CurrentVersionString = "4.400.4.0";
        public const string BuildDescription = "Release";
        public const string CompanyName = "Velrarix Technology Ltd.";
        public const string CopyrightDescription = "Copyright © Velrarix Technology Ltd. All Rights Reserved.";
        public const int CMS_DatabaseVersion = 4403;
        public const int SB534N_DatabaseVersion = 0x56;
        public const int CmsApi_Version = 12;
        public const int SoftClientApi_Version = 20;
        public const int kReleaseVersion = 0;
        public const int kDevelopmentVersion = 1;

        public string VersionString
        {
            get
            {
                return m_sVersionString;
            }

            set
            {
                // A string with fewer than four dot-separated parts is dropped silently, and the
                // previous string and numbers are kept.
                if (IsValidVersionString(value))
                {
                    m_sVersionString = value;

                    // update the version numbers...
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


        /// <summary>
        /// Setup and initialise
        /// </summary>
        /// 
        public SBVersionInfo(string psVersionString)
        {
            // use the one that was given...
            VersionString = psVersionString;
        }

        /// <summary>
        /// secondary version...
        /// </summary>
        /// <param name="pnMajorNumber"></param>
        /// <param name="pnMinorNumber"></param>
        /// <param name="pnBuildNumber"></param>
        /// <param name="pnDevelopmentNumber"></param>
        /// 
        public SBVersionInfo(int pnMajorNumber, int pnMinorNumber, int pnBuildNumber, int pnDevelopmentNumber)
        {
            // The development number must be kReleaseVersion (0) or kDevelopmentVersion (1), so
            // (4, 400, 4, 2) is rejected and the object stays unset.
            if (IsValidVersionNumber(pnMajorNumber, pnMinorNumber, pnBuildNumber, pnDevelopmentNumber))
            {
                m_nMajorNumber = pnMajorNumber;
                m_nMinorNumber = pnMinorNumber;
                m_nBuildNumber = pnBuildNumber;
                m_nDevelopmentNumber = pnDevelopmentNumber;

                // update the string version...
                UpdateVersionString();
            }
        }

        private bool IsValidVersionNumber(int pnMajorNumber, int pnMinorNumber, int pnBuildNumber, int pnDevelopmentNumber)
        {
            // test the version...
            if (pnMajorNumber != -1 &&
                pnMinorNumber != -1 &&
                pnBuildNumber != -1 &&
                (pnDevelopmentNumber == kReleaseVersion ||
                pnDevelopmentNumber == kDevelopmentVersion))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void UpdateVersionString()
        {

            // update the string version...
            m_sVersionString = String.Format("{0}.{1}.{2}.{3}", m_nMajorNumber, m_nMinorNumber, m_nBuildNumber, m_nDevelopmentNumber);
        }

        private bool IsValidVersionString(string pVersion)
        {
            // Only the count of parts is checked here; numeric parsing happens in
            // UpdateVersionNumber, where Convert.ToInt32 throws FormatException for a non-numeric
            // part.
            if (pVersion != null && pVersion.Split(new Char[] { '.' }).Length >= 4)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only the first four parts are read, so "1.2.3.4.5" sets the numbers to 1, 2, 3 and 4,
        /// while the stored string keeps all five parts.
        /// </summary>
        private void UpdateVersionNumber()
        {
            // get the components...
            string[] lsVector = m_sVersionString.Split(new Char[] { '.' });

            // fill in the details...
            m_nMajorNumber = Convert.ToInt32(lsVector[0], 10);
            m_nMinorNumber = Convert.ToInt32(lsVector[1], 10);
            m_nBuildNumber = Convert.ToInt32(lsVector[2], 10);
            m_nDevelopmentNumber = Convert.ToInt32(lsVector[3], 10);
        }

        /// <summary>
        /// Comparison...
        /// </summary>
        /// <param name="pVersionInfo"></param>
        /// <returns></returns>
        public int Compare(SBVersionInfo pVersionInfo)
        {
            // Returns 1, -1 or 0 by comparing major, then minor, then build, and stops at the
            // first field that differs.
            if (m_nMajorNumber > pVersionInfo.m_nMajorNumber)
            {
                return 1;
            }
            else if (m_nMajorNumber < pVersionInfo.m_nMajorNumber)
            {
                return -1;
            }
            else if (m_nMinorNumber > pVersionInfo.m_nMinorNumber)
            {
                return 1;
            }
            else if (m_nMinorNumber < pVersionInfo.m_nMinorNumber)
            {
                return -1;
            }
            else if (m_nBuildNumber > pVersionInfo.m_nBuildNumber)
            {
                return 1;
            }
            else if (m_nBuildNumber < pVersionInfo.m_nBuildNumber)
            {
                return -1;
            }
            else if (m_nDevelopmentNumber < pVersionInfo.m_nDevelopmentNumber)
            {
                return 1;
            }
            else if (m_nDevelopmentNumber > pVersionInfo.m_nDevelopmentNumber)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        public static DateTime GetBuildDate()
        {
            // GetCallingAssembly names the assembly of the method that called GetBuildDate, so the
            // date read is that caller's build.
            string fileName = Assembly.GetCallingAssembly().Location;


            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;
            byte[] b = new byte[2048];
            Stream s = null;

            try
            {
                s = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                s.Read(b, 0, 2048);
            }
            finally
            {
                if (s != null)
                {
                    s.Close();
                }
            }

            // In the PE format the DOS header field at offset 60 holds the position of the
            // "PE\0\0" signature, and the COFF TimeDateStamp lies 8 bytes past it.
            int i = BitConverter.ToInt32(b, c_PeHeaderOffset);
            // The timestamp is taken as seconds since the Unix epoch.
            int secondsSince1970 = BitConverter.ToInt32(b, i + c_LinkerTimestampOffset);
            DateTime dt = EpochExtensions.EpochToDateTime(secondsSince1970);

            // Only the whole-hour part of the local UTC offset is added, so a +05:30 zone shifts
            // the time by 5 hours.
            dt = dt.AddHours(TimeZoneInfo.Local.GetUtcOffset(dt).Hours);

            return dt;
        }

        /// <summary>
        /// Private member data...
        /// </summary>
        /// 
        private static readonly SBVersionInfo _currentVersion = new SBVersionInfo(CurrentVersionString);
    }

    internal static class EpochExtensions
    {
        /// <summary>
        /// Starts from the Unix epoch with Kind Unspecified and adds the seconds, so a negative
        /// value gives a time before the epoch.
        /// </summary>
        public static DateTime EpochToDateTime(this int secondsSince1970)
        {
            DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0);

            dateTime = dateTime.AddSeconds(secondsSince1970);

            return dateTime;
        }
    }

}
