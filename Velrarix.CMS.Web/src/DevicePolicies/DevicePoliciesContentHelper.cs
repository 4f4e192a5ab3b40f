/*
 * Runs the device policy content pages. It keeps the current policy's numeric ID and policy type
 * in view state. On any page other than the primary one, it reads both from the PolicyID
 * navigation argument and writes them back when building navigation URLs. Policies of every type
 * share one grid, so each row is keyed by a composite grid ID: the type as two digits, then the
 * record ID. The static helpers build and split that key. Paired switch methods map
 * DevicePolicyType to CMSRecordType and back, so the SQL helpers can check whether a policy exists
 * and look up its name. Initialise parses the PolicyID argument without checking it; all the
 * checks are in ValidateInitialisationArguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.DevicePolicies
{
    /// <summary>
    /// Content helper for the device policy pages. It overrides the DomainContentHelper hooks for
    /// navigation, argument validation, restricted records and title text.
    /// </summary>
    public class DevicePoliciesContentHelper : DomainContentHelper
    {
        #region ViewState Keys

        /// <summary>
        /// View state key for the policy's numeric record ID, without the type prefix.
        /// </summary>
        private const string PolicyID_ViewStateKey = "PolicyID";
        /// <summary>
        /// View state key for the policy type. The value is stored as the enum and read back
        /// through Convert.ToInt32.
        /// </summary>
        private const string PolicyType_ViewStateKey = "PolicyType";

        #endregion

        #region Args Keys

        /// <summary>
        /// Navigation argument key. Its value is the composite grid ID (for example "0742"), not
        /// the bare record ID. It has the same text as the view state key, but the two are separate
        /// dictionaries.
        /// </summary>
        public const string PolicyID_ArgKey = "PolicyID";

        #endregion

        #region Properties

        /// <summary>
        /// Pages at this URL need no PolicyID argument. Every other URL handled here must have one,
        /// and each override below branches on this test.
        /// </summary>
        public override string PrimaryContentUrl
        {
            get { return ContentUrl.DevicePolicies.ToString(); }
        }

        /// <summary>
        /// Returns -1 when no ID has been stored yet, for example before Initialise has run on a
        /// non-primary page.
        /// </summary>
        public int PolicyID
        {
            get
            {
                if (ViewState[PolicyID_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt32(ViewState[PolicyID_ViewStateKey]);
            }
            set { ViewState[PolicyID_ViewStateKey] = value; }
        }

        /// <summary>
        /// If nothing is stored, Convert.ToInt32(null) returns 0, so the getter gives the enum
        /// value 0 rather than failing.
        /// </summary>
        public DevicePolicyType PolicyType
        {
            get
            {
                return (DevicePolicyType) Convert.ToInt32(ViewState[PolicyType_ViewStateKey]);
            }
            set { ViewState[PolicyType_ViewStateKey] = value; }
        }

        #endregion

        #region Constructor

        public DevicePoliciesContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// On non-primary pages, the restricted IDs come from the SiteID column of each selected
        /// grid row, one entry per row, so a site repeated across rows appears more than once. This
        /// path casts ContentControl to ContentControlGridBased and throws InvalidCastException if
        /// the control is not grid based.
        /// </summary>
        public override ICollection<int> GetRestrictedRecordIds()
        {
            if (!IsPrimaryContentUrl(ContentUrl))
            {
                List<int> restrictedSiteIds = new List<int>();
                foreach (CMSGridRowData currRow in ((ContentControlGridBased) ContentControl).ContentGrid.SelectedRows)
                {
                    restrictedSiteIds.Add(CMSAccessControl.GetRestrictedRecordIdForSiteId(CMSGrid.GetNullableIdFromRowData(currRow.GetValue("SiteID"))));
                }
                return restrictedSiteIds;
            }
            else
            {
                return base.GetRestrictedRecordIds();
            }
        }

        public override void CheckRecordExists(CMSRecordType theRecordType, object theRecordID)
        {
            // The record ID must be a composite grid ID string. For "0742", policyId is 42 and the
            // type prefix is 7.
            int policyId = GetRecordIdFromGridId(theRecordID.ToString());
            // The theRecordType argument is not used; the record type always comes from the
            // two-digit prefix of the grid ID.
            CMSRecordType type = ConvertDevicePolicyTypeToCMSRecordType(GetTypeFromGridId(theRecordID.ToString()));

            if (!SqlHelper.DoesRecordExist(type, policyId))
            {
                // The message names the record type through its UI description, so it reads
                // correctly for every policy type.
                throw new RowDoesNotExistException(string.Format(Resources.Error.RecordDoesntExist, 
                    UIDescriptionAttribute.GetString(type)));
            }
        }

        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // A missing PolicyID argument is treated as a malformed navigation request.
                if (!theNavCmd.InitArgs.Keys.Contains(PolicyID_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                // Parse failures become InvalidNavigationRequestException. FormatException comes
                // from a non-numeric ID. ArgumentException, including ArgumentOutOfRangeException,
                // comes from an ID shorter than two characters. RowDoesNotExistException from
                // CheckRecordExists and BadLogicException from an unmapped type are not caught
                // here and propagate.
                try
                {
                    //Check that the ID is valid
                    string policyId = theNavCmd.InitArgs[PolicyID_ArgKey];
                    DevicePolicyType type = GetTypeFromGridId(theNavCmd.InitArgs[PolicyID_ArgKey]);
                    // The whole grid ID string is passed as the record ID, because
                    // CheckRecordExists splits it again itself.
                    CheckRecordExists(ConvertDevicePolicyTypeToCMSRecordType(type), policyId);
                }
                catch (FormatException)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                catch (ArgumentException)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
            }
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // Both properties are parsed from the same composite argument and stored before
                // base.Initialise runs, so they are already in view state by then.
                PolicyID = GetRecordIdFromGridId(theNavCmd.InitArgs[PolicyID_ArgKey]);
                PolicyType = GetTypeFromGridId(theNavCmd.InitArgs[PolicyID_ArgKey]);

                //Look for the DevicePoliciesNavigationBar and set its PolicyType property.
                DevicePoliciesNavigationBar navBar = ContentControl.ContentNavBar.Parent as DevicePoliciesNavigationBar;
                navBar.PolicyType = PolicyType;
            }

            base.Initialise(theNavCmd);
        }

        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            // Adds the current policy as a composite grid ID rebuilt from view state. The caller's
            // dictionary is changed, and Add throws ArgumentException if PolicyID is already in
            // it.
            if (!IsPrimaryContentUrl(theBaseContentUrl))
            {
                theInitArgs.Add(PolicyID_ArgKey, GetGridIdForDevicePolicy(PolicyType, PolicyID));
            }
            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            if(selectRecordOnNavigation)
            {
                // SelectID receives the same composite grid ID as PolicyID. For a non-primary URL,
                // BuildContentNavigationUrl then adds PolicyID to the same dictionary.
                theInitArgs.Add("SelectID", GetGridIdForDevicePolicy(PolicyType, PolicyID));
            }

            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();
            // The first title part is the type's UI description inside the PoliciesText format.
            // The policy's own name follows it.
            ContentControl.AddTitleTextComponent(string.Format(Resources.TitleBar.PoliciesText, UIDescriptionAttribute.GetString(PolicyType)));
            ContentControl.AddTitleTextComponent(GetPolicyName());
        }

        public string GetPolicyName()
        {
            // Looks the name up from the view state ID and type. If Initialise has not stored
            // them, the ID passed is -1.
            return SqlHelper.GetRecordName(ConvertDevicePolicyTypeToCMSRecordType(PolicyType), PolicyID);
        }

        #endregion

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            // Every page handled by this helper reports the same navigation link, whichever policy
            // it shows.
            return ContentUrl.DevicePolicies;
        }

        /// <summary>
        /// Maps each of the 17 policy types to its record type. Several names differ between the
        /// two enums, for example MediaSIPRTP maps to MediaRTPSIP and Ethernet maps to
        /// IntercomEthernet. An unlisted value, including one cast from an unexpected grid ID
        /// prefix, throws BadLogicException. A new policy type needs entries here, in the reverse
        /// switch, in the icon switch and in the object-to-grid-ID method.
        /// </summary>
        public static CMSRecordType ConvertDevicePolicyTypeToCMSRecordType(DevicePolicyType theType)
        {
            switch(theType)
            {
                case (DevicePolicyType.MediaSbRTP):
                    return CMSRecordType.MediaSbRTP;
                case DevicePolicyType.MediaSIPRTP:
                    return CMSRecordType.MediaRTPSIP;
                case (DevicePolicyType.MediaGatewayRTP):
                    return CMSRecordType.MediaRTPGateway;
				case (DevicePolicyType.CMSConnection):
					return CMSRecordType.CMSConnection;
				case (DevicePolicyType.Ethernet):
					return CMSRecordType.IntercomEthernet;
				case (DevicePolicyType.Ethernet_Cascade):
					return CMSRecordType.EthernetCascade;
				case (DevicePolicyType.VLAN):
					return CMSRecordType.VLAN;
				case (DevicePolicyType.T1_Trunk):
					return CMSRecordType.T1_Trunk;
				case (DevicePolicyType.E1_Trunk):
					return CMSRecordType.E1_Trunk;
				case (DevicePolicyType.CAS_Signalling):
					return CMSRecordType.CAS_Signalling;
				case (DevicePolicyType.CallLogging):
					return CMSRecordType.CallLogging;
				case (DevicePolicyType.CustomTurretAudio):
					return CMSRecordType.CustomTurretAudio;
				case (DevicePolicyType.Snmp):
					return CMSRecordType.Snmp;
                case (DevicePolicyType.CustomID712Audio):
                    return CMSRecordType.CustomID712Audio;
				case DevicePolicyType.DeviceRecording:
					return CMSRecordType.DeviceRecording;
				case DevicePolicyType.LogoffSchedule:
					return CMSRecordType.LogoffSchedule;
                case DevicePolicyType.MACAddressRange:
                    return CMSRecordType.MacAddressRange;
				default:
					throw new BadLogicException("Tried to convert an unrecognised DevicePolicyType to a CMSRecordType.");
            }

        }

        /// <summary>
        /// The exact inverse of ConvertDevicePolicyTypeToCMSRecordType, so converting a listed
        /// value there and back returns the same value. Record types outside these 17 throw
        /// BadLogicException.
        /// </summary>
        public static DevicePolicyType ConvertCMSRecordTypeToDevicePolicyType(CMSRecordType theType)
        {
            switch (theType)
            {
                case (CMSRecordType.MediaSbRTP):
                    return DevicePolicyType.MediaSbRTP;
                case CMSRecordType.MediaRTPSIP:
                    return DevicePolicyType.MediaSIPRTP;
                case (CMSRecordType.MediaRTPGateway):
                    return DevicePolicyType.MediaGatewayRTP;
				case (CMSRecordType.CMSConnection):
					return DevicePolicyType.CMSConnection;
				case (CMSRecordType.IntercomEthernet):
					return DevicePolicyType.Ethernet;
				case (CMSRecordType.EthernetCascade):
					return DevicePolicyType.Ethernet_Cascade;
				case (CMSRecordType.VLAN):
					return DevicePolicyType.VLAN;
				case (CMSRecordType.T1_Trunk):
					return DevicePolicyType.T1_Trunk;
				case (CMSRecordType.E1_Trunk):
					return DevicePolicyType.E1_Trunk;
				case (CMSRecordType.CAS_Signalling):
					return DevicePolicyType.CAS_Signalling;
				case (CMSRecordType.CallLogging):
					return DevicePolicyType.CallLogging;
				case (CMSRecordType.CustomTurretAudio):
					return DevicePolicyType.CustomTurretAudio;
				case (CMSRecordType.Snmp):
					return DevicePolicyType.Snmp;
                case (CMSRecordType.CustomID712Audio):
                    return DevicePolicyType.CustomID712Audio;
				case CMSRecordType.DeviceRecording:
					return DevicePolicyType.DeviceRecording;
				case CMSRecordType.LogoffSchedule:
					return DevicePolicyType.LogoffSchedule;
                case CMSRecordType.MacAddressRange:
                    return DevicePolicyType.MACAddressRange;
				default:
					throw new BadLogicException("Tried to convert an unrecognised CMSRecordType to a DevicePolicyType.");
            }
        }

		/// <summary>
		/// Unlike the converters, this method does not throw for an unknown type; it falls back to
		/// the unknown icon. Ethernet and Ethernet_Cascade share one icon, as do CustomTurretAudio
		/// and CustomID712Audio.
		/// </summary>
		public static string GetPolicyGridIconByType(DevicePolicyType theType)
        {  
            switch(theType)
            {
				case DevicePolicyType.MediaSbRTP:
					return Resources.Grid.MediaSbRTPImgUrl;
				case DevicePolicyType.MediaSIPRTP:
					return Resources.Grid.MediaRTPSIPImgUrl;
				case DevicePolicyType.MediaGatewayRTP:
					return Resources.Grid.MediaRTPGatewayImgUrl;
				case DevicePolicyType.CMSConnection:
					return Resources.Grid.CMSConnectionImgUrl;
				case DevicePolicyType.Ethernet:
				case DevicePolicyType.Ethernet_Cascade:
					return Resources.Grid.EthernetImgUrl;
				case DevicePolicyType.DeviceRecording:
					return Resources.Grid.RecordingImgUrl;
				case DevicePolicyType.VLAN:
					return Resources.Grid.VLANImgUrl;
				case DevicePolicyType.T1_Trunk:
					return Resources.Grid.DigitalTrunkT1ImgUrl;
				case DevicePolicyType.E1_Trunk:
					return Resources.Grid.DigitalTrunkE1ImgUrl;
				case DevicePolicyType.CAS_Signalling:
					return Resources.Grid.CASSignallingImgUrl;
				case DevicePolicyType.CallLogging:
					return Resources.Grid.CallLoggingImgUrl;
                case DevicePolicyType.CustomTurretAudio:
                case DevicePolicyType.CustomID712Audio:
					return Resources.Grid.CustomTurretAudioImgUrl;
				case DevicePolicyType.Snmp:
					return Resources.Grid.SnmpImgUrl;
				case DevicePolicyType.LogoffSchedule:
					return Resources.Grid.LogoffScheduleImgUrl;
                case DevicePolicyType.MACAddressRange:
                    return Resources.Grid.MACAddressRangeImgUrl;
				default:
                    return Resources.Grid.UnknownImgUrl;
            }
        }

		public static string GetGridIdForDevicePolicy(DevicePolicyType theType, int thePolicyId)
		{
			// "D2" pads the type to at least two digits. Type 7 with ID 42 gives "0742", and type
			// 12 with ID 5 gives "125". The split methods below take exactly two characters of
			// prefix, so type values must stay within 0 to 99.
			return string.Format("{0}{1}", ((int)theType).ToString("D2"), thePolicyId);
		}

		public static int GetRecordIdFromGridId(string theGridId)
		{
			// Drops the two-character type prefix and parses the rest: "0742" gives 42. A string
			// shorter than two characters throws ArgumentOutOfRangeException, and a non-numeric
			// remainder throws FormatException.
			return int.Parse(theGridId.Remove(0, 2));
		}

		public static DevicePolicyType GetTypeFromGridId(string theGridId)
		{
			// Parses the first two characters as the type: "0742" gives 7. The cast does not check
			// that the number is a defined enum member.
			return (DevicePolicyType)int.Parse(theGridId.Substring(0, 2));
		}

		public static DevicePolicyType GetGridRowDevicePolicyType(CMSGridRowData theRowData)
		{
			// Reads the type from the row's Type column rather than from the grid ID prefix.
			return (DevicePolicyType)Convert.ToInt32(theRowData.GetValue("Type"));
		}

		public static int GetGridRowId(CMSGridRowData theRowData)
		{
			// The row's RecordID is expected to be the composite grid ID, so the prefix is
			// stripped off.
			return GetRecordIdFromGridId(theRowData.RecordID);
		}

		/// <summary>
		/// Finds the concrete policy class through a chain of `as` casts, and the first non-null
		/// match in the if-chain decides the type prefix. A null or unrecognised object leaves
		/// every cast null and ends in BadLogicException.
		/// </summary>
		public static string GetGridIdForDevicePolicy(Object theDevicePolicy)
		{
			//Prune to find the actual type
			MediaSbRtp						  mediaSbRtpPolicy			 = theDevicePolicy as MediaSbRtp;
			MediaRtpSip						  mediaRtpSipPolicy			 = theDevicePolicy as MediaRtpSip;
			MediaRtpGateway					  mediaRtpGatewayPolicy		 = theDevicePolicy as MediaRtpGateway;
			CMSConnection					  cmsConnectionPolicy		 = theDevicePolicy as CMSConnection;
			Ethernet						  ethernetPolicy		     = theDevicePolicy as Ethernet;
			VLAN							  vlanPolicy				 = theDevicePolicy as VLAN;
			T1_Trunk						  t1TrunkPolicy				 = theDevicePolicy as T1_Trunk;
			E1_Trunk						  e1TrunkPolicy				 = theDevicePolicy as E1_Trunk;
			CAS_Signalling					  casSignallingPolicy		 = theDevicePolicy as CAS_Signalling;
			CallLogging						  callLoggingPolicy			 = theDevicePolicy as CallLogging;
			CustomTurretAudio				  customTurretAudioPolicy	 = theDevicePolicy as CustomTurretAudio;
			SnmpPolicy						  snmpPolicy			     = theDevicePolicy as SnmpPolicy;
			CustomID712Audio				  customID712AudioPolicy	 = theDevicePolicy as CustomID712Audio;
			Recording						  recordingPolicy			 = theDevicePolicy as Recording;
			LogoffScheduleBusinessModel		  logoffSchedulePolicy		 = theDevicePolicy as LogoffScheduleBusinessModel;
            MACAddressRangeBusinessModel      macAddressRangePolicy      = theDevicePolicy as MACAddressRangeBusinessModel;

			if (mediaSbRtpPolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.MediaSbRTP, mediaSbRtpPolicy.Id);
			}

			else if (mediaRtpSipPolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.MediaSIPRTP, mediaRtpSipPolicy.Id);
			}

			else if (mediaRtpGatewayPolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.MediaGatewayRTP, mediaRtpGatewayPolicy.Id);
			}

			else if (cmsConnectionPolicy != null)
			{
                return GetGridIdForDevicePolicy(DevicePolicyType.CMSConnection, cmsConnectionPolicy.Id);
			}

            else if (recordingPolicy != null)
            {
                return GetGridIdForDevicePolicy(DevicePolicyType.DeviceRecording, recordingPolicy.Id);
            }

			else if (ethernetPolicy != null)
			{
				// One Ethernet class holds two policy types, so its own Type field chooses between
				// the Ethernet and Ethernet_Cascade prefixes.
				switch (ethernetPolicy.Type)
				{
					case EthernetPortsPolicyType.Ethernet:
						return GetGridIdForDevicePolicy(DevicePolicyType.Ethernet, ethernetPolicy.Id);

					case EthernetPortsPolicyType.Ethernet_Cascade:
						return GetGridIdForDevicePolicy(DevicePolicyType.Ethernet_Cascade, ethernetPolicy.Id);

					default:
						throw new BadLogicException("Attempt to get grid id for invalid ethernet ports policy type");
				}
			}

			else if (vlanPolicy != null)
			{
                return GetGridIdForDevicePolicy(DevicePolicyType.VLAN, vlanPolicy.Id);
			}

			else if (t1TrunkPolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.T1_Trunk, t1TrunkPolicy.Id);
			}

			else if (e1TrunkPolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.E1_Trunk, e1TrunkPolicy.Id);
			}

			else if (casSignallingPolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.CAS_Signalling, casSignallingPolicy.Id);
			}
			
			else if (callLoggingPolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.CallLogging, callLoggingPolicy.Id);
			}
			
			else if (customTurretAudioPolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.CustomTurretAudio, customTurretAudioPolicy.Id);
			}
			
			else if (snmpPolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.Snmp, snmpPolicy.Id);
			}
			
			else if (customID712AudioPolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.CustomID712Audio, customID712AudioPolicy.Id);
			}
			
			else if (logoffSchedulePolicy != null)
			{
				return GetGridIdForDevicePolicy(DevicePolicyType.LogoffSchedule, logoffSchedulePolicy.Id);
			}

            else if (macAddressRangePolicy != null)
            {
                return GetGridIdForDevicePolicy(DevicePolicyType.MACAddressRange, macAddressRangePolicy.Id);
            }

			else
			{
				throw new BadLogicException("Tried to create a grid id for an unrecognised type of device policy.");
			}
		}
    }
}
