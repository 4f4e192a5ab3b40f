/*
 * Builds navigation URLs, validates navigation arguments and supplies title text for the SIP
 * policy content pages. The current policy's id and type are kept in ViewState. Policies are
 * addressed by a "grid id": the policy type as two digits followed by the record id. Static
 * helpers build and parse that grid id and map between SipPolicyType and CMSRecordType. Validation
 * and Initialise read the grid id from the navigation arguments, and the URL builders write it
 * back from ViewState.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Sql;
using Resources;

namespace Velrarix.CMS.Web.SipPolicies
{
    public class SipPoliciesContentHelper : DomainContentHelper
    {
        /// <summary>
        /// ViewState keys for the current policy; the navigation argument key happens to share the
        /// id key's text.
        /// </summary>
        const string SipPolicyID_ViewStateKey = "SipPolicyID";
        const string SipPolicyType_ViewStateKey = "SipPolicyType";
        public const string SipPolicyID_ArgKey = "SipPolicyID";
        
        public override string PrimaryContentUrl
        {
            get { return ContentUrl.SipPolicies.ToString(); }
        }

        public int SipPolicyID
        {
            // Returns -1 when no id has been stored yet, so callers can tell that no policy is
            // loaded.
            get { return ViewState[SipPolicyID_ViewStateKey] == null ? -1 : Convert.ToInt32(ViewState[SipPolicyID_ViewStateKey]); }
            set { ViewState[SipPolicyID_ViewStateKey] = value; }
        }

        public SipPolicyType SipPolicyType
        {
            // Convert.ToInt32 turns a missing ViewState entry (null) into 0, so an unset type
            // reads as the enum member with value 0.
            get { return (SipPolicyType)Convert.ToInt32(ViewState[SipPolicyType_ViewStateKey]); }
            set { ViewState[SipPolicyType_ViewStateKey] = value; }
        }

        public SipPoliciesContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        public override void CheckRecordExists(CMSRecordType theRecordType, object theRecordID)
        {
            // The record type is taken from the grid id's two-digit prefix, so theRecordID must be
            // a full grid id such as "0342" (type 3, id 42).
            int id = GetRecordIdFromGridId(theRecordID.ToString());
            CMSRecordType recordType = ConvertSipPolicyTypeToCMSRecordType(GetTypeFromGridId(theRecordID.ToString()));

            // A missing row becomes a RowDoesNotExistException, whose message names the record
            // type's UI description.
            if (!SqlHelper.DoesRecordExist(recordType, id))
            {
                throw new RowDoesNotExistException(string.Format(Error.RecordDoesntExist, UIDescriptionAttribute.GetString(recordType)));
            }
        }

        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            // Only non-primary (single-policy) URLs need a policy; the list page is valid without
            // arguments.
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                if (!theNavCmd.InitArgs.Keys.Contains(SipPolicyID_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                // Int32.Parse throws FormatException for non-numeric text, and Substring/Remove
                // throw ArgumentOutOfRangeException (an ArgumentException) for ids shorter than
                // two characters; both are reported as a bad navigation request.
                try
                {
                    string id = theNavCmd.InitArgs[SipPolicyID_ArgKey];
                    SipPolicyType type = GetTypeFromGridId(theNavCmd.InitArgs[SipPolicyID_ArgKey]);
                    // The whole grid id string is passed on, and CheckRecordExists parses it
                    // again.
                    CheckRecordExists(ConvertSipPolicyTypeToCMSRecordType(type), id);
                }
                catch (FormatException) { throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl); }
                catch (ArgumentException) { throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl); }
            }
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // Id and type are both parsed from the same grid id. Validation is expected to
                // have run first, so the parse is not guarded here.
                SipPolicyID = GetRecordIdFromGridId(theNavCmd.InitArgs[SipPolicyID_ArgKey]);
                SipPolicyType = GetTypeFromGridId(theNavCmd.InitArgs[SipPolicyID_ArgKey]);
                ((ContentControl.ContentNavBar.Parent as SipPoliciesNavigationBar)).SipPolicyType = SipPolicyType;
            }

            // The policy id and type are stored before the base call.
            base.Initialise(theNavCmd);
        }

        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            if (!IsPrimaryContentUrl(theBaseContentUrl))
            {
                // The current id and type are written back as a grid id. IDictionary.Add throws if
                // the caller already supplied this key.
                theInitArgs.Add(SipPolicyID_ArgKey, GetGridIdForSipPolicy(SipPolicyType, SipPolicyID));
            }

            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            if (selectRecordOnNavigation)
            {
                // The record to select is passed as a grid id. For a non-primary URL,
                // BuildContentNavigationUrl then adds the same value again under
                // SipPolicyID_ArgKey.
                theInitArgs.Add("SelectID", GetGridIdForSipPolicy(SipPolicyType, SipPolicyID));
            }
            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();
            // The base prefix comes first, followed by the type's policy title and then the policy
            // name read from the database.
            ContentControl.AddTitleTextComponent(String.Format(TitleBar.PoliciesText, UIDescriptionAttribute.GetString(SipPolicyType)));
            ContentControl.AddTitleTextComponent(GetSipPolicyName());
        }

        public string GetSipPolicyName()
        {
            // Looks the name up by the type's record type and the ViewState id, so both must be
            // set.
            return SqlHelper.GetRecordName(ConvertSipPolicyTypeToCMSRecordType(SipPolicyType), SipPolicyID);
        }

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            return ContentUrl.SipPolicies;
        }

        public static string GetGridIdForSipPolicy(SipPolicyType theType, int theId)
        {
            // Pads the type number to two digits: a type with value 3 and id 42 gives "0342".
            return string.Format("{0}{1}", Convert.ToInt32(theType).ToString("D2"), theId);
        }

        public static int GetRecordIdFromGridId(string theGridId)
        {
            // Drops the two-digit type prefix: "0342" gives 42.
            return Int32.Parse(theGridId.Remove(0, 2));
        }

        public static SipPolicyType GetTypeFromGridId(string theGridId)
        {
            // Reads only the first two characters: "0342" gives type value 3.
            return (SipPolicyType)Int32.Parse(theGridId.Substring(0, 2));
        }

        public static CMSRecordType ConvertSipPolicyTypeToCMSRecordType(SipPolicyType sipPolicyType)
        {
            // One case for each of the four handled policy types; any other value throws.
            switch (sipPolicyType)
            {
                case SipPolicyType.SipTrunk: return CMSRecordType.SipTrunkPolicy;
                case SipPolicyType.VelrarixSipTrunk: return CMSRecordType.SpeakerSipTrunkPolicy;
                case SipPolicyType.MediaRtpSip: return CMSRecordType.SipPolicy_MediaRtpSip;
                case SipPolicyType.SNMP: return CMSRecordType.SipPolicy_Snmp;
                default: throw new BadLogicException("Tried to convert an unrecognised SipPolicyType to a CMSRecordType.");
            }
        }

        public static SipPolicyType ConvertCMSRecordTypeToSipPolicyType(CMSRecordType theType)
        {
            // Not an exact inverse of the method above, because two record types both map to SNMP.
            switch (theType)
            {
                case CMSRecordType.SipTrunkPolicy: return SipPolicyType.SipTrunk;
                case CMSRecordType.SpeakerSipTrunkPolicy: return SipPolicyType.VelrarixSipTrunk;
                case CMSRecordType.SipPolicy_MediaRtpSip: return SipPolicyType.MediaRtpSip;
                case CMSRecordType.SipPolicy_Snmp:
                case CMSRecordType.SnmpPolicy_SnmpPolicyElement_SnmpPolicyField: return SipPolicyType.SNMP;
                default: throw new BadLogicException("Tried to convert an unrecognised CMSRecordType to a SipPolicyType.");
            }
        }

        public static string GetSipPolicyGridIconByType(SipPolicyType sipPolicyType)
        {
            switch (sipPolicyType)
            {
                case SipPolicyType.SipTrunk: return Grid.SipTrunkPolicyImgUrl;
                case SipPolicyType.VelrarixSipTrunk: return Grid.VelrarixSipTrunkPolicyImgUrl;
                case SipPolicyType.MediaRtpSip: return Grid.MediaRTPSIPImgUrl;
                case SipPolicyType.SNMP: return Grid.SnmpImgUrl;
                default: return Grid.UnknownImgUrl;
            }
        }

        /// <summary>
        /// Gives the same "{type:D2}{id}" format as GetGridIdForSipPolicy, built from a policy
        /// object.
        /// </summary>
        public static string GetGridIdForSipPoliciesPolicy(ISipPolicy sipPolicy)
        {
            return string.Format("{0:D2}{1}", (int)sipPolicy.SipPolicyType, sipPolicy.Id);
        }

        public static SipPolicyType GetGridRowSipPolicyType(CMSGridRowData theRowData)
        {
            // Reads the row's "Type" column as the enum's integer value.
            return (SipPolicyType)(Convert.ToInt32(theRowData.GetValue("Type")));
        }

        public static int GetGridRowId(CMSGridRowData theRowData)
        {
            // The row's RecordID is a grid id, so the type prefix is stripped.
            return GetRecordIdFromGridId(theRowData.RecordID);
        }

        public static string GetSipPolicyAddressSipPolicyIDColumnName(SipPolicyType sipPolicyType)
        {
            // Trunk policy types use the record type's declared ID column. The other types use the
            // table name without its square brackets plus "ID", so a table "[X]" gives "XID".
            if (sipPolicyType == SipPolicyType.SipTrunk || sipPolicyType == SipPolicyType.VelrarixSipTrunk)
            {
                return SQLTableAttribute.GetIDColumn(ConvertSipPolicyTypeToCMSRecordType(sipPolicyType));
            }
            else
            {
                return SQLTableAttribute.GetSQLTable(ConvertSipPolicyTypeToCMSRecordType(sipPolicyType)).TrimStart('[').TrimEnd(']') + "ID";
            }
        }

        public static string GetSipTrunkTableColumnForSipPolicy(SipPolicyType sipPolicyType)
        {
            if (sipPolicyType == SipPolicyType.SipTrunk || sipPolicyType == SipPolicyType.VelrarixSipTrunk)
            {
                // A fixed column qualified by the "siptrunk" alias; only the two trunk types are
                // accepted.
                return "siptrunk.[SipTrunkPolicyID]";
            }
            else
            {
                throw new BadLogicException("GetSipTrunkColumnForSipPolicy called for invalid SipPolicyType.");
            }
        }
    }
}
