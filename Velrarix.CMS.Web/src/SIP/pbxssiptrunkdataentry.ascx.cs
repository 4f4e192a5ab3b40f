/*
 * Edits one SIP trunk's fields for a hosting page. The page fills the form through LoadSipTrunk,
 * reads the values back through the properties and supplies the PBX id through GetPbxIDMethod. The
 * destination type drives the rest: ICS requires a destination PBX, other types require an
 * outbound address and port, and changing the type resets the port and rebinds the policy list
 * filtered by that type. The server hides the type-specific rows, and a registered client script
 * shows the ones that match the selected type.
 */
using System;
using System.Net.Sockets;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.SipPolicies;

namespace Velrarix.CMS.Web.SIP
{
    public partial class PbxsSIPTrunkDataEntry : UserControl, IOptionalValidation
    {
        /// <summary>
        /// The script block key under which the client-side block for the data entry is stored 
        /// </summary>
        private const string PbxsSIPTrunkDataEntry_ScriptBlockKey = "PbxsSIPTrunkDataEntry";

        /// <summary>
        /// Set by the host through GetPbxIDMethod and invoked by GetPriorityDefault and the PBX
        /// list query; calling either before it is set throws NullReferenceException.
        /// </summary>
        private GetIntegerDelegate GetPbxID;

        #region Properties
        /// <summary>
        /// Gets or sets the Label.
        /// </summary>
        public string Label
        {
            get { return txtSIPTrunkLabel.Text; }
            set { txtSIPTrunkLabel.Text = value; }
        }

        /// <summary>
        /// Gets or sets the DestinationAddress that data from the SipTrunk will be sent.
        /// </summary>
        public string DestinationAddress
        {
            get { return txtSIPTrunkOutboundAddress.Text; }
            set { txtSIPTrunkOutboundAddress.Text = value; }
        }

        /// <summary>
        /// Gets or sets the DestinationPort that data from the SipTrunk will be sent to.
        /// </summary>
        public int DestinationPort
        {
            // Reads the nullable value directly, so an empty box throws InvalidOperationException;
            // the required and range validators keep it filled when they are enabled.
            get { return (int)txtSIPTrunkOutboundPort.Value.Value; }
            set { txtSIPTrunkOutboundPort.Text = value.ToString(); }
        }

		public int SipTrunkPolicyId
		{
			get { return ddlPolicy.SelectedValueAsInt32; }
			set { ddlPolicy.SelectedValue = value.ToString(); }
		}

		public string SipTrunkPolicyDDLClientID
		{
			get { return ddlPolicy.ClientID; }
		}

        /// <summary>
        /// Gets the DestinationPbx that data from the SipTrunk will be sent.
        /// </summary>
        public int? DestinationPbx
        {
            get
            {
                // The no-selection item maps to null, which is how a trunk without a destination
                // PBX is passed on.
                if (ddlDestinationPbx.IsNoSelectionItemSelected)
                {
                    return null;
                }
                else
                {
                    return ddlDestinationPbx.SelectedId;
                }
            }
        }

        /// <summary>
        /// Gets a flag that indicates whether the Destination PBX's IP6 address is to be used
        /// for outbound calls.
        /// </summary>
        public Boolean UseIP6PBXAddress
        {
            get
            {
                if (ddlDestinationPbx.IsNoSelectionItemSelected)
                {
                    return false;
                }
                else
                {
                    return ddlDestinationPbx.UseIP6Address;
                }
            }
        }

