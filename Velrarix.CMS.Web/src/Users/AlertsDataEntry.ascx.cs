using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Users
{
	/// <summary>
	///		Summary description for AlertsDataEntry.
	/// </summary>
	public partial class AlertsDataEntry : System.Web.UI.UserControl
	{
		#region Constants
		public const string						RowVersion_ViewStateKey = "RowVersion";
		private const string					StyleDropList_ScriptIncludeKey = "StyleDropList";
		private const string					SetStyleDropListInputStyle_StartupScriptKey = "SetAlertStyleDropListInputStyle";	
		#endregion

		#region Properties
		/// <summary>
		/// Concurrency token captured by LoadAlert and sent back by UpdateAlert. It lives in view
		/// state so it survives the postback between loading and saving. An empty string means no
		/// alert was loaded on this page.
		/// </summary>
		private string RowVersion
		{
			get
			{
				if (ViewState[RowVersion_ViewStateKey] == null)
				{
					return string.Empty;
				}
				return (string) ViewState[RowVersion_ViewStateKey];
			}
			set
			{
				ViewState[RowVersion_ViewStateKey] = value;
			}
		}
		#endregion

		#region Private Methods
		private void PopulateMode()
		{	
			// The list is filled only when empty, so repeated loads on postback do not duplicate
			// entries and items added by another owner are kept.
			if (ddlMode.Items.Count == 0) // No one else has set this control.  Someone might have added to it though.
			{
				// Add key mode at the top
				ddlMode.AddItemByEnum(BusinessModel.AlertMode.KeyAutoediting);
				// The key modes come first and the X32 modes follow. Every other enum value is
				// appended below them in declaration order.
				ddlMode.AddItemByEnum(BusinessModel.AlertMode.KeyManualedit);
				// and X32 at the bottom
				ddlMode.AddItemByEnum(BusinessModel.AlertMode.X_32_Button);
				ddlMode.AddItemByEnum(BusinessModel.AlertMode.X_32_Touch);
				
				//load any remaining items
				foreach (BusinessModel.AlertMode mode in Enum.GetValues(typeof(BusinessModel.AlertMode)))
				{
					// These four were already added above. Skipping them keeps each mode in the
					// list exactly once.
					if ((mode != BusinessModel.AlertMode.KeyAutoediting)
						&& (mode != BusinessModel.AlertMode.KeyManualedit)
						&& (mode != BusinessModel.AlertMode.X_32_Button)
						&& (mode != BusinessModel.AlertMode.X_32_Touch))
					{ 
						ddlMode.AddItemByEnum(mode);
					}
				}			
			}
		}

		private void PopulateRingTone()
		{	
			if (ddlRingTone.Items.Count == 0) // No one else has set this control.  Someone might have added to it though.
			{
				foreach (BusinessModel.AlertRingTone ringtone in Enum.GetValues(typeof(BusinessModel.AlertRingTone)))
				{
					ddlRingTone.AddItemByEnum(ringtone);
				}			
			}
		}

		private void PopulateStyle()
		{	
			// int.MaxValue is the value for the key style. It is appended after the real styles
			// and cannot collide with any style value.
			if (ddlStyle.Items.Count == 0) // No one else has set this control.  Someone might have added to it though.
			{
				foreach (BusinessModel.AlertStyle style in Enum.GetValues(typeof(BusinessModel.AlertStyle)))
				{
					ddlStyle.AddItemByEnum(style);
				}	

				// The key style's value is int.MaxValue
				ddlStyle.AddItem(Resources.iManager.AlertUseKeyStyleText, int.MaxValue.ToString());
			}
		}

		private void PopulateVolume()
		{	
			// Volume runs from 0 to 16. Zero shows localized text instead of a number, and each
			// item's value is its level.
			if (ddlVolume.Items.Count == 0) // No one else has set this control.  Someone might have added to it though.
			{
				ddlVolume.AddItem(GetLocalResourceObject("VolumeZeroText").ToString(), 0.ToString());
				
				for (int volume = 1; volume <= 16; volume++)
				{
					ddlVolume.AddItem(volume.ToString(), volume.ToString());
				}
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Fills the form from the stored alert. Every dropdown must already hold the stored value,
		/// or setting SelectedValue throws, so Page_Load has to populate the lists before this
		/// runs.
		/// </summary>
		public void LoadAlert(int theUserID, short theAlertNumber)
		{
			using(RequestSettings requestSettings = new RequestSettings())
			{
				BusinessModel.Alert alert = requestSettings.GetDirectoryKeySetupDomain().LoadAlert(theUserID, theAlertNumber);
				txtName.Text = alert.Title;
				txtPriority.Text = alert.Priority.ToString();
				// List values are the enum's integer values written as strings, matching the
				// values added by AddItemByEnum.
				ddlMode.SelectedValue = ((int)alert.AlertMode).ToString();
 				ddlRingTone.SelectedValue = ((int)alert.Ringtone).ToString();
				ddlStyle.SelectedValue = ((int)alert.Style).ToString();
				ddlVolume.SelectedValue = alert.Volume.ToString();
				RowVersion = alert.RowVersion;
			}
		}		

		/// <summary>
		/// Saves the form back. The row version read by LoadAlert goes with the update so the
		/// domain can detect a conflicting edit.
		/// </summary>
		public void UpdateAlert(int theUserID, short theAlertNumber)
		{
			using(RequestSettings requestSettings = new RequestSettings())
			{
				requestSettings.GetDirectoryKeySetupDomain().UpdateAlert( theUserID,
					theAlertNumber,
					(BusinessModel.AlertMode)ddlMode.SelectedValueAsInt32,
					Convert.ToInt32(txtPriority.Text),
					(BusinessModel.AlertRingTone)ddlRingTone.SelectedValueAsInt32,
					(BusinessModel.AlertStyle)ddlStyle.SelectedValueAsInt32,
					txtName.Text,
					ddlVolume.SelectedValueAsInt32,
					RowVersion
					);
			}
		}
		#endregion

		#region Event Handlers

		/// <summary>
		///		Handles the Page.Load event of the Control.
		/// </summary>
		/// <param name="sender">The sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		protected void Page_Load(object sender, EventArgs e)
		{
			// Priority must be between 1 and 32. The same message is used for both the missing
			// case and the out-of-range case.
			validRangePriority.MinimumValue = BusinessModel.Alert.kMinPriority.ToString();
			validRangePriority.MaximumValue = BusinessModel.Alert.kMaxPriority.ToString(); //max range of many appearances is same as max appearance.
			validRangePriority.ErrorMessage = Common.Constants.InvalidAlertPriorityMessage;
			validRequiredPriority.ErrorMessage = Common.Constants.InvalidAlertPriorityMessage;
			// The lists are populated on every load so they exist before LoadAlert sets the
			// selections.
			PopulateMode();
			PopulateRingTone();
			PopulateStyle();
			PopulateVolume();
		}


		/// <summary>
		///		Handles the Page.PreRender event of the Control.
		/// </summary>
		/// <param name="sender">The sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.RegisterClientScriptInclude(StyleDropList_ScriptIncludeKey, @"~/Scripts/StyleDropList.js");

			// Set up the style dropdownlist icons.
			foreach (ListItem item in ddlStyle.Items)
			{
				// Key style
				if (item.Value == int.MaxValue.ToString())
				{
					item.Attributes.Add("class", string.Format("{0}{1}", @"iD808_Alert_Style", item.Value));
				}
				else
				{
					item.Attributes.Add("class", CssStyleAttribute.GetString((BusinessModel.AlertStyle)Convert.ToInt32(item.Value)));
				}
			}

			// The startup script is only emitted when a style is selected, because SelectedIndex
			// is needed to read that item's class.
			if (ddlStyle.SelectedValue != "")
			{
				string startupScript = string.Format("SetStyleDropListInputStyle(document.getElementById('{0}'), '{1}');",
					ddlStyle.ClientID,
					ddlStyle.Items[ddlStyle.SelectedIndex].Attributes["class"]);
				WebCommon.RegisterClientStartupScript(SetStyleDropListInputStyle_StartupScriptKey, startupScript, true, 0);
			}
			
		}
		#endregion
	}
}
