/*
 * Recording policy panel for the turret recording type with seven streams. Its on-demand mode is
 * backed by a drop-down, not by the base auto-property. Page_Load fills the drop-down with every
 * RecordOnDemandMode value, so load and update read and write the mode through that list.
 */
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.UserPolicies
{
    public class TurretRecordingSettings : RecordingSettings
    {
        protected Label lblHandsetBehaviour;
        protected CMSDropDownList ddlRecordOnDemand;

        protected override UserRecordingPolicyType UserRecordingType { get { return UserRecordingPolicyType.Turret; } }

        /// <summary>
        /// Streams 1 to 7 are loaded and saved for turret policies.
        /// </summary>
        protected override int StreamCount
        {
            get
            {
                return 7;
            }
        }

        protected override RecordOnDemandMode? RecordOnDemandMode
        {
            get
            {
                // The value the drop-down reads as Int16 is cast straight to the enum, so the
                // getter never returns null.
                return (RecordOnDemandMode)ddlRecordOnDemand.SelectedValueAsInt16;
            }
            set
            {
                // Null sets the selected value to an empty string. Any value sets its integer
                // text, so a mode of 2 selects "2".
                ddlRecordOnDemand.SelectedValue = value.HasValue ? ((int)value.Value).ToString() : string.Empty;
            }
        }

        protected virtual void Page_Load(object sender, EventArgs e)
        {
            PopulateRecordOnDemandList();
        }

        private void PopulateRecordOnDemandList()
        {
            // The list is filled only while it is empty, so repeated loads add no duplicate items.
            if (ddlRecordOnDemand.Items.Count == 0)
            {
                foreach (RecordOnDemandMode theRecordOnDemandMode in Enum.GetValues(typeof(RecordOnDemandMode)))
                {
                    ddlRecordOnDemand.AddItemByEnum(theRecordOnDemandMode);
                }
            }
        }
    }
}
