using System;
using System.IO;
using System.Reflection;

namespace Velrarix.CMS
{
	/// <summary>
	/// Holds a four-part version "major.minor.build.development", where the last part is 0 for
	/// release and 1 for development.
	/// </summary>
	internal class SBVersionInfo
	{
		public const string CurrentVersionString = "4.400.4.0";
		public const string BuildDescription = "Release";

		public const string CompanyName = "Velrarix Technology Ltd.";
		public const string CopyrightDescription = "Copyright © Velrarix Technology Ltd. All Rights Reserved.";

		// ****************** DATABASE VERSION *********************
		public const int CMS_DatabaseVersion = 4403;

		// ****************** SB534 DATABASE VERSION *********************
		public const int SB534N_DatabaseVersion = 86;

		// ****************** CMS API VERSION *********************
		// Must reflect API_VERSION in VelrarixCMS_schema_access_layer.sql
		public const int CmsApi_Version = 12;

		// ****************** SOFT CLIENT API VERSION *********************
		public const int SoftClientApi_Version = 20;

		// ********************************************************
		// ****************** NO CHANGES BELOW THIS LINE ! ********
		// ********************************************************

		private static readonly SBVersionInfo _currentVersion = new SBVersionInfo(CurrentVersionString);

		/// <summary>
		/// Shared instance parsed once from CurrentVersionString when the type is first used.
		/// </summary>
		public static SBVersionInfo CurrentVersion
		{
			get
			{
				return _currentVersion;
			}
		}

		/// <summary>
		/// Get/Set version string.  When setting the string, the 4 individual numbers will be 
		/// updated content.
		/// </summary>
		public string VersionString
		{
			get
			{
				return m_sVersionString;
			}
			set
			{
				// A string with fewer than four dot-separated parts is ignored, so the old string
				// and numbers stay. Parts after the fourth are ignored, and a non-numeric part
				// throws FormatException from Convert.ToInt32.
				if (IsValidVersionString(value)) // if invalid, value won't be set
				{
					m_sVersionString = value;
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

		private string m_sVersionString = "";
		private int m_nMajorNumber = -1;
		private int m_nMinorNumber = -1;
		private int m_nBuildNumber = -1;
		private int m_nDevelopmentNumber = -1;

		////////////////////////////// PUBLIC METHODS //////////////////////////////

		public SBVersionInfo(string psVersionString)
		{
			VersionString = psVersionString;
		}

		/// <summary>
		/// If any part is -1 or the development part is not 0 or 1, the fields keep -1 and the
		/// string stays empty.
		/// </summary>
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
			if (pnMajorNumber != -1 &&
				pnMinorNumber != -1 &&
				pnBuildNumber != -1 &&
				((pnDevelopmentNumber == kReleaseVersion) || (pnDevelopmentNumber == kDevelopmentVersion)))
			{
				return true;
			}

			return false;
		}

		private void UpdateVersionString()
		{
			m_sVersionString = string.Format("{0}.{1}.{2}.{3}",
								m_nMajorNumber, m_nMinorNumber, m_nBuildNumber, m_nDevelopmentNumber);
		}

		private bool IsValidVersionString(string pVersion)
		{
			if (pVersion != null)
			{
				string[] tokens = pVersion.Split('.');
				if (tokens.Length >= 4)
				{
					return true;
				}
			}

			return false;
		}

		private void UpdateVersionNumber()
		{
			string[] arrayVersionString = m_sVersionString.Split('.');
			m_nMajorNumber = Convert.ToInt32(arrayVersionString[0], 10);
			m_nMinorNumber = Convert.ToInt32(arrayVersionString[1], 10);
			m_nBuildNumber = Convert.ToInt32(arrayVersionString[2], 10);
			m_nDevelopmentNumber = Convert.ToInt32(arrayVersionString[3], 10);
		}

		public int Compare(SBVersionInfo pVersionInfo)
		{
			// compare major numbers first
			if (m_nMajorNumber > pVersionInfo.m_nMajorNumber)
			{
				return 1;
			}
			else if (m_nMajorNumber < pVersionInfo.m_nMajorNumber)
			{
				return -1;
			}

			// if major numbers are equal, compare minor numbers
			if (m_nMinorNumber > pVersionInfo.m_nMinorNumber)
			{
				return 1;
			}
			else if (m_nMinorNumber < pVersionInfo.m_nMinorNumber)
			{
				return -1;
			}

			// if minor numbers are equal, compare build numbers
			if (m_nBuildNumber > pVersionInfo.m_nBuildNumber)
			{
				return 1;
			}
			else if (m_nBuildNumber < pVersionInfo.m_nBuildNumber)
			{
				return -1;
			}

			// release version is newer than development version
			if (m_nDevelopmentNumber < pVersionInfo.m_nDevelopmentNumber)
			{
				return 1;
			}
			else if (m_nDevelopmentNumber > pVersionInfo.m_nDevelopmentNumber)
			{
				return -1;
			}

			return 0;
		}

		public static DateTime GetBuildDate()
		{
			// This reads the file of the assembly that called this method, which may not be this
			// one.
			string currentLocation = Assembly.GetCallingAssembly().Location;

			var b = new byte[2048];
			Stream s = null;
			try
			{
				s = new FileStream(currentLocation, FileMode.Open, FileAccess.Read);
				s.Read(b, 0, 2048);
			}
			finally
			{
				if (s != null)
				{
					s.Close();
				}
			}
			// Under the PE format, offset 60 holds the position of the PE header, and eight bytes
			// past it is the linker time stamp in seconds since 1970 UTC. Both must fall inside
			// the first 2048 bytes read.
			int i = BitConverter.ToInt32(b, 60);
			DateTime dt = EpochExtensions.EpochToDateTime(BitConverter.ToInt32(b, i + 8));
			// Only the whole hours of the offset are added, so an offset of +5:30 adds 5 hours.
			dt = dt.AddHours(TimeZoneInfo.Local.GetUtcOffset(dt).Hours);
			return dt;

		}

		public const int kReleaseVersion = 0;
		public const int kDevelopmentVersion = 1;
	}

	static class EpochExtensions
	{
		/// <summary>
		/// The result has DateTimeKind.Unspecified even though it counts from midnight UTC.
		/// </summary>
		public static DateTime EpochToDateTime(this Int32 secondsSince1970)
		{
			// Unix timestamp is seconds past epoch
			DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0);
			dateTime = dateTime.AddSeconds(secondsSince1970);
			return dateTime;
		}
	}
}
