/*
 * A destination-endpoint editor for a device connection. Depending on the link type, it shows one
 * of three pages: a gateway chosen by region (with an IG330 channel list), an RTP connection
 * address, or a relay address. Parents pass a delegate through GetSelectedDeviceInfoMethod, which
 * supplies the source device. That delegate must be set before loading, initialising, prerender or
 * the data-source handlers run, because they all call it. The LoadConnectionData overloads and
 * InitialiseNewConnection follow a fixed order: bind regions, select a region, list the gateways
 * for it, select a gateway, then show or fill the channel list. Region and gateway changes are
 * raised to the parent, and AJAX updates refresh the links and lists that depend on them.
 */
using System;
using System.Collections.ObjectModel;
using System.Net.Sockets;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using static Velrarix.CMS.Web.WebCommon;
using Telerik.Web.UI;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
	public partial class DestinationDataEntry: UserControl, IHaveChildAjaxTarget
	{
		private const string DestinationDataEntry_ScriptBlockKey= "DestinationDataEntry";
		private const string DestinationGatewayChanged_StartupScriptKey= "DestinationGatewayChanged";

		/// <summary>
		/// Returns the source device whose connection is being edited; its Id, Type, RegionId and
		/// FirmwareVersion drive the queries and labels here.
		/// </summary>
		private DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfo;

		#region Private Properties
		/// <summary>
		/// Gives -1 when no region is selected; PopulateGatewayList treats that as "list no
		/// gateways".
		/// </summary>
		private int RegionId
		{
			get
			{
				if(this.ddlRegion.SelectedValue.Length == 0 )
				{
					return -1;
				}
				else
				{
					return this.ddlRegion.SelectedValueAsInt32;
				}
			}
			set
			{
				this.ddlRegion.SelectedValue = value.ToString();
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Callers use -1 to mean "no gateway selected". PopulateOrHideDestinationChannelList turns
		/// that into a disabled channel list.
		/// </summary>
		public int DestinationGatewayId
		{
			get
			{
				return this.ddlGateway.SelectedId;
			}
			private set
			{
				this.ddlGateway.SelectedId = value;
			}
		}

		public DeviceType DestinationGatewayType
		{
			get
			{
				return this.ddlGateway.SelectedType;
			}
		}

		/// <summary>
		/// Gives -1 when no channel is selected, the same "none" value the gateway queries take for
		/// a new connection.
		/// </summary>
		public int DestinationChannelNumber
		{
			get
			{
				if( this.ddlChannel.SelectedValue.Length == 0 )
				{
					return -1;
				}
				else
				{
					return this.ddlChannel.SelectedValueAsInt32;
				}
			}
			private set
			{
				this.ddlChannel.SelectedValue = value.ToString();
			}
		}

		public int RtpConnectionAddressId
		{
			get
			{
				return this.ddlRtpConnectionAddress.SelectedValueAsInt32;
			}
			private set
			{
				this.ddlRtpConnectionAddress.SelectedValue = value.ToString();
			}
		}

		public string RelayAddress
		{
			get
			{
				return this.txtRelayAddress.Text;
			}
			private set
			{
				this.txtRelayAddress.Text = value;
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Subscribers are attached only through SetRegionChangedHandler, and the event is raised
		/// on a region dropdown change.
		/// </summary>
		private event RegionChangedEventHandler RegionChanged;

		protected virtual void OnRegionChanged(RegionChangedEventArgs e)
		{
			if( this.RegionChanged != null )
			{
				this.RegionChanged(this, e);
			}
		}
		#endregion

		public DeviceInfo.GetSelectedDeviceInfoDelegate GetSelectedDeviceInfoMethod
		{
			set { this.GetSelectedDeviceInfo = value; }
		}

		Control IHaveChildAjaxTarget.AjaxTarget
		{
			get
			{
				return this.DestinationSettingsPanel;
			}
		}

        // The part of the display that changes according to whether the device is
        // connected to a gateway, an RTP address or through an IP address
		private void SetActivePage(RadPageView thePage)
		{
			// Selects by position in the multipage, so thePage must be one of
			// DestinationDataViews' page views.
			this.DestinationDataViews.SelectedIndex = this.DestinationDataViews.PageViews.IndexOf(thePage);
		}

		/// <summary>
		/// A channelNumber of -1 asks for gateways free for a new connection; any other number asks
		/// for gateways valid for that existing channel. Receiver links list relay gateways
		/// instead. Other link types leave the list untouched.
		/// </summary>
		internal void PopulateGatewayList( Int32 voiceServiceID, Int32 deviceID, Int32 channelNumber, WanLinkType connectionType)
		{
			if( connectionType == WanLinkType.iSeriesGateway || connectionType == WanLinkType.iSeriesReceiver )
			{
				// The previous selection is kept so it can be restored if the refreshed list still
				// contains it.
				string oldDestinationGatewayValue = this.ddlGateway.SelectedValue;

				this.ddlGateway.Items.Clear();

				// The gateway error is cleared first, so an error shown now belongs to this query
				// alone.
				this.validGatewayError.IsValid = true;

				// With no region chosen the list stays empty.
				if( this.RegionId != -1 )
				{
					ReadOnlyCollection<DeviceLite> devices = null;
					using( RequestSettings settings= new RequestSettings() )
					{
						try
						{
							if( connectionType == WanLinkType.iSeriesGateway )
							{
								if( channelNumber == -1 )
								{
									devices= settings.GetDeviceDomain().ListAvailableGatewaysForNewConnection(
										RegionId, voiceServiceID, deviceID );
								}
								else
								{
									devices= settings.GetDeviceDomain().ListAvailableGatewaysForConnection(
										RegionId, voiceServiceID, deviceID, channelNumber );
								}
							}
							else
							{
								devices= settings.GetDeviceDomain().ListRelayGatewaysForConnection(
									RegionId, voiceServiceID, deviceID );
							}
						}
						catch( DestinationOnSourceRegionException )
						{
							// When either exception is caught, devices stays null, so the list
							// stays empty and only the error message shows.
							this.validGatewayError.IsValid= false;
							this.validGatewayError.ErrorMessage= Resources.Error.SourceGatewayRegionSelected;
						}
						catch( VoiceServiceUnavailableException )
						{
							this.validGatewayError.IsValid= false;
							this.validGatewayError.ErrorMessage= Resources.Error.VoiceServiceUnavailableOnRegion;
						}
					}

					if( devices != null )
					{
						this.ddlGateway.PopulateList(devices);

						if( this.ddlGateway.Items.FindByValue(oldDestinationGatewayValue) != null )
						{
							this.ddlGateway.SelectedValue= oldDestinationGatewayValue;
						}
					}
				}
			}
		}

		internal void DisableControlsForPeerGateway()
		{
			this.ddlRegion.Enabled = false;
			this.ddlGateway.Enabled = false;
			this.ddlChannel.Enabled = false;
		}

		internal void PopulateOrHideDestinationChannelList()
		{
			// The channel row is shown only for an IG330 gateway. It rebinds through
			// sqlChannel_Selecting using the selected gateway Id, so the gateway must be selected
			// first. For example, IG330 with Id 42 gives a bound and enabled list, and IG330 with
			// Id -1 gives a visible but disabled one.
			if( this.ddlGateway.SelectedType == DeviceType.IG330 )
			{
				this.ddlChannel.DataBind();
				this.ddlChannel.Enabled = ( this.DestinationGatewayId != -1 );
				this.trChannel.Style[HtmlTextWriterStyle.Display] = string.Empty;
			}
			else
			{
				this.ddlChannel.Items.Clear();
				this.ddlChannel.Enabled = false;
				this.trChannel.Style[HtmlTextWriterStyle.Display] = "none";
			}
		}

		/// <summary>
		/// Used for relay and third-party links, so the gateway selection is cleared. A relay link
		/// shows its literal relay address when one is set and its DNS relay address otherwise.
		/// </summary>
		public void LoadConnectionData(GatewayMode gatewayMode, DeviceWanLink link)
		{
			this.DestinationGatewayId= -1;

			this.SetConnectionType(link.LinkType);

			if( link.LinkType == WanLinkType.Relay )
			{
				this.RtpConnectionAddressId = -1;
				if (link.RelayAddress.Length > 0)
				{
					this.RelayAddress = link.RelayAddress;
				}
				else
				{
					this.RelayAddress = link.DNSRelayAddress;
				}
			}
			else
			{
				this.RelayAddress = string.Empty;
				this.RtpConnectionAddressId = link.RtpConnectionAddressId;
			}
		}

		public void LoadConnectionData(GatewayMode gatewayMode, DeviceWanLink link, Int32 deviceID, Int32 channelNumber,
			Int32 sourceVoiceServiceID, Device otherGateway, RtpChannel ig330DestinationChannel)
		{
			// Clears the other two pages' values, so only the gateway page carries data.
			this.RtpConnectionAddressId= -1;
			this.RelayAddress= string.Empty;

			this.SetActivePage(this.GatewayDataView);

			this.ddlRegion.DataBind();
			// otherGateway must have a region; a null RegionId makes .Value throw.
			this.RegionId = otherGateway.RegionId.Value;

			// Gateways are listed only after the region is set, because PopulateGatewayList reads
			// RegionId.
			this.PopulateGatewayList( sourceVoiceServiceID, deviceID, channelNumber, link.LinkType );

			this.DestinationGatewayId= otherGateway.Id;

			// Runs after the gateway is selected, because the channel query and visibility depend
			// on that gateway.
			this.PopulateOrHideDestinationChannelList();

			if( ig330DestinationChannel != null )
			{
				this.DestinationChannelNumber= ig330DestinationChannel.ChannelNumber;
			}
		}


		public void LoadConnectionData( RtpLink rtpLink )
		{
			if( rtpLink is RtpLink_RtpConnectionAddress )
			{
				this.DestinationGatewayId= -1;

				this.SetActivePage(this.RtpConnectionAddressDataView);

				this.ddlRtpConnectionAddress.DataBind();

				this.RtpConnectionAddressId= (rtpLink as RtpLink_RtpConnectionAddress).AddressId;
			}
			else
			{
				throw new BadLogicException("Only RTP address connections supported.");
			}
		}

		// A cross-gateway IG330-to-iSeriesGateway recirculation connection has been created, and now
		// this destination gateway endpoint need to populate accordingly.
		public void LoadConnectionData(RtpLink rtpLink, RtpChannel ig330DestinationChannel)
		{
			if(rtpLink is RtpLink_GatewayToGateway)
			{
				this.RtpConnectionAddressId= -1;
				this.RelayAddress= string.Empty;

				this.SetActivePage(this.GatewayDataView);

				// The link joins two gateways; the one that isn't the selected device is the
				// destination.
				Int32 otherGatewayId = 
					((RtpLink_GatewayToGateway) rtpLink).GetOtherGatewayId(this.GetSelectedDeviceInfo().Id);

				Int32 otherGatewayRegionId= DevicesContentHelper.GetRegionId( otherGatewayId );

				this.ddlRegion.DataBind();
				this.RegionId= otherGatewayRegionId;

				// Passes -1 as the channel, so the gateway list is built as for a new connection.
				this.PopulateGatewayList( rtpLink.VoiceServiceId, this.GetSelectedDeviceInfo().Id, -1,
					rtpLink.WanLinkType );
				this.DestinationGatewayId = otherGatewayId;

				this.PopulateOrHideDestinationChannelList();

				if( ig330DestinationChannel != null )
				{
					this.DestinationChannelNumber = ig330DestinationChannel.ChannelNumber;
				}
			}
			else
			{
				throw new BadLogicException("Only iSeriesGateway connections supported.");
			}
		}

		/// <summary>
		/// The gateway list is filled for the chosen region and then left unselected (-1), which
		/// hides or disables the channel list. Non-gateway types only switch page and clear the
		/// address fields.
		/// </summary>
		public void InitialiseNewConnection( GatewayMode gatewayMode, WanLinkType connectionType, Int32 voiceServiceId )
		{
			this.RtpConnectionAddressId= -1;
			this.txtRelayAddress.Text= string.Empty;

			this.SetConnectionType(connectionType);

			if( connectionType == WanLinkType.iSeriesGateway || connectionType == WanLinkType.iSeriesReceiver )
			{
				this.ddlRegion.DataBind();

				this.PopulateGatewayList( voiceServiceId, this.GetSelectedDeviceInfo().Id, -1, connectionType );
				this.DestinationGatewayId= -1;

				this.PopulateOrHideDestinationChannelList();
			}
		}

		public void InitialiseNewConnectionForIG330( WanLinkType connectionType, Int32 voiceServiceId )
		{
			this.InitialiseNewConnection( GatewayMode.Unknown, connectionType, voiceServiceId );
		}

		/// <summary>
		/// A third-party link uses the RTP address page and rebinds its list. Relay uses the relay
		/// page, and every other type falls through to the gateway page.
		/// </summary>
		public void SetConnectionType(WanLinkType connectionType)
		{
			if( connectionType == WanLinkType.ThirdParty )
			{
				this.SetActivePage(this.RtpConnectionAddressDataView);

				this.ddlRtpConnectionAddress.DataBind();
			}
			else if( connectionType == WanLinkType.Relay )
			{
				this.SetActivePage(this.RelayAddressDataView);
			}
			else
			{
				// includes connectionType == WanLinkType.iSeriesGateway || connectionType == WanLinkType.iSeriesReceiver
				this.SetActivePage(this.GatewayDataView);
			}
		}

		public void SetRegionChangedHandler(RegionChangedEventHandler handler)
		{
			this.RegionChanged += handler;
		}

		public void SetRegionAjaxTargets(params Control[] ajaxTargets)
		{
			foreach( Control control in ajaxTargets )
			{
				WebCommon.AddAjaxSetting(this.ddlRegion, control);
			}
		}

		public void SetGatewayChangedHandler(EventHandler handler)
		{
			this.ddlGateway.SelectedIndexChanged += handler;
		}

		public void SetGatewayAjaxTargets(params Control[] ajaxTargets)
		{
			foreach( Control control in ajaxTargets )
			{
				WebCommon.AddAjaxSetting(this.ddlGateway, control);
			}
		}
		
		public void SetRelayAddressError(string error)
		{
			this.validRelayAddressError.IsValid = false;
			this.validRelayAddressError.ErrorMessage = error;
		}

		/// <summary>
		/// The error goes to the validator on the page now shown: the receiver error on the gateway
		/// page, and the address error otherwise.
		/// </summary>
		public void SetAddressError( string error )
		{
			if( this.DestinationDataViews.SelectedIndex == this.GatewayDataView.Index )
			{
				this.validReceiverError.IsValid= false;
				this.validReceiverError.ErrorMessage= error;
			}
			else
			{
				this.validAddressError.IsValid= false;
				this.validAddressError.ErrorMessage= error;
			}
		}
		#region WebForms Methods
		protected void Page_Init( object sender, EventArgs e)
		{
			// Makes the required-gateway validator treat the list's no-selection item as empty, so
			// leaving it unpicked fails validation.
			this.validRequiredGateway.InitialValue = this.ddlGateway.NoSelectionItemValue;
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// A region change refreshes the gateway error, links, gateway list and channel list,
			// and a gateway change refreshes the channel list and link.
			WebCommon.AddAjaxSetting(this.ddlRegion, this.validGatewayError, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(this.ddlRegion, this.urlRegion, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(this.ddlRegion, this.ddlGateway);
			WebCommon.AddAjaxSetting(this.ddlRegion, this.urlGateway, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(this.ddlRegion, this.ddlChannel);

			WebCommon.AddAjaxSetting(this.ddlGateway, this.ddlChannel);
			WebCommon.AddAjaxSetting(this.ddlGateway, this.urlGateway, LoadingPanelType.None);

			WebCommon.AddAjaxSetting(this.ddlRtpConnectionAddress, this.urlRtpConnection, LoadingPanelType.None);

			// The script gets the channel row's client ID and IG330's numeric type, so it can show
			// or hide the row on the client.
			WebCommon.RegisterClientScriptBlockFormat( DestinationDataEntry_ScriptBlockKey,
				"~/Scripts/DestinationDataEntry.js",
				this.trChannel.ClientID, (int) DeviceType.IG330);

			// When the source device is a DigitalMicroVoiceServer, the fieldset gets the local
			// resource text for source settings in place of the default.
			if( this.GetSelectedDeviceInfo().Type == DeviceType.DigitalMicroVoiceServer )
			{
				fsDestinationSettings.Text = GetLocalResourceObject("SourceSettingsFieldSetText").ToString();
			}
		}

		protected void sqlRegionList_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// The region parameter is set only when the source device has a region; otherwise it
			// keeps whatever value the data source supplies.
			if( this.GetSelectedDeviceInfo().RegionId.HasValue )
			{
				e.Command.Parameters["@SourceRegionID"].Value= this.GetSelectedDeviceInfo().RegionId.Value;
			}
		}

		protected void sqlChannel_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// Lists up to kMaxChannelNumber channels of the selected gateway, and the
			// configured-text marker is padded with spaces on both sides.
			e.Command.Parameters["@DeviceId"].Value= this.DestinationGatewayId;
			e.Command.Parameters["@MaxRtpChannels"].Value = IG330DeviceChannel.kMaxChannelNumber;
			e.Command.Parameters["@ConfiguredText"].Value= string.Format(" {0} ",
				this.GetLocalResourceObject("ConfiguredChannelText").ToString() );
		}
		#endregion

		protected void ddlRegion_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The parent is told first, then a startup script refreshes the channel row for the
			// gateway dropdown's current value.
			this.OnRegionChanged(new RegionChangedEventArgs(this.RegionId));

			// client side code to refresh the Destination Channel list, after the Destination Region changed
			// isn't the exact same as ddlGateway_SelectedIndexChanged client side code.
			WebCommon.RegisterClientStartupScript( DestinationGatewayChanged_StartupScriptKey,
				string.Format("DestinationGatewayChanged(document.getElementById('{0}'));", this.ddlGateway.ClientID));
		}


		protected void ddlGateway_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.PopulateOrHideDestinationChannelList();
		}

		#region CustomValidators
		protected void validAddress_ServerValidate(object sender, ServerValidateEventArgs e)
		{
			//IPv6 support is already enabled on in the validation group on the parent mode.
			//If we need to turn off IPv6 support for this validator because the the selected device
			//isn't capable of IPv6 support the validators changes within the inner templates will be overwritten.
			//Hence the override here.
			e.IsValid = NetworkAddress.ValidAddress(e.Value, AddressFamily.InterNetwork);
		}

		protected void SqlDS_Selecting_IP6Enabled(object sender, SqlDataSourceSelectingEventArgs e)
		{
			bool DevIP6Compatible = FirmwareCompatability.IsDeviceIP6Compatible(GetSelectedDeviceInfo().Type, GetSelectedDeviceInfo().FirmwareVersion);
			// && binds tighter than ?:, so this is (site IPv6 on AND device compatible) ? 1 : 0.
			// For example, site on and device incompatible gives 0.
			e.Command.Parameters["@AllowIP6"].Value = WebCommon.IPv6SupportEnabled() && DevIP6Compatible?1:0;
		}
		#endregion
	}
}
