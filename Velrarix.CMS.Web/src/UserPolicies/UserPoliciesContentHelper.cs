/*
 * Navigation and lookup helper for the user policies pages, holding the selected policy's ID and
 * type in view state. Policies of several types share one grid, so each row is keyed by a grid id:
 * a two-digit type number followed by the record ID. The static methods build and split that key.
 * ValidateInitialisationArguments checks an incoming PolicyID argument and that its record exists.
 * Initialise then copies the parsed ID and type into view state, and the URL builders and title
 * text read them back. Switch tables translate between policy types, record types and grid icons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web;

using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessProcess;


namespace Velrarix.CMS.Web.UserPolicies
{
    // Inside the namespace, so that it is found before the namespace Velrarix.CMS.CMSBusiness.
    using CMSBusiness = Velrarix.CMS.BusinessModel;
    public class UserPoliciesContentHelper : DomainContentHelper
    {
        private const string PolicyID_ViewStateKey = "PolicyID";
        private const string PolicyType_ViewStateKey = "PolicyType";
        /// <summary>
        /// This argument carries a grid id (type prefix plus record ID), not a bare record ID.
        /// </summary>
        public const string PolicyID_ArgKey = "PolicyID";

        #region public properties

        public override string PrimaryContentUrl
        {
            get
            {
                return ContentUrl.UserPolicies.ToString();
            }
        }

        /// <summary>
        /// Stores the currently selected User policy's ID in the view state
        /// </summary>
        public int PolicyID
        {
            get
            {
                if (ViewState[PolicyID_ViewStateKey] == null)
                {
                    // A helper with nothing stored reports -1 rather than a real record ID.
                    return -1;
                }
                else
                {
                    return Convert.ToInt32(ViewState[PolicyID_ViewStateKey]);
                }

            }

            set
            {
                ViewState[PolicyID_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Stores the currently selected User policy's Policy type in the view state
        /// </summary>
        public CMSBusiness.UserPolicies.UserPolicyType PolicyType
        {
            get 
            {
                // Convert.ToInt32 turns a missing view state entry into 0, so before any value is
                // stored this yields the enum member numbered 0 instead of failing.
                return (CMSBusiness.UserPolicies.UserPolicyType)Convert.ToInt32(ViewState[PolicyType_ViewStateKey]); 
            }
            set 
            {
                ViewState[PolicyType_ViewStateKey] = value; 
            }
        }

        #endregion

        #region constructors

        public UserPoliciesContentHelper(ContentControl theContentControl, System.Web.UI.StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }
        #endregion

        #region public methods

        public override void CheckRecordExists(CMSRecordType theRecordType, object theRecordID)
        {
            // Both the record ID and the record type come from the grid id in theRecordID, so
            // theRecordType is not used. For "0345" the ID is 45 and the type is policy type 3.
            int userPolicyId = GetRecordIdFromGridId(theRecordID.ToString());
            CMSRecordType cmsRecordType = ConvertUserPolicyTypeToCMSRecordType(GetTypeFromGridId(theRecordID.ToString()));
            // A missing row raises RowDoesNotExistException, whose message names the record type's
            // UI description.
            if (!SqlHelper.DoesRecordExist(cmsRecordType, userPolicyId))
            {
                throw new RowDoesNotExistException(string.Format(Resources.Error.RecordDoesntExist, Velrarix.CMS.Common.UIDescriptionAttribute.GetString(cmsRecordType)));
            }
        }

        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            // The primary content URL needs no selected record. Any other URL handled here must
            // carry a PolicyID argument holding a grid id.
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                if (!theNavCmd.InitArgs.Keys.Contains(PolicyID_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                // Parse failures become InvalidNavigationRequestException. A non-numeric part
                // gives FormatException from int.Parse, and an id shorter than two characters
                // gives ArgumentOutOfRangeException from Substring or Remove, which derives from
                // ArgumentException.
                try
                {
                    string Id = theNavCmd.InitArgs[PolicyID_ArgKey]; 
                    CMSBusiness.UserPolicies.UserPolicyType policyType = GetTypeFromGridId(theNavCmd.InitArgs[PolicyID_ArgKey]);
                    CheckRecordExists(ConvertUserPolicyTypeToCMSRecordType(policyType), Id);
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
                // Unlike ValidateInitialisationArguments, this parses without catching errors, so
                // a malformed grid id throws here. Both values are stored before base.Initialise,
                // and the stored type is then handed to the navigation bar so its Users button
                // targets the right list.
                PolicyID = GetRecordIdFromGridId(theNavCmd.InitArgs[PolicyID_ArgKey]);
                PolicyType = GetTypeFromGridId(theNavCmd.InitArgs[PolicyID_ArgKey]);
                (ContentControl.ContentNavBar.Parent as UserPoliciesNavigationBar).PolicyType = PolicyType; // Sets 'Users' nav bar button
            }
            base.Initialise(theNavCmd);
        }

        public override string BuildContentNavigationUrl(string theBaseContentUrl, System.Collections.Generic.IDictionary<string, string> theInitArgs)
        {
            // add the PolicyID arg if we want to navigate to a view of another record
            if (!IsPrimaryContentUrl(theBaseContentUrl))
            {
                // The current selection is written back as a grid id, e.g. type 3 with ID 45 gives
                // "0345", the same form that ValidateInitialisationArguments and Initialise parse
                // on arrival. The caller's dictionary is changed in place.
                theInitArgs.Add(PolicyID_ArgKey, GetGridIdForUserPolicy(PolicyType, PolicyID));
            }
            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            // add the PolicyID arg if we want to "SelectID" of another record
            if (selectRecordOnNavigation)
            {
                // SelectID uses the same grid id. BuildContentNavigationUrl then also adds
                // PolicyID when the target is not the primary URL, so both arguments can name the
                // same record.
                theInitArgs.Add("SelectID", GetGridIdForUserPolicy(PolicyType, PolicyID));
            }
            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();
            // The title reads as the base prefix, then the policy type's description placed into
            // the policies text, then the record name looked up from the database.
            ContentControl.AddTitleTextComponent(string.Format(Resources.TitleBar.PoliciesText, Velrarix.CMS.Common.UIDescriptionAttribute.GetString(PolicyType)));
            ContentControl.AddTitleTextComponent(GetPolicyName());
        }

        public string GetPolicyName()
        {
            // The record type is mapped from PolicyType and paired with PolicyID, so both view
            // state values must describe the same record.
            return SqlHelper.GetRecordName(ConvertUserPolicyTypeToCMSRecordType(PolicyType), PolicyID);
        }

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            return ContentUrl.UserPolicies;
        }

        #endregion public methods

        #region public static methods

        /// <summary>
        /// This is the exact inverse of ConvertCMSRecordTypeToUserPolicyType, with the three
        /// hardware recording types mapping to their UserRecording record types. A policy type
        /// without a case here throws BadLogicException.
        /// </summary>
        public static CMSRecordType ConvertUserPolicyTypeToCMSRecordType(CMSBusiness.UserPolicies.UserPolicyType theType)
        {
            switch (theType)
            {
                case CMSBusiness.UserPolicies.UserPolicyType.Privileges: return CMSRecordType.Privileges;
                case CMSBusiness.UserPolicies.UserPolicyType.Preferences: return CMSRecordType.Preferences;
                case CMSBusiness.UserPolicies.UserPolicyType.Voicemail: return CMSRecordType.Voicemail;
                case CMSBusiness.UserPolicies.UserPolicyType.SpeakerPageNaming: return CMSRecordType.SpeakerPageNaming;
                case CMSBusiness.UserPolicies.UserPolicyType.KeyPage: return CMSRecordType.KeyPage;
                case CMSBusiness.UserPolicies.UserPolicyType.TurretRecording: return CMSRecordType.TurretUserRecording;
                case CMSBusiness.UserPolicies.UserPolicyType.ID712Recording: return CMSRecordType.ID712UserRecording;
                case CMSBusiness.UserPolicies.UserPolicyType.SE708Recording: return CMSRecordType.SE708UserRecording;
                case CMSBusiness.UserPolicies.UserPolicyType.ID704Recording: return CMSRecordType.ID704UserRecording;
                default:
                    throw new BadLogicException("Tried to convert an unrecognised UserPolicyType to a CMSRecordType.");
            }
        }

        public static CMSBusiness.UserPolicies.UserPolicyType ConvertCMSRecordTypeToUserPolicyType(CMSRecordType theType)
        {
            switch (theType)
            {
                case CMSRecordType.Privileges: return CMSBusiness.UserPolicies.UserPolicyType.Privileges;
                case CMSRecordType.Preferences: return CMSBusiness.UserPolicies.UserPolicyType.Preferences;
                case CMSRecordType.Voicemail: return CMSBusiness.UserPolicies.UserPolicyType.Voicemail;
                case CMSRecordType.SpeakerPageNaming: return CMSBusiness.UserPolicies.UserPolicyType.SpeakerPageNaming;
                case CMSRecordType.KeyPage: return CMSBusiness.UserPolicies.UserPolicyType.KeyPage;
                case CMSRecordType.TurretUserRecording: return CMSBusiness.UserPolicies.UserPolicyType.TurretRecording;
                case CMSRecordType.ID712UserRecording: return CMSBusiness.UserPolicies.UserPolicyType.ID712Recording;
                case CMSRecordType.SE708UserRecording: return CMSBusiness.UserPolicies.UserPolicyType.SE708Recording;
                case CMSRecordType.ID704UserRecording: return CMSBusiness.UserPolicies.UserPolicyType.ID704Recording;
                default:
                    throw new BadLogicException("Tried to convert an unrecognised CMSRecordType to a UserPolicyType.");
            }
        }

        /// <summary>
        /// Unlike the converters, an unrecognised type falls back to the unknown icon instead of
        /// throwing. All four recording types share one icon.
        /// </summary>
        public static string GetPolicyGridIconByType(CMSBusiness.UserPolicies.UserPolicyType theType)
        {
            switch (theType)
            {

                case CMSBusiness.UserPolicies.UserPolicyType.Privileges: return Resources.Grid.PrivilegesImgUrl;
                case CMSBusiness.UserPolicies.UserPolicyType.Preferences: return Resources.Grid.PreferencesImgUrl;
                case CMSBusiness.UserPolicies.UserPolicyType.Voicemail: return Resources.Grid.VoicemailImgUrl;
                case CMSBusiness.UserPolicies.UserPolicyType.SpeakerPageNaming: return Resources.Grid.SpeakerPageNamingImgUrl;
                case CMSBusiness.UserPolicies.UserPolicyType.KeyPage: return Resources.Grid.KeyPageNamingImgUrl;
                case CMSBusiness.UserPolicies.UserPolicyType.TurretRecording:

                case CMSBusiness.UserPolicies.UserPolicyType.ID712Recording:
                case CMSBusiness.UserPolicies.UserPolicyType.SE708Recording:
                case CMSBusiness.UserPolicies.UserPolicyType.ID704Recording:
                return Resources.Grid.RecordingImgUrl;
                default: return Resources.Grid.UnknownImgUrl;
            }
        }

        public static string GetGridIdForUserPolicy(CMSBusiness.UserPolicies.UserPolicyType theType, int thePolicyId)
        {
            // The type number is zero-padded to two digits and the ID is appended unpadded. Type 3
            // with ID 45 gives "0345", and type 12 with ID 7 gives "127". The fixed two-character
            // prefix is what lets GetRecordIdFromGridId and GetTypeFromGridId split at position 2.
            return string.Format("{0}{1}", ((int)theType).ToString("D2"), thePolicyId);
        }

        public static int GetRecordIdFromGridId(string theGridId)
        {
            // Drops the two type characters and parses the rest, so "0345" gives 45. A string
            // shorter than two characters throws ArgumentOutOfRangeException, and a non-numeric
            // remainder throws FormatException.
            return int.Parse(theGridId.Remove(0, 2));
        }

        public static CMSBusiness.UserPolicies.UserPolicyType GetTypeFromGridId(string theGridId)
        {
            // Parses the first two characters as the type number, so "0345" gives 3. The enum cast
            // accepts any number, defined member or not.
            return (CMSBusiness.UserPolicies.UserPolicyType)(int.Parse(theGridId.Substring(0, 2)));
        }

        public static CMSBusiness.UserPolicies.UserPolicyType GetGridRowUserPolicyType(CMSGridRowData theRowData)
        {
            // Takes the type from the row's "Type" column, not from the grid id held in RecordID.
            return (CMSBusiness.UserPolicies.UserPolicyType)Convert.ToInt32(theRowData.GetValue("Type"));
        }

        public static int GetGridRowId(CMSGridRowData theRowData)
        {
            // The row's RecordID holds a grid id, so its two-digit type prefix is stripped to
            // leave the record ID.
            return UserPoliciesContentHelper.GetRecordIdFromGridId(theRowData.RecordID);
        }

        public static string GetGridIdForUserPolicy(object theUserPolicy)
        {
            // Policies are recognised by runtime class. A null or unrecognised object fails every
            // test and reaches the final BadLogicException.
            if (theUserPolicy is CMSBusiness.UserPolicies.Privileges)
            {
                return GetGridIdForUserPolicy(CMSBusiness.UserPolicies.UserPolicyType.Privileges, (theUserPolicy as CMSBusiness.UserPolicies.Privileges).ID);
            }
            else if (theUserPolicy is CMSBusiness.UserPolicies.Preferences)
            {
                return GetGridIdForUserPolicy(CMSBusiness.UserPolicies.UserPolicyType.Preferences, (theUserPolicy as CMSBusiness.UserPolicies.Preferences).ID);
            }
            else if (theUserPolicy is CMSBusiness.UserPolicies.Voicemail)
            {
                return GetGridIdForUserPolicy(CMSBusiness.UserPolicies.UserPolicyType.Voicemail, (theUserPolicy as CMSBusiness.UserPolicies.Voicemail).ID);
            }
            else if (theUserPolicy is CMSBusiness.UserPolicies.SpeakerPageNaming)
            {
                return GetGridIdForUserPolicy(CMSBusiness.UserPolicies.UserPolicyType.SpeakerPageNaming, (theUserPolicy as CMSBusiness.UserPolicies.SpeakerPageNaming).ID);
            }
            else if (theUserPolicy is CMSBusiness.UserPolicies.KeyPage)
            {
                return GetGridIdForUserPolicy(CMSBusiness.UserPolicies.UserPolicyType.KeyPage, (theUserPolicy as CMSBusiness.UserPolicies.KeyPage).ID);
            }
            else if (theUserPolicy is CMSBusiness.UserPolicies.UserRecording)
            {
                CMSBusiness.UserPolicies.UserRecording theCast = theUserPolicy as CMSBusiness.UserPolicies.UserRecording;
                // All recording policies share the UserRecording class, so its Type property
                // chooses the grid type. This class exposes Id where the others expose ID.
                switch (theCast.Type)
                {
                    case CMSBusiness.UserPolicies.UserRecordingPolicyType.Turret:
                        return GetGridIdForUserPolicy(CMSBusiness.UserPolicies.UserPolicyType.TurretRecording, theCast.Id);

                    case CMSBusiness.UserPolicies.UserRecordingPolicyType.ID712:
                        return GetGridIdForUserPolicy(CMSBusiness.UserPolicies.UserPolicyType.ID712Recording, theCast.Id);

                    case CMSBusiness.UserPolicies.UserRecordingPolicyType.SE708:
                        return GetGridIdForUserPolicy(CMSBusiness.UserPolicies.UserPolicyType.SE708Recording, theCast.Id);

                    case CMSBusiness.UserPolicies.UserRecordingPolicyType.ID704:
                        return GetGridIdForUserPolicy(CMSBusiness.UserPolicies.UserPolicyType.ID704Recording, theCast.Id);

                    default:
                        throw new BadLogicException("Attempt to get grid id for invalid recording policy type");
                }
            }
            else
            {
                throw new BadLogicException("Tried to create a grid id for an unrecognised type of user policy.");
            }
        }

        #endregion public static methods
    }
}
