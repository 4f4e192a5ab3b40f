/*
 * Holds product constants and a four-part "major.minor.build.development" version whose numbers
 * Compare orders. A version is built from a string parsed through the VersionString setter, or
 * from four integers that then form the string. Invalid input leaves the numbers at -1 and the
 * string empty. CurrentVersion is parsed once from CurrentVersionString. GetBuildDate reads the
 * linker timestamp from the calling assembly's file.
 */
using System;
using System.IO;

namespace Velrarix.CMS
{
    //***************************************************************************
    //* Version Description
    //***************************************************************************
    class SBVersionInfo
    {
        #region Product definition data declarations

        /// <summary>
        /// Needs at least four dot-separated integer parts to parse; StartComms also puts it in its
        /// startup banner.
        /// </summary>
        public const string CurrentVersionString = "4.400.4.0";

        public const string BuildDescription = "Release";

        public const string CompanyName = "Velrarix Technology Ltd.";

        public const string CopyrightDescription = "Copyright © Velrarix Technology Ltd. All Rights Reserved.";

        public const int CMS_DatabaseVersion = 4403;

        public const int SB534N_DatabaseVersion = 86;

        public const int CmsApi_Version = 12;

        public const int SoftClientApi_Version = 20;
        #endregion


        #region Static Version Numbering Type definitions

        /// <summary>
        /// The integer constructor accepts only these two development values; the string setter
        /// does not check them.
        /// </summary>
        public const int kReleaseVersion = 0;
        public const int kDevelopmentVersion = 1;

        #endregion

        #region Static current version definition

        /// <summary>
        /// Built when the type is first used; a non-numeric part in CurrentVersionString would make
        /// that type initialisation throw.
        /// </summary>
        private static readonly SBVersionInfo _currentVersion = new SBVersionInfo(CurrentVersionString);
        public static SBVersionInfo CurrentVersion
        {
            get {return _currentVersion; }
        }

        #endregion

        #region Private class data
        private string m_sVersionString = "";

        #endregion

        #region Properties

        public string VersionString
        {
            get { return(m_sVersionString); }
            // An invalid string is ignored, so the previous string and numbers stay.
            set
            {
                if (IsValidVersionString(value))
                {
                    m_sVersionString = value;
                    UpdateVersionNumber();
                }
            }
        }

        private int m_nMajorNumber = -1;
        public int MajorNumber
        {
            get {return(m_nMajorNumber); }
        }

        private int m_nMinorNumber = -1;
        public int MinorNumber
        {
            get {return(m_nMinorNumber); }
        }

        private int m_nBuildNumber = -1;
        public int BuildNumber
        {
            get {return(m_nBuildNumber);}
        }

        private int m_nDevelopmentNumber = -1;
        public int DevelopmentNumber
        {
            get {return(m_nDevelopmentNumber);}
        }
        #endregion

        #region Constructors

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
                m_nBuildNumber = pnBuildNumber ;
                m_nDevelopmentNumber = pnDevelopmentNumber;

                UpdateVersionString();
            }
        }
        #endregion

        #region Functions

        private bool IsValidVersionNumber(int pnMajorNumber, int pnMinorNumber, int pnBuildNumber, int pnDevelopmentNumber)
        {
            // Only -1 is rejected for the first three parts; the development part must be 0 or 1.
            if ((pnMajorNumber != -1) && (pnMinorNumber != -1) && (pnBuildNumber != -1) && ((pnDevelopmentNumber == kReleaseVersion) || (pnDevelopmentNumber == kDevelopmentVersion)))
            {
                return(true) ;
            }
            else
            {
                return(false) ;
            }
        }

        private void UpdateVersionString()
        {
            m_sVersionString = m_nMajorNumber.ToString()+"."+m_nMinorNumber.ToString()+"."+m_nBuildNumber.ToString()+"."+m_nDevelopmentNumber.ToString();
        }

        private bool IsValidVersionString(string pVersion)
        {
            // Only the number of parts is checked, and parts after the fourth are ignored, so
            // "4.400.4.0.9" reads as 4.400.4.0.
            if (pVersion == null || pVersion.Split('.').Length < 4)
            {
                return (false);
            }
            return(true) ;
        }

        private void UpdateVersionNumber()
        {
            string[] list = m_sVersionString.Split('.');
            // Convert.ToInt32 throws FormatException for a non-numeric part such as "4.x.1.0",
            // which passes the part count check.
            m_nMajorNumber = Convert.ToInt32(list[0], 10);
            m_nMinorNumber = Convert.ToInt32(list[1], 10);
            m_nBuildNumber = Convert.ToInt32(list[2], 10);
            m_nDevelopmentNumber = Convert.ToInt32(list[3], 10);
        }

        public int Compare(SBVersionInfo pVersionInfo)
        {
            if (m_nMajorNumber > pVersionInfo.m_nMajorNumber)
            {
                return (1);
            }

            if (m_nMajorNumber < pVersionInfo.m_nMajorNumber)
            {
                return (-1);
            }

            if (m_nMinorNumber > pVersionInfo.m_nMinorNumber)
            {
                return (1);
            }

            if (m_nMinorNumber < pVersionInfo.m_nMinorNumber)
            {
                return (-1);
            }

            if (m_nBuildNumber > pVersionInfo.m_nBuildNumber)
            {
                return (1);
            }

            if (m_nBuildNumber < pVersionInfo.m_nBuildNumber)
            {
                return (-1);
            }

            // Development Version is lower in numerical value

            if (m_nDevelopmentNumber < pVersionInfo.m_nDevelopmentNumber)
            {
                return (1);
            }

            if (m_nDevelopmentNumber > pVersionInfo.m_nDevelopmentNumber)
            {
                return (-1);
            }

            return(0);
        }

        #endregion

        #region GetBuildDateFromEXE

		/// <summary>
		/// Uses the PE format: the value at offset 60 points to the PE header, and the linker
		/// timestamp sits 8 bytes past it. The file read is that of the calling assembly, not this
		/// one.
		/// </summary>
		public static DateTime GetBuildDate()
		{
			string filePath = System.Reflection.Assembly.GetCallingAssembly().Location;
			const int cPeHeaderOffset = 60;
			const int cLinkerTimestampOffset = 8;
			var buffer = new byte[2048];
			Stream stream = null;
			try
			{
				stream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
				// The PE header has to lie within these 2048 bytes for the reads below.
				stream.Read(buffer, 0, 2048);
			}
			finally
			{
				if (stream != null)
					stream.Close();
			}
			var i = BitConverter.ToInt32(buffer, cPeHeaderOffset);
			var secondsSince1970 = BitConverter.ToInt32(buffer, i + cLinkerTimestampOffset);
			// Now make it into a date
			var dt = secondsSince1970.EpochToDateTime();
			// Bells and whistles for non-London TZ
			dt = dt.AddHours(TimeZoneInfo.Local.GetUtcOffset(dt).Hours);
			return dt;
		}
        #endregion
    }
}
