using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.DevicePolicies
{
	public partial class EthernetSettings : System.Web.UI.UserControl, IOptionalValidation
	{
		#region Properties

		private const string EthernetSettings_ScriptBlockKey = "EthernetSettings";
		private const string SetCustomMTUVisibility_StartupScriptKey = "CustomMTUVisibility";

		private enum MTUType
		{
			Standard = 0,
			Custom = 1
		}

		private bool IsCustomMTU
		{
			// Any selected value other than Standard counts as custom.
			get { return this.ddlMTU.SelectedValue != ((int)MTUType.Standard).ToString(); }
		}

		/// <summary>
		/// Type of policy for which the ethernet settings are being entered
		/// </summary>
		public EthernetPortsPolicyType PolicyType
		{
			get { return this.policyType; }
			set { this.policyType = value; }
		}
		private EthernetPortsPolicyType policyType = EthernetPortsPolicyType.Turret;

		private bool IsMTUSetTooLow
        {
			// MediaTurret is excluded because its range validator already enforces a minimum of
			// 1280. For other types, 1000 to 1279 passes validation but shows the warning.
			get { return (PolicyType != EthernetPortsPolicyType.Turret && MTU < 1280); }
        }

		/// <summary>
		/// MTU chosen for the ethernet ports
		/// </summary>
		public int MTU
		{
			// Standard always reports 1500, whatever the text box holds.
			get { return this.IsCustomMTU ? (int)this.txtMTU.Value : Ethernet.kDefaultMTUValue; }
			set
			{
				// Exactly 1500 selects Standard and any other value selects Custom. The text box
				// always receives the value, so switching to Custom later shows it.
				if (value == Ethernet.kDefaultMTUValue)
				{
					this.ddlMTU.SelectedValue = ((int)MTUType.Standard).ToString();
				}
				else 
				{
					this.ddlMTU.SelectedValue = ((int)MTUType.Custom).ToString();
				}
				this.txtMTU.Value = value;
			}
		}

		/// <summary>
		/// Whether spanning tree is enabled
		/// </summary>
		public bool SpanningTreeEnabled
		{
			get { return this.chkSpanningTreeEnabled.Checked; }
			set { this.chkSpanningTreeEnabled.Checked = value; }
		}

		/// <summary>
		/// EnableIPv6
		/// </summary>
		public bool EnableIPv6
        {
			get { return this.chkEnableIPv6.Checked; }
			set { this.chkEnableIPv6.Checked = value; }
        }
		#endregion Properties

		#region Methods

		/// <summary>
		/// Populates the MTU dropdown, but only first time through (when no items have been added to it)
		/// </summary>
		private void PopulateMTU()
		{
			// Page_Load calls this on every request, so this check prevents duplicate items.
			if (this.ddlMTU.Items.Count == 0)
			{
				this.ddlMTU.AddItem(string.Format(GetLocalResourceObject("MTUStandardText").ToString(), Ethernet.kDefaultMTUValue), ((int)MTUType.Standard).ToString());
				this.ddlMTU.AddItem(GetLocalResourceObject("MTUCustomText").ToString(), ((int)MTUType.Custom).ToString());
			}
		}

		/// <summary>
		/// Initialises the optional validators for this control based on the members flag (which may themselves be validated before this method is called)
		/// </summary>
		public void InitialiseOptionalValidators()
		{
			// The MTU validators run only for a custom MTU, so a hidden, empty text box does not
			// block saving the standard setting.
			this.validRequiredMTU.Enabled = this.IsCustomMTU;
			this.validRangeMTU.Enabled = this.IsCustomMTU;
		}

		#endregion Methods

		#region Event Handlers

		/// <summary>
		/// This event handler runs at run time.  Configures dynamic content including extended javascript and visibility of optional controls.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">System event data.</param>
		protected void Page_Load(object sender, EventArgs e)
		{
			//Do these things on every load since the initDropDown concept for telerik doesn't appear to work (somehow)
			this.PopulateMTU();

			// configure the valid range due to being specific to the policy
			if (policyType == EthernetPortsPolicyType.Turret)
			{
				// Turret MTU must be 1280 to 1500. The spanning tree row is shown only for this
				// type.
				validRangeMTU.ConfigureRangeValidator(Ethernet.kMinTurretMTUValue, Ethernet.kMaxMTUValue, Ethernet.InvalidTurretMTUMessage);
				this.trSpanningTreeEnabled.Visible = true;
			}
			else
			{
				// Other policy types accept 1000 to 1500, and values below 1280 trigger the
				// warning at PreRender.
				validRangeMTU.ConfigureRangeValidator(Ethernet.kMinMTUValue, Ethernet.kMaxMTUValue, Ethernet.InvalidMTUMessage);
				this.trSpanningTreeEnabled.Visible = false;
			}
		}

		/// <summary>
		/// This event handler runs at run time just before the page renders its HTML.  
		/// Postpones rendering of optional controls to this point so they can be accounted for in the rest of the page lifecycle.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">System event data.</param>
		protected void Page_PreRender(object sender, EventArgs e)
		{
            // The script receives the enum values and the custom row's client ID so it can toggle
            // that row in the browser. The numbers it receives must match MTUType.
            WebCommon.RegisterClientScriptBlockFormat(EthernetSettings_ScriptBlockKey, "~/Scripts/EthernetSettings.js",
				(int)MTUType.Standard, (int)MTUType.Custom, trCustomMTU.ClientID);
			
			// The value is lowercased because bool.ToString gives "True" or "False", which are not
			// JavaScript literals.
			WebCommon.RegisterClientStartupScript(SetCustomMTUVisibility_StartupScriptKey, String.Format("SetCustomMTUVisibility({0});", this.IsCustomMTU.ToString().ToLower()), true);

			// show or hide the MTU warning message based on policy type and MTU value
			this.divMTUWarning.Visible = this.IsMTUSetTooLow;
		}

		#endregion Event Handlers
	}
}
