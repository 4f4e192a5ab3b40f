using System;
using System.Net;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices.Defaults;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Regions
{
    /// <summary>
    /// Control that displays ICS-related values for a Region.
    /// </summary>
    public partial class RegionsICSDataEntry : UserControl
    {
        /// <summary>
        /// The key used for caching the region under edit in view state.
        /// </summary>
        private const string kRegionId_ViewStateKey = "RegionId";

        /// <summary>
        /// Gets/sets the id of the region under edit.
        /// </summary>
        /// <value>The id of the region under edit.</value>
        private int RegionId
        {
            get
            {
                // -1 stands for no region under edit, and the setter removes the key from view
                // state instead of storing -1.
                if (null == ViewState[kRegionId_ViewStateKey])
                {
                    return -1;
                }

                return (int)ViewState[kRegionId_ViewStateKey];
            }
            set
            {
                if (-1 == value)
                {
                    ViewState.Remove(kRegionId_ViewStateKey);
                }
                else
                {
                    ViewState[kRegionId_ViewStateKey] = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets the ID of the ICS controller.
        /// </summary>
        /// <value>The ID of the ICS controller.</value>
        public int? IcsControllerId
        {

            get { return ddlIcsController.SelectedValueAsNullableInt32; }
            private set { ddlIcsController.SelectedValueAsNullableInt32 = value; }
        }

        /// <summary>
        /// Gets/sets the value of the IPv4 control channel address.
        /// </summary>
        /// <value>A IPv4 control channel address.</value>
        public System.Net.IPAddress ControlChannelAddress
        {
            get
            {
                // An empty field gives null, not an error. Text that does not parse also gives
                // null, so callers cannot tell a blank field from bad input.
                if (string.Empty == txtCCAddress.Text)
                {
                    return null;
                }

                IPAddress result = null;
                if (IPAddress.TryParse(txtCCAddress.Text, out result))
                {
                    return result;
                }
                else
                {
                    return null;
                }
            }
            private set
            {
                if (null == value)
                    txtCCAddress.Text = string.Empty;
                else
                    txtCCAddress.Text = value.ToString();
            }
        }

        /// <summary>
        /// Return the error on the control channel address error, if any
        /// </summary>
        internal string ControlChannelAddressError
        {
            set { txtCCAddress.SetCustomValidatorError(value); }
        }

        /// <summary>
        /// Gets the value of the IPv6 control channel address.
        /// </summary>
        /// <value>A IPv6 control channel address.</value>
        public IPAddress ControlChannelIP6Address
        {
            get
            {
                if (string.Empty == txtCCIP6Address.Text) 
                {
                    return null;
                }

                IPAddress result = null;
                if (IPAddress.TryParse(txtCCIP6Address.Text, out result))
                {
                    return result;
                }
                else
                {
                    return null;
                }
            }
            private set
            {
                if (null == value)
                    txtCCIP6Address.Text = string.Empty;
                else
                    txtCCIP6Address.Text = value.ToString();
            }
        }

        /// <summary>
        /// Gets/sets the control channel port.
        /// </summary>
        /// <value>The control channel port.</value>
        public int ControlChannelPort
        {
            // int.Parse throws on empty or non-numeric text, so this relies on the required and
            // range validators having passed first.
            get { return int.Parse(txtCCPort.Text); }
            private set { txtCCPort.Text = value.ToString(); }
        }

        /// <summary>
        /// Gets/sets the control channel TTL.
        /// </summary>
        /// <value>The control channel TTL.</value>
        public Byte ControlChannelTtl
        {
            // Byte.Parse throws for values outside 0 to 255 or for empty text.
            get { return Byte.Parse(txtCCTtl.Text); }
            private set { txtCCTtl.Text = value.ToString(); }
        }

        /// <summary>
        /// Gets/sets the control channel DSCP.
        /// </summary>
        /// <value>The control channel DSCP.</value>
        public Byte ControlChannelDscp
        {
            get { return Byte.Parse(txtCCDscp.Text); }
            private set { txtCCDscp.Text = value.ToString(); }
        }

        /// <summary>
        /// Gets/sets the MediaSbRtpId
        /// </summary>
        /// <value>The ID of the Advanced Media Settings.</value>
        public int MediaSbRtpId
        {
            get { return ddlMediaSbRtp.SelectedValueAsInt32; }
            private set { ddlMediaSbRtp.SelectedValue = value.ToString(); }
        }             

        /// <summary>
        /// Gets/sets the multicast pool's starting address.
        /// </summary>
        /// <value>The multicast pool's starting address.</value>
        public IPAddress MulticastPoolStartAddress
        {
            get
            {
                if (string.Empty == txtPoolStartAddress.Text)
                {
                    return null;
                }
                // Like the control channel address, malformed text gives null.
                IPAddress result = null;
                if (IPAddress.TryParse(txtPoolStartAddress.Text, out result))
                {
                    return result;
                }
                return null;
            }
            private set
            {
                if (null == value)
                    txtPoolStartAddress.Text = string.Empty;
                else
                    txtPoolStartAddress.Text = value.ToString();
            }
        }

        /// <summary>
        /// Return the message on the multicast address error, if any
        /// </summary>
        internal string MulticastPoolAddressError
        {
            set { txtPoolStartAddress.SetCustomValidatorError(value); }
        }

        /// <summary>
        /// Gets/sets the multicast pool's size.
        /// </summary>
        /// <value>The multicast pool's size.</value>
        public int MulticastPoolSize
        {
            get { return int.Parse(txtPoolSize.Text); }
            private set { txtPoolSize.Text = value.ToString(); }
        }

        /// <summary>
        /// Gets/sets the multicast pool's port.
        /// </summary>
        /// <value>The multicast pool's port.</value>
        public int MulticastPoolPort
        {
            get { return int.Parse(txtPoolPort.Text); }
            private set { txtPoolPort.Text = value.ToString(); }
        }


        public string ICSControllerDDLClientID
        {
            get
            {
                return ddlIcsController.ClientID;
            }
        }
        /// <summary>
        /// Resets all of the fields to their default values, disables the fields,
        /// and clears any validation errors.
        /// </summary>
        public void ResetData()
        {
            // Clearing the region id before rebinding makes the ICS controller query run with -1
            // as its region.
            RegionId = -1;

            RebindIcsControllers();
            
            txtCCAddress.Text = string.Empty;
            txtCCIP6Address.Text = string.Empty;
            // Numeric fields fall back to the column defaults declared on Region, while the
            // address fields are left blank.
            txtCCPort.Text = DataColumnAttribute.GetDefaultValue(typeof(Region), "ControlChannelPort");
            txtCCTtl.Text = DataColumnAttribute.GetDefaultValue(typeof(Region), "ControlChannelTtl");
            txtCCDscp.Text = DataColumnAttribute.GetDefaultValue(typeof(Region), "ControlChannelDscp");
                      
            // The media list is bound before the default is selected; setting SelectedValue on an
            // unbound list has no item to select.
            ddlMediaSbRtp.DataBind();
            MediaSbRtpId = DeviceDefaults.GetDefaultSbRTPMediaId();
                        
            txtPoolStartAddress.Text = string.Empty;
            txtPoolSize.Text = DataColumnAttribute.GetDefaultValue(typeof (Region), "MulticastPoolSize");
            txtPoolPort.Text = DataColumnAttribute.GetDefaultValue(typeof (Region), "MulticastPoolPort");
        }

        /// <summary>
        /// Sets the data for the control to display.
        /// </summary>
        /// <param name="region">The region from which to retrieve the data.</param>
        public void SetData(Region region)
        {
            // The region id must be set before RebindIcsControllers, because the data source's
            // Selecting handler reads it as the query parameter.
            RegionId = region.Id;

            RebindIcsControllers();
            // The controller is selected only after rebinding, so the region's controller is among
            // the list items.
            IcsControllerId = region.IcsControllerId;
            ControlChannelAddress = region.ControlChannelAddress;
            ControlChannelIP6Address = region.ControlChannelIP6Address;
            ControlChannelPort = region.ControlChannelPort;
            ControlChannelTtl = region.ControlChannelTtl;
            ControlChannelDscp = region.ControlChannelDscp;
            
            ddlMediaSbRtp.DataBind();
            MediaSbRtpId = region.MediaSbRtpId;

            MulticastPoolStartAddress = region.MulticastPoolStartAddress;
            MulticastPoolSize = region.MulticastPoolSize;
            MulticastPoolPort = region.MulticastPoolPort;
        }
        
        /// <summary>
        /// Sets the conflicting sip truks addresses error.
        /// </summary>
        /// <param name="exceptionMessage">The exception message.</param>
        public void SetConflictingSipTrunksAddressesError(string exceptionMessage)
        {
            validIcsConflictingSipTrunksAddresses.IsValid = false;
            validIcsConflictingSipTrunksAddresses.ErrorMessage = exceptionMessage;
        }

        /// <summary>
        /// Rebinds the ICS controllers.
        /// </summary>
        public void RebindIcsControllers()
        {
            ddlIcsController.DataBind();
        }

        /// <summary>
        /// Sets the unique ICS controller mapping validation error.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        public void SetUniqueICSControllerMappingValidationError(string msg)
        {
            valUniqueICSControllerMapping.IsValid = false;
            valUniqueICSControllerMapping.ErrorMessage = msg;
        }

        #region control events

        /// <summary>
        /// Handles the Init event of the Page control.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            // The IPv6 control channel row is hidden when IPv6 support is off. Its getter then
            // reads whatever text the hidden box holds.
            trCCIP6Address.Visible = WebCommon.IPv6SupportEnabled();

            // Typical field limits
            txtCCPort.MaxLength = 65535.ToString().Length;
            txtPoolSize.MaxLength = 2500.ToString().Length;

            // Valid Control Channel port values from 1024 - 65535
            valRangeCCPort.MinimumValue = 1024.ToString();
            valRangeCCPort.MaximumValue = 65535.ToString();
            valRangeCCPort.ErrorMessage = Constants.InvalidDataPortMessage;
            valRequiredCCPort.ErrorMessage = Constants.InvalidDataPortMessage;

            // Valid Multicast Pool size values from 1 - 2500
            valRangePoolSize.MinimumValue = 1.ToString();
            valRangePoolSize.MaximumValue = 2500.ToString();
            valRangePoolSize.ErrorMessage = Constants.InvalidMulticastPoolSize;
            valRequiredPoolSize.ErrorMessage = Constants.InvalidMulticastPoolSize;
        }

        /// <summary>
        /// Handles the PreRender event of the Page control.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlIcsController, urlIcsController, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlMediaSbRtp, urlMediaSbRtp, LoadingPanelType.None);
        }

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            txtCCAddress.Width = 270;
            txtCCTtl.Width = 270;
            txtCCDscp.Width = 270;
            txtPoolStartAddress.Width = 270;
            txtPoolPort.Width = 270;

            txtPoolStartAddress.AllowIP6 = WebCommon.IPv6SupportEnabled();
        }

        /// <summary>
        /// Handles the Selecting event of the IcsControllerList_SqlDS control.
        /// This sets up params so that the correct ICS Controllers will be queried
        /// from the database.
        /// </summary>
        protected void IcsControllerList_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Assign the region Id
            e.Command.Parameters["@regionId"].Value = this.RegionId;
        }

        /// <summary>
        /// Handles the ServerValidate event of the valRequiredPoolStartAddress control.
        /// If the ICS controller is not null, then the Pool Start address must also
        /// have a value.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="args"></param>
        protected void valRequiredPoolStartAddress_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // The pool start address is required only when an ICS controller is chosen.
            args.IsValid = !this.IcsControllerId.HasValue || this.MulticastPoolStartAddress != null;
        }

        protected void validCCIP6AddressError_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            args.IsValid = NetworkAddress.ValidIp6MulticastAddress(args.Value);
        }

        /// <summary>
        /// Handles the ServerValidate event of the ValidateMulticastPoolAddressFamily control.
        /// If the multicast pool address is not in the IPv6 range, if exists, then the 
        /// CC address must be multicast IPv4.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="args"></param>
        protected void ValidateMulticastPoolAddressFamily(object source, ServerValidateEventArgs args)
        {
            // When an IPv4 control channel is set, the pool must exist and be IPv4. Without one,
            // any pool that is given must be IPv6.
            if (ControlChannelAddress != null)
            {
                // The error message is assigned per branch, because the same validator reports two
                // different faults.
                valMulticastPoolAddressFamily.ErrorMessage = Resources.Error.MulticastPoolAddressFamilyError;
                if (MulticastPoolStartAddress == null)
                {
                    args.IsValid = false;
                    return;
                }
                else if (MulticastPoolStartAddress.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    args.IsValid = false;
                    return;
                }
            }
            else
            {
                if (MulticastPoolStartAddress != null && MulticastPoolStartAddress.AddressFamily != System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    valMulticastPoolAddressFamily.ErrorMessage = Resources.Error.MulticastPoolAddressNotIPv6;
                    args.IsValid = false;
                }
            }
        }


        /// <summary>
        /// Handles the ServerValidate event of the ValidateMulticastControlChannelSet control.
        /// If the ICS controller is set and the Control Channel IP4 or IPv6 addresses are not, 
        /// the account is invalid.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="args"></param>
        protected void ValidateMulticastControlChannelSet(object source, ServerValidateEventArgs args)
        {
            // With no controller chosen, the control channel addresses may both be empty.
            if (!this.IcsControllerId.HasValue)
            {
                args.IsValid = true;
                return;
            }
            
            // When neither branch sets IsValid, it keeps its default of valid, so either address
            // family alone is enough.
            if (ControlChannelAddress == null && ControlChannelIP6Address == null)
            {
                args.IsValid = false;
            }
        }

        #endregion control events
    }
}
