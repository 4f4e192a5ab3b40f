/*
 * Edits a gateway's device defaults through four dropdowns: a media gateway RTP list, a digital
 * trunk type list, and separate T1 and E1 trunk lists. The three id lists are data-bound and are
 * rebound in LoadData before the stored ids are selected. The trunk type list is filled in code
 * during Page_Load. GetParams packs all four current selections into a GatewayParams, including
 * both trunk ids whichever trunk type is chosen.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess.Devices.Defaults;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class GatewayDataEntry : System.Web.UI.UserControl
    {
        public int MediaGatewayRtpId
        {
            get
            {
                return this.ddlMediaGatewayRtp.SelectedValueAsInt32;
            }

            set
            {
                this.ddlMediaGatewayRtp.SelectedValue = value.ToString();
            }
        }

        /// <summary>
        /// The getter reads the selection as an integer and casts it to eTrunkType, while the
        /// setter selects by EnumHelper.ConvertToString, so both forms must identify the same item.
        /// </summary>
        public eTrunkType DigitalTrunkType
        {
            get
            {
                return (eTrunkType)ddlDigitalTrunkType.SelectedValueAsInt32;
            }

            set
            {
                ddlDigitalTrunkType.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public int T1_TrunkId
        {
            get
            {
                return this.ddlT1_Trunk.SelectedValueAsInt32;
            }

            set
            {
                this.ddlT1_Trunk.SelectedValue = value.ToString();
            }
        }

        public int E1_TrunkId
        {
            get
            {
                return this.ddlE1_Trunk.SelectedValueAsInt32;
            }

            set
            {
                this.ddlE1_Trunk.SelectedValue = value.ToString();
            }
        }

        public void LoadData(DeviceDefaultsModel data)
        {
            // Rebinding before the setters ensures each id list holds its items when an id is
            // selected by its string form; the trunk type list isn't rebound because it is filled
            // in code.
            RebindDataLists();
            MediaGatewayRtpId = data.MediaRtpGatewayId;
            DigitalTrunkType = data.DigitalTrunkType;
            T1_TrunkId = data.T1_TrunkID;
            E1_TrunkId = data.E1_TrunkID;
        }

        public GatewayParams GetParams()
        {
            return new GatewayParams(MediaGatewayRtpId, DigitalTrunkType, T1_TrunkId, E1_TrunkId);
        }

        private void RebindDataLists()
        {
            ddlMediaGatewayRtp.DataBind();
            ddlT1_Trunk.DataBind();
            ddlE1_Trunk.DataBind();
        }
        
        private void PopulateDigitalTrunkTypeList()
        {
            // Adds exactly None, T1 and E1 in that order, and only when the list is empty, so
            // later loads don't duplicate them.
            if (ddlDigitalTrunkType.Items.Count == 0)
            {
                ddlDigitalTrunkType.AddItemByEnum(eTrunkType.None);
                ddlDigitalTrunkType.AddItemByEnum(eTrunkType.T1);
                ddlDigitalTrunkType.AddItemByEnum(eTrunkType.E1);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateDigitalTrunkTypeList();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Registers each data-bound list with its matching link through
            // WebCommon.AddAjaxSetting, with no loading panel.
            WebCommon.AddAjaxSetting(ddlMediaGatewayRtp, urlMediaGatewayRtp, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlT1_Trunk, urlT1_Trunk, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlE1_Trunk, urlE1_Trunk, LoadingPanelType.None);
        }

    }
}
