/*
 * Edits the deskstation part of the device defaults through two dropdowns. One is an environment
 * profile list filled in code from every value of the EnvironmentProfile enum. The other is an
 * audio list bound to a data source. LoadData rebinds the audio list and then selects the stored
 * values, and GetParams reads the current selections back into a DeskstationParams. Page_Load
 * fills the environment list only while it has no items.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess.Devices.Defaults;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class DeskstationDataEntry : System.Web.UI.UserControl
    {
        /// <summary>
        /// The getter reads the selection as an integer and casts it to the enum, while the setter
        /// selects by EnumHelper.ConvertToString, so both forms must identify the same item for a
        /// value to round-trip.
        /// </summary>
        public EnvironmentProfile Environment
        {
            get
            {
                return (EnvironmentProfile)ddlEnvironment.SelectedValueAsInt32;
            }
            private set
            {
                ddlEnvironment.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public int CustomID712AudioId
        {
            get
            {
                return this.ddlCustomID712Audio.SelectedValueAsInt32;
            }

            private set
            {
                this.ddlCustomID712Audio.SelectedValue = value.ToString();
            }
        }

        private void PopulateEnvironmentProfileList()
        {
            // Filling is skipped once items exist, so repeated loads don't add duplicates; the
            // displayed order comes from SortItems rather than the enum's declaration order.
            if (ddlEnvironment.Items.Count == 0)
            {
                foreach (EnvironmentProfile item in Enum.GetValues(typeof(EnvironmentProfile)))
                {
                    ddlEnvironment.AddItemByEnum(item);
                }
                ddlEnvironment.SortItems();
            }
        }

        public void LoadData(DeviceDefaultsModel defaults)
        {
            // Rebinding first gives the audio list its data-source items before CustomID712AudioId
            // selects one by its string id.
            RebindDataLists();
            Environment = defaults.Environment;
            CustomID712AudioId = defaults.CustomID712AudioID;
        }

        public DeskstationParams GetParams()
        {
            return new DeskstationParams(Environment, CustomID712AudioId);
        }

        public void RebindDataLists()
        {
            ddlCustomID712Audio.DataBind();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateEnvironmentProfileList();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlCustomID712Audio, urlCustomID712Audio, LoadingPanelType.None);
        }
    }
}
