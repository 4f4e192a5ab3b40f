/*
 * Runs a popup window that creates SIP trunks from one source PBX to several destination PBXs in a
 * single repository call. The source PBX ID arrives in the query string on the first request and
 * is kept in a hidden field, so every later postback and data-source query reads it from there.
 * The repeater's rows supply the checked destinations and their IPv6 flags. The master page's
 * ProcessAction event drives creation and auditing, and its SuccessOKClick event closes the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using Resources;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;


namespace Velrarix.CMS.Web.SIP
{
    public partial class BulkCreateSipTrunksWindow : CMSWindowPage
    {
        #region Constants
        /// <summary>
        /// The value is URL-decoded and parsed as an int; if it is missing or not numeric,
        /// SourcePbxId is never set.
        /// </summary>
        public const string PbxID_QueryStringKey = "PbxID";

        /// <summary>
        /// This key registers the script block once per page; the script gets the client IDs of the
        /// check-all box and the count label as format arguments.
        /// </summary>
        private const string BulkCreateSipTrunks_ScriptBlockKey = "BulkCreate";
        #endregion

        #region Control References
        protected override CustomValidator ExceptionThrownValidator
        {
            get { return validExceptionThrown; }
        }
        #endregion

        #region Event Handlers
        #endregion

        #region Properties
        /// <summary>
        /// Builds a list that grants FullAccess write permission to exactly two roles, System
        /// Administrator and User Administrator.
        /// </summary>
        private AccessControlList GetParentContentAccessList()
        {
            return new AccessControlList(
                    new RoleAccessLevel("System Administrator", Velrarix.CMS.Web.Security.eWritePermission.FullAccess),
                    new RoleAccessLevel("User Administrator", Velrarix.CMS.Web.Security.eWritePermission.FullAccess)
                );
        }


        /// <summary>
        /// The hidden field carries the ID across postbacks; int.Parse throws if it was never
        /// filled because the query string had no valid ID.
        /// </summary>
        public int SourcePbxId
        {
            get { return int.Parse(hidSourcePbxId.Value); }
            set
            {
                hidSourcePbxId.Value = value.ToString();
                // Besides storing the ID, the setter shows the PBX's record name, looked up by
                // that ID, in the text box.
                txtSourcePbx.Text = Velrarix.CMS.Web.Sql.SqlHelper.GetRecordName(CMSRecordType.PBX, value);
            }
        }

        #endregion

        #region WebControl event handlers
        /// <summary>
        /// Both handlers are attached on every request, because event subscriptions are not kept
        /// between requests.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //Initialise the master page fields.
            Master.ProcessAction += ProcessAction;
            Master.SuccessOKClick += SuccessOKClick;
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack)
            {
                // Defaults apply only on the first request, so a postback keeps the user's
                // choices.
                cbBidirectional.Checked = true;

                int pbxId;
                if (int.TryParse(Server.UrlDecode(Request.QueryString[PbxID_QueryStringKey]),
                                 out pbxId))
                {
                    SourcePbxId = pbxId;
                }

                PopulatePolicyDropdownList();
            }

            base.OnLoad(e);
        }

        private void PopulatePolicyDropdownList()
        {
            // Clearing first keeps a repeated call from adding duplicate items.
            ddlPolicy.Items.Clear();
            using (var settings = new BusinessProcess.RequestSettings())
            {
                var sipTrunkPolicyDomain = settings.GetSipTrunkPoliciesDomain();
                var policies = new List<SipTrunkPolicy>();

                // Each item shows the policy name and carries its Id as the value, which
                // ProcessAction reads back with SelectedValueAsInt32.
                ddlPolicy.Items.AddRange(policies.Select(sp => new ListItem(sp.Name, sp.Id.ToString())).ToArray());
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            WebCommon.RegisterClientScriptBlockFormat(
                BulkCreateSipTrunks_ScriptBlockKey,
                "~/Scripts/BulkCreateSipTrunk.js",
                cbCheckAll.ClientID,
                lblCount.ClientID
            );
            base.OnPreRender(e);
        }

        protected void ProcessAction(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                bool bulkCreationSucceeded = false;
                var destinationPbxIdsToCreateSipTrunk = new List<(int pbxId, bool useIP6Address)>();
                IEnumerable<int> createdSipTrunks = new List<int>();

                // Each repeater row holds a checkbox and two hidden fields; int.Parse and
                // bool.Parse throw if those fields hold unparsable text.
                foreach (RepeaterItem item in rptCheckboxes.Items)
                {
                    var checkbox = item.FindControl("cbICSOption") as CheckBox;
                    var pbxIdHiddenField = item.FindControl("hidPbxId") as HiddenField;
                    var useIP6AddressHiddenField = item.FindControl("hidUseIP6Address") as HiddenField;

                    if (checkbox.Checked)
                    {
                        destinationPbxIdsToCreateSipTrunk.Add((int.Parse(pbxIdHiddenField.Value), bool.Parse(useIP6AddressHiddenField.Value)));
                    }
                }

                // With no destination ticked, the method returns before the try block, so no audit
                // entry is written.
                if (destinationPbxIdsToCreateSipTrunk.Count == 0)
                {
                    //Display a message if no destination Pbx is selected.
                    DisplayCustomError(Resources.Error.SipTrunkBulkCreateSingleDestinationException);
                    return;
                }

                try
                {
                    // One call creates all trunks and returns the IDs of those created, which the
                    // success audit uses.
                    createdSipTrunks = settings.GetSipTrunkRepository().BulkCreate(
                        SourcePbxId,
                        destinationPbxIdsToCreateSipTrunk,
                        ddlPolicy.SelectedValueAsInt32,
                        cbBidirectional.Checked);

                    bulkCreationSucceeded = true;

                    Master.ShowSuccessView();
                }
                catch (RowDoesNotExistException ex)
                {
                    DisplayCustomError(ex.Message);
                }
                catch (VelrarixException ex)
                {
                    DisplayCustomError(ex.Message);
                }
                finally
                {
                    // On success, one create-record audit is written for each returned trunk ID.
                    // Otherwise one failure entry names the source PBX and joins all destination
                    // names with ", ", for example "B, C". This also runs before an uncaught
                    // exception type propagates.
                    if(bulkCreationSucceeded)
                    {
                        foreach (var createdSipTrunk in createdSipTrunks)
                        {
                            AuditLogHelper.AuditCreateRecord(
                                bulkCreationSucceeded,
                                CMSRecordType.SipTrunk,
                                createdSipTrunk,
                                WebCommon.GetAuditLogIPAddress(),
                                WebCommon.GetAuditLogAccount(),
                                AuditLog.iCMSManager
                            );
                        }
                        
                    }
                    else
                    {
                        // The create sip trunk operation was aborted. There was no action.
                        AuditLogHelper.Audit(
                            string.Format(AuditLog.CreatedRecord, CMSRecordType.SipTrunk.GetString().RemoveTag("i")),
                            string.Format(AuditLog.BulkCreateSipTrunksFailure, GetPBXNameFromId(SourcePbxId), string.Join(", ", destinationPbxIdsToCreateSipTrunk.Select((pbxIdAndAddress) => GetPBXNameFromId(pbxIdAndAddress.pbxId)))),
                            bulkCreationSucceeded,
                            WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(),
                            AuditLog.iCMSManager
                        );
                    }
                }
            }
        }

        private string GetPBXNameFromId(int pbxId)
        {
            return Velrarix.CMS.Web.Sql.SqlHelper.GetRecordName(CMSRecordType.PBX, pbxId);
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            // Registers a startup script that closes the window; both strings are passed through
            // as given.
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }
        #endregion

        #region Data Source event handling
        protected void ICSS_SqlDS_Selecting(object sender,
            SqlDataSourceSelectingEventArgs e)
        {
            // Supplies the source PBX ID stored in the hidden field to the destination-list query.
            e.Command.Parameters["@sourcePBXId"].Value =
                SourcePbxId;
        }

        protected void SipList_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            using(BusinessProcess.RequestSettings repository = new BusinessProcess.RequestSettings())
            {
                // The source PBX is loaded so that its PBXType enum value can be passed to the
                // query as an int.
                PBX sourcePbx =  repository.GetSIP_PBXDomain().LoadPBX(SourcePbxId);
                e.Command.Parameters["@pbxType"].Value = (int)sourcePbx.PBXType;
            }
        }
        #endregion

        #region CMSWindowPage overrides
        /// <summary>
        /// Hides the base Master with a typed cast, which throws if the master page is not a
        /// CMSWindowMaster.
        /// </summary>
        public new CMSWindowMaster Master
        {
            get { return (CMSWindowMaster)base.Master; }
        }
        #endregion

    }
}
