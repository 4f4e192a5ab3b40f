/*
 * Edits a VLAN device policy: a VLAN id in a numeric text box, and voice and data priorities
 * chosen from drop-downs that hold 0 to 7. LoadPolicy fills the controls from an existing VLAN or
 * from the defaults declared on VLAN's members. CreatePolicy and UpdatePolicy read the controls
 * back for the DevicePoliciesDomain. Page_Load fills each priority list once and sets the VLAN id
 * range validator from VLAN's constants.
 */
using System;
using System.Web.UI.WebControls;

using Resources;

using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.DevicePolicies
{
	public partial class VLANSettings : DevicePolicySettings
    {
        #region Fields

        protected Label lblVLANID;
        protected CMSNumericTextBox txtVLANID;
        protected RequiredFieldValidator reqValVLANID;
        protected RangeValidator rangeValVLANID;

        protected Label lblVoicePriority;
        protected CMSDropDownList ddlVoicePriority;

        protected Label lblDataPriority;
        protected CMSDropDownList ddlDataPriority;

        #endregion

        public int VLANID
        {
            // int.Parse has no case for empty text, so an empty or non-numeric box throws
            // FormatException. The required and range validators are what keep the text parseable.
            get { return int.Parse(txtVLANID.Text); }
            set { txtVLANID.Text = value.ToString(); }
        }

        public int VoicePriority
        {
            get { return ddlVoicePriority.SelectedValueAsInt32; }
            set { ddlVoicePriority.SelectedValue = value.ToString(); }
        }

		public int DataPriority
        {
            get { return ddlDataPriority.SelectedValueAsInt32; }
            set { ddlDataPriority.SelectedValue = value.ToString(); }
        }

        public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            // Load existing policy info
            if (thePolicy != null)
            {
                VLANID = (thePolicy as VLAN).VLANID;
                VoicePriority = (thePolicy as VLAN).VoicePriority;
                DataPriority = (thePolicy as VLAN).DataPriority;
            }
            else
            {
                // Use default value
                VLANID = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.DevicePolicies.VLAN), "VLANID"));
                // The defaults come back as strings and are parsed with int.Parse. The member-name
                // strings must match VLAN's members exactly.
                VoicePriority = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.DevicePolicies.VLAN), "VoicePriority"));
                DataPriority = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.DevicePolicies.VLAN), "DataPriority"));
            }
        }
        
        public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
        {
            return (theDPDomain as DevicePoliciesDomain).CreateVLAN(theName, this.VLANID, this.VoicePriority, this.DataPriority);
        }

        public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, Int32 theId, string theName, string theRowVersion)
        {
            // Here the row version is the last argument, after the three values.
            return (theDPDomain as DevicePoliciesDomain).UpdateVLAN(theId, theName, this.VLANID, this.VoicePriority, this.DataPriority, theRowVersion);
        }

        
        /// <summary>
        /// Populate priority list
        /// </summary>
        private void PopulatePriorityList(CMSDropDownList theList, int theMinValue, int theMaxValue, int theDefaultValue)
        {
            // Fills the list only while it is empty, so repeated loads neither duplicate items nor
            // reset the user's selection to the default. Example: a minimum of 0 and a maximum of
            // 7 add eight items, "0" through "7", each with equal text and value, and then select
            // the default.
            if (theList.Items.Count == 0)
            {
                for (int i = theMinValue; i <= theMaxValue; ++i)
                {
                    theList.AddItem(i.ToString(), i.ToString());
                }

                theList.SelectedValue = theDefaultValue.ToString();
            }
        }

        #region Event Handling

        protected void Page_Load(Object sender, EventArgs e)
        {
            // Both priority lists use the range 0 to 7 and preselect VLAN's declared default.
            PopulatePriorityList(ddlVoicePriority, 0, 7, 
                int.Parse(DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.DevicePolicies.VLAN), "VoicePriority")));

            PopulatePriorityList(ddlDataPriority, 0, 7,
                int.Parse(DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.DevicePolicies.VLAN), "DataPriority")));

            // The bounds and message are set on every request from VLAN's constants. Only the VLAN
            // id has a range validator; the priorities are limited by the items in their lists.
            rangeValVLANID.MinimumValue = VLAN.kMinVLANID.ToString();
            rangeValVLANID.MaximumValue = VLAN.kMaxVLANID.ToString();
            rangeValVLANID.ErrorMessage = VLAN.InvalidVLANIDMessage;
		}

		#endregion
    }
}
