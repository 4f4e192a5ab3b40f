/*
 * Loads and saves a SIP trunk record for the object that the hosting DCIObjectDataEntryPage
 * identifies, and switches the form between an external trunk and a trunk to another PBX.
 * GetValues reads one row through _sipTrunkSqlDataSource, selects the stored trunk type and fills
 * the matching controls. SaveValues writes the controls back as a single upserted row. The trunk
 * type dropdown drives all of this: its change handler, GetValues and SaveValues each branch on
 * its value. For the external type they switch on the outbound address, port and policy controls;
 * for any other type they switch on the destination PBX controls. The policy data source's query
 * and the policy dropdown's restrictions are rewritten in the same branches.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text;

using CMSBusiness;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SIP
{
    public partial class PbxsSIPTrunkDataEntry : DataEntryBase
    {
        /// <summary>
        /// Stays -1 until PbxId first reads a positive id from the page.
        /// </summary>
        private Int32 _pbxId = -1;

        private CMSSqlDataSource _sipTrunkSqlDataSource = null;
        private string _destinationPbxCBOName = null;
        private string _outboundProxyAddressControlToValidate = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            _destinationPbxCBOName = ddlDestinationPbx.ClientID;
            _outboundProxyAddressControlToValidate = txtSIPTrunkOutboundAddress.ClientID;
        }

        #region Data Connection
        private Int32 PbxId
        {
            get
            {
                // The page's DCIObjectId is cached on first read. It is read again while the
                // cached value is at or below zero, and outside a DCIObjectDataEntryPage the
                // property keeps returning -1.
                if (_pbxId <= 0 && Page is DCIObjectDataEntryPage)
                    _pbxId = ((DCIObjectDataEntryPage)Page).DCIObjectId;

                return _pbxId;
            }
        }

        /// <summary>
        /// Runs just before the trunk list query executes, so the pbxType parameter carries the
        /// current PbxId instead of its declared default.
        /// </summary>
        protected void SipList_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            ((CMSSqlDataSource)sender).SelectParameters["pbxType"].DefaultValue = PbxId.ToString();
        }

        /// <summary>
        /// Works the same way for the PBX list: pbxId is filled with the current PbxId at select
        /// time.
        /// </summary>
        protected void PbxList_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            ((CMSSqlDataSource)sender).SelectParameters["pbxId"].DefaultValue = PbxId.ToString();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Reconfigures the form when the user changes the trunk type. The switch branches on the
        /// selected value, because ListControl.Text returns the selected value.
        /// </summary>
        protected void ddlSIPTrunkOutboundType_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ddlSIPTrunkOutboundType.Text)
            {
                case CMS_DataConstants.SipTrunkType_External:
                    PagingOn(txtSIPTrunkOutboundAddress);
                    PagingOn(txtSIPTrunkOutboundPort);
                    PagingOn(urlPolicy);
                    PagingOff(ddlDestinationPbx);
                    PagingOff(urlDestinationPbx);
                    
                    ddlDestinationPbx.SelectedIndex = 0;
                    
                    // For external trunks, a WHERE clause that excludes the current object's
                    // EntityID is appended to the policy query. The policy dropdown then gets a
                    // matching EntityID restriction bound to its own value parameter. The EntityID
                    // comes from a direct cast of Page, so this throws InvalidCastException if the
                    // page is not a DCIObjectDataEntryPage.
                    StringBuilder attrBuilder = new StringBuilder();
                    attrBuilder.Append(_policySqlDataSource.SelectCommand);
                    attrBuilder.Append(@" WHERE " + CMSSqlSelectCommand.SqlLogicMisc.SQLEntityIDNotEqualParameter);
                    _policySqlDataSource.SelectCommand = attrBuilder.ToString();
                    CMSRestrictions restrictions = new CMSRestrictions();
                    restrictions.Restrict("EntityID", "@" + ddlPolicy.ID + "_Value");
                    _policySqlDataSource.SelectParameters["EntityID"].DefaultValue = ((DCIObjectDataEntryPage)Page).DCIObjectId.ToString();
                    ddlPolicy.Restrictions = restrictions;
                    break;
                default:
                    PagingOff(txtSIPTrunkOutboundAddress);
                    PagingOff(txtSIPTrunkOutboundPort);
                    PagingOn(ddlDestinationPbx);
                    PagingOn(urlDestinationPbx);
                    PagingOff(urlPolicy);
                    
                    // Other types drop the restriction and restore the general policy query.
                    ddlPolicy.Restrictions = null;
                    _policySqlDataSource.SelectCommand = CMSSqlSelectCommand.SqlSipPolicyGeneral.ToString();
                    break;
            }

            // Calls Update on upGeneral so the toggled controls and the changed policy list are
            // re-rendered in it.
            upGeneral.Update();
        }
        #endregion

        #region Controls/DataEntry Settings (Data Connection)

        #region Values
        /// <summary>
        /// Expects at least one row, because Rows[0] throws on an empty result. The stored
        /// SipTrunkType selects the dropdown entry first, so the switch below branches on the
        /// stored type.
        /// </summary>
        public override DataTable GetValues()
        {
            DataTable retVal = VPBLibrary.CMSDB.CMSDBGetValues(_sipTrunkSqlDataSource);

            ddlSIPTrunkOutboundType.SelectedValue = retVal.Rows[0]["SipTrunkType"].ToString();
            switch (ddlSIPTrunkOutboundType.Text)
            {
                case CMS_DataConstants.SipTrunkType_External:
                    txtSIPTrunkOutboundAddress.Text = retVal.Rows[0]["OutboundAddress"].ToString();
                    txtSIPTrunkOutboundPort.Text = retVal.Rows[0]["OutboundPort"].ToString();
                    PagingOn(txtSIPTrunkOutboundAddress);
                    PagingOn(txtSIPTrunkOutboundPort);
                    // The Policy column is cast straight to Int32, so for external trunks it must
                    // hold an integer and not DBNull.
                    urlPolicy.TargetID = (Int32)retVal.Rows[0]["Policy"];
                    PagingOff(ddlDestinationPbx);
                    PagingOff(urlDestinationPbx);

                    StringBuilder attrBuilder = new StringBuilder();
                    attrBuilder.Append(_policySqlDataSource.SelectCommand);
                    attrBuilder.Append(@" WHERE " + CMSSqlSelectCommand.SqlLogicMisc.SQLEntityIDNotEqualParameter);
                    _policySqlDataSource.SelectCommand = attrBuilder.ToString();
                    CMSRestrictions restrictions = new CMSRestrictions();
                    restrictions.Restrict("EntityID", "@" + ddlPolicy.ID + "_Value");
                    _policySqlDataSource.SelectParameters["EntityID"].DefaultValue = ((DCIObjectDataEntryPage)Page).DCIObjectId.ToString();
                    // Unlike the change handler, this binds the policy source immediately after
                    // its query is changed.
                    _policySqlDataSource.DataBind();
                    ddlPolicy.Restrictions = restrictions;
                    break;
                default:
                    // For other types, the destination PBX is selected from the row. The
                    // DropDownList SelectedValue setter throws if that value is not among the
                    // bound items.
                    ddlDestinationPbx.SelectedValue = retVal.Rows[0]["PBX"].ToString();
                    PagingOff(txtSIPTrunkOutboundAddress);
                    PagingOff(txtSIPTrunkOutboundPort);
                    PagingOn(ddlDestinationPbx);
                    PagingOn(urlDestinationPbx);
                    PagingOff(urlPolicy);

                    _policySqlDataSource.SelectCommand = CMSSqlSelectCommand.SqlSipPolicyGeneral.ToString();
                    _policySqlDataSource.DataBind();
                    ddlPolicy.Restrictions = null;
                    break;
            }

            // Label and priority apply to both types, so they are filled after the switch.
            txtSIPTrunkLabel.Text = retVal.Rows[0]["SipTrunkLabel"].ToString();
            txtSIPTrunkPriority.Text = retVal.Rows[0]["Priority"].ToString();
            

            return retVal;
        }
        #endregion
        #region Saving
        /// <summary>
        /// Builds one upsert row from the form and saves it. It returns true when it completes;
        /// failures surface as exceptions.
        /// </summary>
        public override bool SaveValues()
        {
            string sipTrunkOutboundType = ddlSIPTrunkOutboundType.SelectedValue;
            DCIObjectDataEntryPage page = (DCIObjectDataEntryPage)Page;
            Int32 thisPbxId = page.DCIObjectId;
            string sipTrunkOutboundAddress, sipTrunkOutboundPort;
            Int32 destinationPbxId, policy;

            switch (ddlSIPTrunkOutboundType.Text)
            {
                case CMS_DataConstants.SipTrunkType_External:
                    sipTrunkOutboundAddress = txtSIPTrunkOutboundAddress.Text;
                    sipTrunkOutboundPort =txtSIPTrunkOutboundPort.Text;
                    // Convert.ToInt32 throws FormatException when no policy is selected and the
                    // value is an empty string.
                    policy = Convert.ToInt32(ddlPolicy.SelectedValue);
                    // External trunks store a fixed OutboundPbx of 1 instead of a chosen PBX.
                    destinationPbxId = 1;

                    // External trunks get the selected policy assigned to this PBX, while other
                    // types delete any assignment. Either change is made before the trunk row is
                    // saved.
                    configManager.AssignSIPPolicy(thisPbxId, policy);
                    break;
                default:
                    sipTrunkOutboundAddress = null;
                    sipTrunkOutboundPort = null;
                    // The destination value is comma-separated and only its first field is the PBX
                    // id. For example, "12,x" saves OutboundPbx 12.
                    string[] subs = ddlDestinationPbx.SelectedValue.Split(',');
                    destinationPbxId = Convert.ToInt32(subs[0]);
                    configManager.DeleteSIPPolicyAssignment(thisPbxId);
                    break;
            }
            string sipTrunkLabel =txtSIPTrunkLabel.Text;
            string priority = txtSIPTrunkPriority.Text;


            DataTable values = new DataTable();
            // The columns come from the data source's upsert definition, so the column names set
            // below must exist in it.
            CMSDB.AddDataColumns(values, _sipTrunkSqlDataSource, CMSDB.Upsert);
            DataRow vRow = values.NewRow();

            vRow["PBX"] = page.DCIObjectId;
            vRow["SipTrunkType"]= sipTrunkOutboundType;
            vRow["OutboundAddress"]= sipTrunkOutboundAddress;
            vRow["OutboundPort"]=sipTrunkOutboundPort;
            vRow["OutboundPbx"]=destinationPbxId;
            // Empty inputs fall back to defaults: a blank label saves "Sip Trunk" and a blank
            // priority saves "0". Text that is only whitespace does not count as blank here.
            vRow["SipTrunkLabel"]= (sipTrunkLabel == string.Empty) ? "Sip Trunk" : sipTrunkLabel;
            vRow["Priority"] = (priority == string.Empty) ? "0" : priority;
            values.Rows.Add(vRow);

            CMSDB.CMSDBSaveValues(_sipTrunkSqlDataSource, values);
            
            
            return true;
        }
        #endregion

        #endregion
    }
}
