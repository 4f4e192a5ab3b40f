using System;
using System.Net;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Regions
{
  /// <summary>
  /// Region Link DataEntryControl.
  /// </summary>
  public partial class RegionLinksDataEntry : System.Web.UI.UserControl
  {
    #region Properties

    /// <summary>
    /// Sets the Name.
    /// </summary>
    /// <value>The Name.</value>
    private string Name
    {
      set { this.txtName.Text = value; }
    }

    /// <summary>
    /// Sets the Master Region Name.
    /// </summary>
    /// <value>The Master Region Name.</value>
    private int Region1Id
    {
      // Shows the region's name looked up by ID, not the ID.
      set { this.txtRegion1.Text = SqlHelper.GetRecordName(Common.CMSRecordType.Region, value); }
    }

    /// <summary>
    /// Sets the Slave Region Name.
    /// </summary>
    /// <value>The Slave Region Name.</value>
    private int Region2Id
    {
      set { this.txtRegion2.Text = SqlHelper.GetRecordName(Common.CMSRecordType.Region, value); }
    }

    /// <summary>
    /// Sets the SB534N Group ID.
    /// </summary>
    /// <value>The SB534N Group ID.</value>
    private int SB534N_GID
    {
      set { this.txtGID.Text = value.ToString(); }
    }

    /// <summary>
    /// Gets or sets the local multicast address.
    /// </summary>
    /// <value>The local multicast address.</value>
    public IPAddress MulticastAddress
    {
      // An empty box gives null. Any other text must parse as an IP address, or IPAddress.Parse
      // throws.
      get { return (this.txtMulticastAddress.Text == string.Empty) ? null : IPAddress.Parse(this.txtMulticastAddress.Text); }
      private set { this.txtMulticastAddress.Text = (value == null) ? string.Empty : value.ToString(); }
    }

    /// <summary>
    /// Sets the local multicast address custom validator error.
    /// </summary>
    /// <value>The local multicast address custom validator error.</value>
    public string MulticastAddressError
    {
      set { this.txtMulticastAddress.SetCustomValidatorError(value); }
    }

    /// <summary>
    /// Gets or sets the multicast port for the master region.
    /// </summary>
    /// <value>The multicast port for the master region.</value>
    public int MulticastPort
    {
      // int.Parse throws on empty or non-numeric text, so it needs the page validators to pass
      // first, as ApplyButton_Click checks with IsValid.
      get { return int.Parse(this.txtMulticastPort.Text); }
      private set { this.txtMulticastPort.Text = value.ToString(); }
    }

    /// <summary>
    /// Sets the name of the gateway.
    /// </summary>
    /// <value>The name of the gateway.</value>
    private string GatewayName
    {
      set { this.txtGateway.Text = value; }
    }

    /// <summary>
    /// Sets the gateway channel identifier.
    /// </summary>
    /// <value>The gateway channel identifier.</value>
    private string GatewayChannel
    {
      set { this.txtGatewayChannel.Text = value; }
    }
    #endregion

    #region Business Logic

    public void LoadData(Tuple<string, string> gateway, RegionLink regionLink)
    {
      // Gateway mode: gateway rows are shown and multicast rows hidden, so address and port are
      // not edited.
      LoadGateway(gateway);
      LoadRegionLink(regionLink);
      ShowGateway(true);
      ShowMulitcast(false);
    }

    /// <summary>
    /// Multicast mode: gateway rows are hidden and the address and port rows shown.
    /// </summary>
    public void LoadData(RegionLink regionLink)
    {      
      LoadRegionLink(regionLink);
      ShowGateway(false);
      ShowMulitcast(true);
    }

    private void LoadGateway(Tuple<string, string> gateway)
    {
      // Item1 is the device name and Item2 the channel group number, as built in
      // RegionLinks.CreateGatewayInfo.
      GatewayName = gateway.Item1;
      GatewayChannel = gateway.Item2;
    }

    private void LoadRegionLink(RegionLink regionLink)
    {
      // A null link leaves the fields as they were; only the row visibility changes.
      if (regionLink != null)
      {
        Name = regionLink.Name;
        Region1Id = regionLink.Region1Id;
        Region2Id = regionLink.Region2Id;
        SB534N_GID = regionLink.SB534N_GID;
        MulticastAddress = regionLink.Region1LocalAddress;
        MulticastPort = regionLink.Region1LocalPort;
      }
    }

    private void ShowGateway(bool show)
    {
      trGateway.Visible = show;
      trGatewayChannel.Visible = show;
    }

    private void ShowMulitcast(bool show)
    {
      trMulticastAddress.Visible = show;
      trPort.Visible = show;
    }

    #endregion
  }
}