        /// <summary>
        /// Gets or sets the DestinationType.
        /// </summary>
        public PBXType DestinationType
        {
            get { return (PBXType)ddlSIPTrunkOutboundType.SelectedValueAsInt32; }
            set { ddlSIPTrunkOutboundType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

		/// <summary>
		/// Gets or sets the SipTrunk Priority
		/// </summary>
		public int Priority
		{
			get { return ParsePriority(); }
			set { txtSIPTrunkPriority.Text = value.ToString(); }
		}

        /// <summary>
        /// Returns the priority entered as a 32bit int.
        /// </summary>
        /// <returns>The priority</returns>
        private int ParsePriority()
        {
            // An empty box yields 0, a value that the 1 to 10000 range validator rejects.
            int priority = 0;
            if (txtSIPTrunkPriority.Value.HasValue)
            {
                priority = (Int32)txtSIPTrunkPriority.Value.Value;
            }
            return priority;
        }

        /// <summary>
        /// Sets the delegate for getting the PBX ID associated with the data entry
        /// </summary>
        public GetIntegerDelegate GetPbxIDMethod
        {
            set { GetPbxID = value; }
        }

        #endregion

        #region PopulateSipTrunkOutboundTypeCombo
        private void PopulateSipTrunkOutboundTypeCombo()
        {
            // Items are added only once; a list that already holds items is left as it is.
            if (ddlSIPTrunkOutboundType.Items.Count > 0)
            {
                return;
            }

			PopulateSipTrunkOutboundTypeCombo(PBXType.Default,
				PBXType.CS1K,
				PBXType.ICS,
				PBXType.Mitel,
				PBXType.Avaya);

            ddlSIPTrunkOutboundType.SortItems();
        }

        private void PopulateSipTrunkOutboundTypeCombo(params PBXType[] types)
        {
            foreach (PBXType type in types)
            {
                ddlSIPTrunkOutboundType.AddItemByEnum(type);
            }
        }
        #endregion

        #region LoadSipTrunk

        /// <summary>
        /// A null model resets the form to defaults for a new trunk; otherwise every field is
        /// filled from the model.
        /// </summary>
        public void LoadSipTrunk(SipTrunkTableModel sipTrunkTableModel)
        {
            if (sipTrunkTableModel != null)
            {
                Label = sipTrunkTableModel.Label;
                DestinationAddress = sipTrunkTableModel.DestinationAddress;
                DestinationPort = sipTrunkTableModel.DestinationPort;
                // DestinationType must be set before the policy list is bound, because
                // SipList_SqlDS_Selecting filters the policies by this value.
                DestinationType = sipTrunkTableModel.DestinationType;
                ddlDestinationPbx.SetPbxParams(sipTrunkTableModel.DestinationPbxId, 
                    sipTrunkTableModel.UseIP6Address);
                Priority = sipTrunkTableModel.Priority;
                // Binding before assigning the id puts the trunk's policy into the list, so the
                // selection can find it.
                ddlPolicy.DataBind();
                SipTrunkPolicyId = sipTrunkTableModel.SipTrunkPolicyId;

                // Only these two validators are switched here; ConfigureOptionalValidators
                // switches a larger set from the drop-down value.
                valDestinationPbx.Enabled = (DestinationType == PBXType.ICS);
                valRequiredOutboundAddress.Enabled = (DestinationType != PBXType.ICS);
            }
            else
            {
                DefaultColumn<SipTrunkTableModel> column = new DefaultColumn<SipTrunkTableModel>();

                Label = String.Empty;
                DestinationAddress = String.Empty;
                // The port default comes from the SipTrunkTableModel column default, the same
                // value the type-change handler uses for non-ICS types.
                DestinationPort = column.ToInt32("DestinationPort");
                DestinationType = PBXType.Default;
                ddlDestinationPbx.SetSelectedItemToNoSelectionItem();
				Priority = GetPriorityDefault();
                ddlPolicy.DataBind();
			    SipTrunkPolicyId = ddlPolicy.NoSelectionItemValueAsInt32;
			}
            SetNavigationTarget(urlPolicy);
        }

        private void SetNavigationTarget(CMSLink urlLink)
        {
            // ICS destinations point the link at the VelrarixSipTrunk policy type, and every other
            // type points it at SipTrunk.
            urlLink.NavigationTargetRecordType = SipPoliciesContentHelper.ConvertSipPolicyTypeToCMSRecordType(
                    DestinationType == PBXType.ICS ? BusinessModel.SipPolicies.SipPolicyType.VelrarixSipTrunk : BusinessModel.SipPolicies.SipPolicyType.SipTrunk);
        }
        
		private int GetPriorityDefault()
		{
			string sqlCommand = "SELECT [dbo].GetNextAvailableSipTrunkPriority(@StartPriority, @PbxId)";

			System.Data.SqlClient.SqlParameter[] sqlParams =
			{
				new System.Data.SqlClient.SqlParameter("StartPriority", 1),
				new System.Data.SqlClient.SqlParameter("PbxId", GetPbxID())
			};

			object value = SqlHelperBase.GetValueFromQueryCommand(sqlCommand, sqlParams);

			// A null result falls back to priority 1, the same start value given to the database
			// function.
			if (value == null)
			{
				return 1;
			}

			return (Int32)value;
		}

		private Boolean IsIcs()
		{
			return (ddlSIPTrunkOutboundType.SelectedValueAsInt32 == (int)PBXType.ICS);
		}
        #endregion

        #region Page Events

        protected void Page_Init(object sender, EventArgs e)
        {
            // The required validator treats the no-selection item's value as empty, so leaving the
            // placeholder selected fails validation while the validator is enabled.
            valDestinationPbx.InitialValue = ddlDestinationPbx.NoSelectionItemValue;

            // The limit is the digit count of 65535, which is 5 characters.
            txtSIPTrunkOutboundPort.MaxLength = UInt16.MaxValue.ToString().Length;
            txtSIPTrunkLabel.MaxLength = DataColumnAttribute.GetLength(typeof(SipTrunkTableModel), "Label");
            // Ports from 1024 to 65535 are accepted.
            valRangeSIPTrunkOutboundPort.ConfigureRangeValidator(1024, UInt16.MaxValue, Constants.InvalidDataPortMessage);
            valRequiredSIPTrunkOutboundPort.ErrorMessage = Constants.InvalidDataPortMessage;            
			rvSIPTrunkPriority.ConfigureRangeValidator(1, 10000, Constants.InvalidSipTrunkPriorityMessage);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The type list must be filled before SetNavigationTarget, which reads DestinationType
            // from it.
            PopulateSipTrunkOutboundTypeCombo();
            // Sets the policy link to match the selected destination type on every load; a change
            // of destination type or a call to LoadSipTrunk later in the request can switch it to
            // the other policy type.
            SetNavigationTarget(urlPolicy);

            // Binding runs PbxList_SqlDS_Selecting, which gets the PBX id through the host's
            // delegate.
            ddlDestinationPbx.DataBind();
        }


        protected virtual void Page_PreRender(object sender, EventArgs e)
        {
            // The format arguments pass the type drop-down's client id, the numeric ICS value and
            // the three rows' client ids into the script, so it can show and hide those rows.
            WebCommon.RegisterClientScriptBlockFormat(PbxsSIPTrunkDataEntry_ScriptBlockKey, "~/Scripts/PbxsSIPTrunkDataEntry.js",
                new object[] {ddlSIPTrunkOutboundType.ClientID, (int)PBXType.ICS, trDestinationPbx.ClientID, 
                    trSIPTrunkOutboundAddress.ClientID, trSIPTrunkOutboundPort.ClientID});

            // IE7 has problems if the table is initialized to invisible and it's
            // rows have display="none" set. So use the server to make them invisible
            WebCommon.ShowHtmlTableRows(false, trDestinationPbx, 
                trSIPTrunkOutboundAddress, trSIPTrunkOutboundPort);

            // Calls SetDestinationPBXVisibility from the script registered above once the page
            // starts, after the server has hidden the rows.
            WebCommon.RegisterClientStartupScript("SetDestinationPBXVisibility", 
                "SetDestinationPBXVisibility()", true);


            // A type change refreshes the port box and the policy list, which the
            // selection-changed handler rewrites; the policy and PBX selections refresh their
            // links.
            WebCommon.AddAjaxSetting(ddlSIPTrunkOutboundType, txtSIPTrunkOutboundPort, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlSIPTrunkOutboundType, ddlPolicy, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlPolicy, urlPolicy, LoadingPanelType.None);

            WebCommon.AddAjaxSetting(ddlDestinationPbx, urlDestinationPbx, LoadingPanelType.None);
        }

        #endregion

        #region Validation
        protected void valSIPTrunkOutboundAddress_ServerValidate(object sender, System.Web.UI.WebControls.ServerValidateEventArgs e)
        {
            AddressFamily[] acceptedAddressFamilies = new AddressFamily[] { AddressFamily.InterNetwork, AddressFamily.InterNetworkV6 };
            // Only IPv4 and IPv6 are passed as accepted address families.
            e.IsValid = NetworkAddress.ValidAddress(e.Value, acceptedAddressFamilies);
        }

        /// <summary>
        /// Event handler for when selected item changes
        /// </summary>
        protected void ddlSIPTrunkOutboundType_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // ICS sets port 5080, while any other type returns to the column default; switching
            // from ICS to Mitel, for example, replaces 5080 with that default.
            if (DestinationType == PBXType.ICS)
            {
                urlPolicy.NavigationTargetRecordType = CMSRecordType.SpeakerSipTrunkPolicy;
                DestinationPort = 5080;
            }
            else
            {
                DefaultColumn<SipTrunkTableModel> model = new DefaultColumn<SipTrunkTableModel>();
                DestinationPort = model.ToInt32("DestinationPort");
                urlPolicy.NavigationTargetRecordType = CMSRecordType.SipTrunkPolicy;
            }

            // Rebinding loads the policies for the new type, and resetting to the no-selection
            // item drops any policy chosen for the previous type.
            ddlPolicy.DataBind();
            ddlPolicy.SetSelectedItemToNoSelectionItem();
        }
        #endregion


        #region PbxIdInsertDataParameter
        protected void PbxList_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@pbxId"].Value = GetPbxID();
        }

        protected void SipList_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@pbxType"].Value = DestinationType;
        }
        #endregion

        #region IOptionalValidation Members
        public void InitialiseOptionalValidators()
        {
            ConfigureOptionalValidators();
        }

        private void ConfigureOptionalValidators()
        {
            // IsIcs reads the raw drop-down value. ICS enables only the destination PBX validator,
            // and any other type enables the address and port validators instead; the priority and
            // policy validators are left unchanged.
            valRequiredOutboundAddress.Enabled = !IsIcs();
            valSIPTrunkOutboundAddress.Enabled = !IsIcs();
            valRangeSIPTrunkOutboundPort.Enabled = !IsIcs();
            valRequiredSIPTrunkOutboundPort.Enabled = !IsIcs();
            valDestinationPbx.Enabled = IsIcs();
        }
        #endregion IOptionalValidation Members
    }
}
