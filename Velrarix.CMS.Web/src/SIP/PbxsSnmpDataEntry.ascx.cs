/*
 * Edits the SNMP settings of a PBX: an enable checkbox, location and contact text boxes, and an
 * SNMP policy drop-down. LoadPBX fills the controls from a PBX, or with blank defaults when none
 * is given, and keeps the PBX id in view state across postbacks. GetSNMPParams reads the current
 * control values back into a PbxSnmpParams. Page_Load limits the text boxes to the PBX column
 * lengths, and PreRender wires a client script that shows or hides the setting rows as the
 * checkbox changes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SIP
{
	public partial  class PbxsSnmpDataEntry : System.Web.UI.UserControl, IOptionalValidation
	{
		public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod
		{
			set { GetContentPaneAjaxTarget = value; }
		}
		private WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTarget;

		#region Page members

		// ================================================================================
		#region Members

		private const string PbxId_ViewStateKey = "PbxId";
		const string PBXSNMP_ScriptBlockKey = "PBXSNMP";
		private const string SnmpSettingsVisibility_StartupScriptKey = "SnmpSettingsVisibility";

		/// <summary>
		/// Kept in view state so it survives postbacks; -1 stands for no PBX and is stored by
		/// removing the key, so a missing key reads back as -1.
		/// </summary>
		private int PbxId
		{
			get
			{
				if (ViewState[PbxId_ViewStateKey] == null)
					return -1;
				else
					return ((int)ViewState[PbxId_ViewStateKey]);
			}
			set
			{
				if (value == -1)
					ViewState.Remove(PbxId_ViewStateKey);
				else
					ViewState[PbxId_ViewStateKey] = value;
			}
		}

		public int SnmpId
		{
			set { ddlSnmpPolicy.SelectedValue = value.ToString(); }
			get { return (ddlSnmpPolicy.SelectedValueAsInt32); }
		}

		public PbxSnmpParams GetSNMPParams()
		{
			return new PbxSnmpParams(Location, Contact, this.SnmpEnabled, this.SnmpId);
		}

		private bool SnmpEnabled
		{
			set { this.chkEnableSnmp.Checked = value; }
			get { return (this.chkEnableSnmp.Checked); }
		}

		private string Location
		{
			set { txtLocation.Text = value; }
			get { return (txtLocation.Text); }
		}

		private string Contact
		{
			set { txtContact.Text = value; }
			get { return (txtContact.Text); }
		}

		#endregion
		// ================================================================================

		#endregion
		#region Page methods

		public void InitialiseOptionalValidators()
		{
		}

		public void Rebind()
		{
			ddlSnmpPolicy.DataBind();
		}

		public void LoadPBX(PBX thePBX)
		{
			// The policy list is bound first so that the SnmpId setter below has items to select
			// from.
			Rebind();

			if (thePBX != null)
			{
				this.PbxId = thePBX.Id;
				this.SnmpEnabled = thePBX.SnmpEnabled;
				this.Location = thePBX.SnmpLocation;
				this.Contact = thePBX.SnmpContact;

				// With no policy on the PBX, the drop-down keeps its current selection after
				// binding.
				if (thePBX.SnmpId != null)
				{
					SnmpId = thePBX.SnmpId.Value;
				}
			}
			else
			{
				this.PbxId = -1;
				this.SnmpEnabled = false;
				this.Location = string.Empty;
				this.Contact = string.Empty;
				this.SnmpId = ddlSnmpPolicy.SelectedValueAsInt32;
			}
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
            // The maximum lengths come from the PBX SnmpLocation and SnmpContact columns, so typed
            // text cannot exceed what the column holds.
            txtLocation.MaxLength = DataColumnAttribute.GetLength(typeof(PBX), "SnmpLocation");
            txtContact.MaxLength = DataColumnAttribute.GetLength(typeof(PBX), "SnmpContact");
		}

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
			WebCommon.AddAjaxSetting(this.ddlSnmpPolicy, this.urlSnmpPolicy, LoadingPanelType.None);

            // The client IDs of the three setting rows and the checkbox are passed along with the
            // script path.
            WebCommon.RegisterClientScriptBlockFormat(PBXSNMP_ScriptBlockKey, "~/Scripts/PBXSNMP.js",
                trLocation.ClientID,
                trContact.ClientID,
                trSnmpPolicy.ClientID,
                chkEnableSnmp.ClientID);

            chkEnableSnmp.OnClientClick = string.Format("SnmpSettingsVisibility();");
            // The same call is also registered as a startup script, so the rows already match the
            // checkbox state when the page loads, before any click.
            WebCommon.RegisterClientStartupScript(SnmpSettingsVisibility_StartupScriptKey, chkEnableSnmp.OnClientClick, true);
        }



		#endregion
	}
}
