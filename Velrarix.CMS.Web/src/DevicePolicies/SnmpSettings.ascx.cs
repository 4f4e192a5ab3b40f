/*
 * Edits an SNMP device policy: LoadPolicy fills the form from an existing SnmpPolicy or with
 * defaults, and CreatePolicy or UpdatePolicy read it back through GetSNMPParams into a
 * SnmpPolicyParams handed to DevicePoliciesDomain. Page_Load fills the enum drop-downs and builds
 * the maps from slot numbers 1 to 20 to the manager drop-downs and links, so LoadPolicy,
 * GetAddressLinksParams and Page_PreRender must run after it. The policy id and the per-slot row
 * versions survive postbacks in ViewState. Page_PreRender ties each drop-down to its link for
 * ajax, registers the client script that shows or hides rows, and points the change-password
 * buttons at a popup.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Web.Security;
using ChangePasswordWindow = Velrarix.CMS.Web.Controls.ChangePasswordWindow;

#endregion Using

namespace Velrarix.CMS.Web.DevicePolicies
{
	/// <summary>
	/// This UserControl represents the screen for editing and creating SNMP device policy settings.
	/// </summary>
	public partial class SnmpSettings : DevicePolicySettings
	{
		#region Fields

		/// <summary>
		/// ViewState key for the edited policy id; when the key is absent the control treats the
		/// policy as new.
		/// </summary>
		private const String SnmpPolicyId_ViewStateKey = "SnmpPolicyId";
		/// <summary>
		/// ViewState key for the dictionary from slot number to that slot's row version string.
		/// </summary>
		private const String AddressLinksRowversions_ViewStateKey = "AddressLinksRowversions";

		// Root CMSDropDownList maps the page CMSDropDownList to AddressId
		private Dictionary<int, CMSDropDownList> _addressDropDownListCollection;

		// Root CMSLink maps the page link to AddressId
		private Dictionary<int, CMSLink> _addressLinkCollection;

		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets SnmpPolicyId.
		/// </summary>
		private Int32 SnmpPolicyId
		{
			// Reads back -1 whenever nothing is stored, which is the new-policy state.
			get
			{
				if (ViewState[SnmpPolicyId_ViewStateKey] == null)
				{
					return -1;
				}
				else
				{
					return (Int32)ViewState[SnmpPolicyId_ViewStateKey];
				}
			}
			set
			{
				// -1 is removed rather than stored, so the getter's missing-key case gives -1 back
				// and the round trip holds.
				if (value == -1)
				{
					ViewState.Remove(SnmpPolicyId_ViewStateKey);
				}
				else
				{
					ViewState[SnmpPolicyId_ViewStateKey] = value;
				}
			}
		}
		/// <summary>
		/// Set-only; the same delegate goes to both change-password buttons.
		/// </summary>
		public override GetAccessControlListDelegate GetContentAccessListMethod
		{
			set
			{
				this.btnChangePassword.GetDefaultAccessListMethod = value;
				this.btnChangeEncryptionPassword.GetDefaultAccessListMethod = value;
			}
		}

		/// <summary>
		/// Created lazily inside ViewState on first read, so callers can Clear, index or
		/// TryGetValue without a null check, and the same instance is saved with the page's
		/// ViewState.
		/// </summary>
		private Dictionary<int, String> AddressLinksRowversions
		{
			get
			{
				if (ViewState[AddressLinksRowversions_ViewStateKey] == null)
				{
					ViewState[AddressLinksRowversions_ViewStateKey] = new Dictionary<int, String>();
				}
				return (Dictionary<int, String>)ViewState[AddressLinksRowversions_ViewStateKey];
			}
		}

		private SNMPVersion SnmpVersion
		{
			// The selected value is cast straight to the enum, which relies on the items having
			// been added from the enum by PopulateVersionDropList.
			get { return (SNMPVersion)ddlVersion.SelectedValueAsInt32; }
			set { ddlVersion.SelectedValue = value.ConvertToString(); }
		}

		private String AuthenticationName
		{
			get { return this.txtAuthName.Text; }
			set { this.txtAuthName.Text = value; }
		}

		private String AuthenticationPassword
		{
			// When the password entry row is hidden, which happens for a policy that already has
			// authentication, the textbox content is ignored and an empty string is returned.
			get { return trAuthPassword.Visible ? this.txtAuthPassword.Text : String.Empty; }
		}

		private SNMPAuthenticationScheme AuthenticationScheme
		{
			get { return (SNMPAuthenticationScheme)ddlAuthScheme.SelectedValueAsInt32; }
			set { ddlAuthScheme.SelectedValue = value.ConvertToString(); }
		}

		private SNMPEncryptionScheme EncryptionScheme
		{
			get { return (SNMPEncryptionScheme)ddlEncryptionScheme.SelectedValueAsInt32; }
			set { ddlEncryptionScheme.SelectedValue = value.ConvertToString(); }
		}

		private String EncryptionPassword
		{ get { return this.txtEncryptionPassword.Text; } }

		#endregion

		public SnmpPolicyParams GetSNMPParams()
		{
			// Only V3 carries user-entered credentials; for any other version the names and
			// passwords are blanked and both schemes fall back to the column defaults, so a name
			// typed while V2 is selected is sent as an empty string.
			DefaultColumn<SnmpPolicy> columns = new DefaultColumn<SnmpPolicy>();
			
			return new SnmpPolicyParams(GetAddressLinksParams())
			{
				AuthenticationName = SnmpVersion == SNMPVersion.V3 ? AuthenticationName : String.Empty,
				AuthenticationPassword = SnmpVersion == SNMPVersion.V3 ? AuthenticationPassword : String.Empty,
				AuthenticationScheme = SnmpVersion == SNMPVersion.V3 ? AuthenticationScheme : columns.ToEnum<SNMPAuthenticationScheme>("AuthenticationScheme"),
				EncryptionScheme = SnmpVersion == SNMPVersion.V3 ? EncryptionScheme : columns.ToEnum<SNMPEncryptionScheme>("EncryptionScheme"),
				EncryptionPassword = SnmpVersion == SNMPVersion.V3 ? EncryptionPassword : String.Empty,
				Version = SnmpVersion
			};
		}

		/// <summary>
		/// Builds one entry per slot, keyed by slot number; an unselected drop-down gives a null
		/// address id, and a slot with no stored row version gives a null row version because
		/// TryGetValue leaves the out value null.
		/// </summary>
		private Dictionary<int, SnmpPolicyParams.SnmpPolicyAddressLinksParams> GetAddressLinksParams()
		{
			Dictionary<int, SnmpPolicyParams.SnmpPolicyAddressLinksParams> result =
				new Dictionary<int, SnmpPolicyParams.SnmpPolicyAddressLinksParams>();

			// Indexing by 1..Count relies on the map keys being exactly 1 to 20, as Page_Load
			// builds them.
			for (int i = 1; i <= this._addressDropDownListCollection.Count; i++)
			{
				Int32? addressId = _addressDropDownListCollection[i].SelectedValueAsNullableInt32;
				String rowVersion;
				AddressLinksRowversions.TryGetValue(i, out rowVersion);
				result.Add(i, new SnmpPolicyParams.SnmpPolicyAddressLinksParams(addressId, rowVersion, i));
			}

			return result;
		}

		public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
		{
			SnmpPolicy snmpPolicy = thePolicy as SnmpPolicy;
			// Rebinding first gives the manager drop-downs their items before EditMode sets their
			// selected values.
			ReBind();
			if (snmpPolicy != null)
			{
				EditMode(snmpPolicy);
			}
			else
			{
				// New-policy path: version and schemes come from the column defaults, and the row
				// versions are cleared so none left from a previously loaded policy go into the
				// create call.
				DefaultColumn<SnmpPolicy> columns = new DefaultColumn<SnmpPolicy>();

				this.SnmpPolicyId = -1;
				this.SnmpVersion = columns.ToEnum<SNMPVersion>("Version");
				this.AuthenticationName = String.Empty;
				this.txtAuthPassword.Text =
					this.txtAuthPasswordConfirm.Text = String.Empty;
				this.AuthenticationScheme = columns.ToEnum<SNMPAuthenticationScheme>("AuthenticationScheme");
				this.EncryptionScheme = columns.ToEnum<SNMPEncryptionScheme>("EncryptionScheme");
				this.txtEncryptionPassword.Text = String.Empty;
				this.AddressLinksRowversions.Clear();

				// With both flags false the password entry rows show and the change-password rows
				// stay hidden, since a new policy has no stored password.
				SetPasswordRowVisibility(false, false);
			}
		}

		/// <summary>
		/// Stored passwords are never loaded into the form; all four password boxes are emptied.
		/// </summary>
		private void EditMode(SnmpPolicy snmpPolicy)
		{
			this.SnmpPolicyId = snmpPolicy.Id;
			this.AuthenticationName = snmpPolicy.AuthenticationName;
			this.AuthenticationScheme = snmpPolicy.AuthenticationScheme;
			this.txtAuthPassword.Text =
				this.txtAuthPasswordConfirm.Text = String.Empty;
			this.SnmpVersion = snmpPolicy.Version;
			this.EncryptionScheme = snmpPolicy.EncryptionScheme;
			this.txtEncryptionPassword.Text =
				this.txtVerifyEncryptionPassword.Text = String.Empty;

			// The ids are keyed 1..Count and index the drop-down map with the same key, so more
			// than 20 entries would throw KeyNotFoundException.
			Dictionary<int, int?> ids = snmpPolicy.GetSNMPAddressIds();
			for (int i = 1; i <= ids.Count; i++)
			{
				_addressDropDownListCollection[i].SelectedValueAsNullableInt32 = ids[i];
			}

			// Saved in ViewState so GetAddressLinksParams can pair each slot with its row version
			// on save.
			Dictionary<int, string> rowversions = snmpPolicy.GetSNMPAddressLinksRowVersions();
			for (int i = 1; i <= rowversions.Count; i++)
			{
				this.AddressLinksRowversions[i] = rowversions[i];
			}

			SetPasswordRowVisibility(snmpPolicy.HasSnmpAuthentication, snmpPolicy.HasEncryption);
		}

		private void ReBind()
		{
			// Null entries in the map are skipped when binding.
			foreach (KeyValuePair<int, CMSDropDownList> keyValuePair in this._addressDropDownListCollection)
			{
				if (keyValuePair.Value != null)
				{
					keyValuePair.Value.DataBind();
				}
			}
		}

		public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, String theName, DevicePolicyType device)
		{
			SnmpPolicyParams snmpPolicyParams = GetSNMPParams();
			// The cast uses as, so a domain that is not a DevicePoliciesDomain leads to a
			// NullReferenceException on the call.
			snmpPolicyParams.PolicyType = PolicyType.DevicePolicy;
			return
				(theDPDomain as DevicePoliciesDomain).CreateSnmp(theName, snmpPolicyParams);
		}

		public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, Int32 theId, String theName, String theRowVersion)
		{
			SnmpPolicyParams snmpPolicyParams = GetSNMPParams();
			return (theDPDomain as DevicePoliciesDomain).UpdateSnmp(theId, theName, theRowVersion, snmpPolicyParams);
		}

		public override void InitialiseOptionalValidators()
		{
			// Reads the server-side selections, so it reflects the values posted back. Example: V3
			// with encryption Off enables the four authentication validators and disables the
			// three encryption ones; V1 or V2 disables all seven.
			Boolean enable = SnmpVersion == SNMPVersion.V3;

			this.valRequiredAuthName.Enabled = enable;
			this.valRequiredAuthPassword.Enabled = enable;
			this.valRegexAuthPassword.Enabled = enable;
			this.valConfirmAuthPassword.Enabled = enable;
			this.valEncryptionPassword.Enabled =
				enable && (EncryptionScheme != SNMPEncryptionScheme.Off);
			this.valRegexEncryptionPassword.Enabled =
				enable && (EncryptionScheme != SNMPEncryptionScheme.Off);
			this.valVerifyEncryptionPassword.Enabled =
				enable && (EncryptionScheme != SNMPEncryptionScheme.Off);
		}

		/// <summary>
		/// Authentication already set shows the change button and hides the entry rows. The
		/// change-encryption row needs both flags, while the encryption entry rows depend only on
		/// hasEncryption. Example: true, false shows the change-password row and the encryption
		/// entry rows, with no change-encryption row.
		/// </summary>
		private void SetPasswordRowVisibility(Boolean hasSnmpAuthentication, Boolean hasEncryption)
		{
			this.trChangePassword.Visible = hasSnmpAuthentication;
			this.trAuthPassword.Visible = !hasSnmpAuthentication;
			this.trVerifyAuthPassword.Visible = !hasSnmpAuthentication;
			this.trChangeEncryptionPassword.Visible = hasEncryption && hasSnmpAuthentication;
			this.trEncryptionPassword.Visible = !hasEncryption;
			this.trVerifyEncryptionPassword.Visible = !hasEncryption;
		}

		private void PopulateVersionDropList()
		{
			// Filling only an empty list keeps repeated Page_Load calls on postback from adding
			// duplicate items.
			if (ddlVersion.Items.Count == 0)
			{
				foreach (SNMPVersion item in Enum.GetValues(typeof(SNMPVersion)))
				{
					ddlVersion.AddItemByEnum(item);
				}
				// Only the version list is sorted; the scheme lists keep the enum's order.
				ddlVersion.SortItems();
			}
		}

		private void PopulateAuthenticationSchemeList()
		{
			if (ddlAuthScheme.Items.Count == 0)
			{
				foreach (SNMPAuthenticationScheme item in Enum.GetValues(typeof(SNMPAuthenticationScheme)))
				{
					ddlAuthScheme.AddItemByEnum(item);
				}
			}
		}

		private void PopulateEncryptionSchemeList()
		{
			if (ddlEncryptionScheme.Items.Count == 0)
			{
				foreach (SNMPEncryptionScheme item in Enum.GetValues(typeof(SNMPEncryptionScheme)))
				{
					ddlEncryptionScheme.AddItemByEnum(item);
				}
			}
		}

	    /// <summary>
	    /// Fixed keys let the page register each script once however often this runs.
	    /// </summary>
	    private const String SnmpSettings_ScriptBlockKey = "SnmpSettings";
        private const String SnmpSettingsVisibility_StartupScriptKey = "SnmpSettingsVisibility";

		protected void Page_PreRender(Object sender, EventArgs e)
		{
			// Each drop-down is registered as the ajax trigger for the link in the same slot.
			for (Int32 rowsProcessed = 1;
				rowsProcessed <= _addressDropDownListCollection.Count;
				rowsProcessed++)
			{
				WebCommon.AddAjaxSetting(
					_addressDropDownListCollection[rowsProcessed],
					_addressLinkCollection[rowsProcessed],
					LoadingPanelType.None);
			}

			// The client IDs are positional format arguments for the script, so their order must
			// not change.
			WebCommon.RegisterClientScriptBlockFormat(SnmpSettings_ScriptBlockKey,
				"~/Scripts/SnmpSettings.js",
				this.trVersion.ClientID,
				this.trAuthName.ClientID,
				this.trChangePassword.ClientID,
				this.trAuthPassword.ClientID,
				this.trVerifyAuthPassword.ClientID,
				this.trAuthScheme.ClientID,
				this.trEncryptionScheme.ClientID,
				this.trEncryptionPassword.ClientID,
				this.trVerifyEncryptionPassword.ClientID,
				this.ddlVersion.ClientID,
				this.ddlEncryptionScheme.ClientID,
				this.trChangeEncryptionPassword.ClientID);


			ddlEncryptionScheme.OnClientSelectedIndexChanged = string.Format("EncryptionSchemeChanged();");
			ddlVersion.OnClientSelectedIndexChanged = string.Format("SnmpSettingsVisibility();");
			// Runs the visibility function once on page load so the rows match the current
			// selections.
			WebCommon.RegisterClientStartupScript(SnmpSettingsVisibility_StartupScriptKey, "SnmpSettingsVisibility();", true);

			// The button handler opens the popup with the window type, encoded record name, policy
			// id and parent content in the query string; return false stops the postback. On a new
			// policy RecordId would be -1.
			if (trChangePassword.Visible)
			{
				this.btnChangePassword.OnClientClick =
					String.Format("OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
						"WindowType", ChangePasswordWindow.WindowType.SNMPAuthentication,
						"RecordName", WebCommon.EncodeJsString(this.AuthenticationName),
						"RecordId", this.SnmpPolicyId,
						"parentcontent", ContentUrl.DevicePolicies);
			}

			if (trChangeEncryptionPassword.Visible)
			{
				// Same popup URL with the SNMPEncryption window type, shown only when the
				// change-encryption row is visible.
				this.btnChangeEncryptionPassword.OnClientClick =
					String.Format("OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
						"WindowType", ChangePasswordWindow.WindowType.SNMPEncryption,
						"RecordName", WebCommon.EncodeJsString(EncryptionPassword),
						"RecordId", this.SnmpPolicyId,
						"parentcontent", ContentUrl.DevicePolicies);
			}
		}

		protected void Page_Load(Object sender, EventArgs e)
		{
			PopulateVersionDropList();
			PopulateAuthenticationSchemeList();
			PopulateEncryptionSchemeList();

			// The name length limit comes from the AuthenticationName column's attribute.
			this.txtAuthName.MaxLength =
				DataColumnAttribute.GetLength(typeof(SnmpPolicy), "AuthenticationName");
			this.txtAuthPassword.MaxLength = 255;
			// Accepts 8 to 255 word characters (letters, digits, underscore), matching the 255
			// MaxLength; anything shorter or with other characters fails.
			this.valRegexAuthPassword.ValidationExpression = "^\\w{8,255}$";
			this.valRegexAuthPassword.ErrorMessage = Constants.InvalidSnmpAuthenticationPassword;
			this.txtAuthPasswordConfirm.MaxLength = 255;
			this.txtEncryptionPassword.MaxLength = 255;
			this.txtVerifyEncryptionPassword.MaxLength = 255;
			// The encryption password uses the same 8 to 255 word-character rule as the
			// authentication password.
			this.valRegexEncryptionPassword.ValidationExpression = "^\\w{8,255}$";
			this.valRegexEncryptionPassword.ErrorMessage =  Constants.InvalidSnmpEncryptionPassword;

			// mapping of CMSDropDownLists to AddressId
			_addressDropDownListCollection = new Dictionary<int, CMSDropDownList>
			{
				{1, this.ddlManager1},
				{2, this.ddlManager2},
				{3, this.ddlManager3},
				{4, this.ddlManager4},
				{5, this.ddlManager5},
				{6, this.ddlManager6},
				{7, this.ddlManager7},
				{8, this.ddlManager8},
				{9, this.ddlManager9},
				{10, this.ddlManager10},
				{11, this.ddlManager11},
				{12, this.ddlManager12},
				{13, this.ddlManager13},
				{14, this.ddlManager14},
				{15, this.ddlManager15},
				{16, this.ddlManager16},
				{17, this.ddlManager17},
				{18, this.ddlManager18},
				{19, this.ddlManager19},
				{20, this.ddlManager20}
			};

			// mapping CMSLinks to AddressId
			_addressLinkCollection = new Dictionary<int, CMSLink>
			{
				{1, this.urlManager1},
				{2, this.urlManager2},
				{3, this.urlManager3},
				{4, this.urlManager4},
				{5, this.urlManager5},
				{6, this.urlManager6},
				{7, this.urlManager7},
				{8, this.urlManager8},
				{9, this.urlManager9},
				{10, this.urlManager10},
				{11, this.urlManager11},
				{12, this.urlManager12},
				{13, this.urlManager13},
				{14, this.urlManager14},
				{15, this.urlManager15},
				{16, this.urlManager16},
				{17, this.urlManager17},
				{18, this.urlManager18},
				{19, this.urlManager19},
				{20, this.urlManager20}
			};
		}
	}
}
