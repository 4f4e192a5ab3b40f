using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Regions
{
  /// <summary>
  /// Regions DataEntryControl.
  /// </summary>
  public partial class RegionsGeneralDataEntry : System.Web.UI.UserControl
  {
    /// <summary>
    /// Never null-checked here; Page_PreRender invokes it, so the host must assign
    /// IsSB534NSystemControllerMethod before the control prerenders.
    /// </summary>
    private GetBooleanDelegate IsSB534NSystemController;

    #region Properties
    /// <summary>
    /// Sets a method that will returns true if the current region is the System Controller.
    /// </summary>
    public GetBooleanDelegate IsSB534NSystemControllerMethod
    {
      set { IsSB534NSystemController = value; }
    }

    /// <summary>
    /// Gets or sets the name of the region.
    /// </summary>
    public string RegionName
    {
      get { return this.txtRegionName.Text; }
      private set { this.txtRegionName.Text = value; }
    }

    /// <summary>
    /// Gets or sets the status of the domain checking checkbox.
    /// </summary>
    /// <value>The status of the domain checking checkbox.</value>
    public bool DomainChecking
    {
      get { return this.chkDomainChecking.Checked; }
      private set { this.chkDomainChecking.Checked = value; }
    }

    /// <summary>
    /// Gets or sets the status of the peer to peer priority checkbox.
    /// </summary>
    /// <value>The status of the peer to peer priority checkbox.</value>
    public bool P2PPriority
    {
      get { return this.chkP2PPriority.Checked; }
      private set { this.chkP2PPriority.Checked = value; }
    }

    public bool IGMPAutoLeave
    {
      get { return this.chkIGMPAutoLeave.Checked; }
      private set { this.chkIGMPAutoLeave.Checked = value; }
    }

    public bool IntercomDMVS
    {
      get { return this.chkIntercomDMVS.Checked; }
      private set { this.chkIntercomDMVS.Checked = value; }
    }

    public string IntercomDMVSClientID
    {
      get { return this.chkIntercomDMVS.ClientID; }
    }
    #endregion

    #region Event Handling Methods
    #region RegionsGeneralDataEntry
    protected void Page_Init(object sender, System.EventArgs e)
    {
      // Tie the text box limit to the Name column's declared length so the entered name always
      // fits the column.
      this.txtRegionName.MaxLength = DataColumnAttribute.GetLength(typeof(Region), "Name");
    }

    protected void Page_PreRender(object sender, System.EventArgs e)
    {
      // Both rows are hidden for the System Controller region; for any other region they show, so
      // the two options can only be edited off the System Controller.
      trIGMPAutoLeave.Visible = trIntercomDMVS.Visible = !IsSB534NSystemController();
    }
    #endregion
    #endregion

    #region Business Logic Methods
    /// <summary>
    /// Resets the controls for new data.
    /// </summary>
    public void ResetData()
    {
      this.RegionName = string.Empty;
      // Each default comes back as a string, so bool.Parse throws if a declared default is not
      // "True" or "False" in any letter case.
      DomainChecking = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(Region), "DomainChecking"));
      P2PPriority = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(Region), "P2PPriority"));
      IGMPAutoLeave = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(Region), "IGMPAutoLeave"));
      IntercomDMVS = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(Region), "IntercomDMVS"));
    }

    /// <summary>
    /// Sets the region.
    /// </summary>
    /// <param name="region">The region data.</param>
    public void SetData(Region region)
    {
      // Expects a non-null region; region.Name is read without a check.
      this.RegionName = region.Name;
      DomainChecking = region.DomainChecking;
      P2PPriority = region.P2PPriority;
      IGMPAutoLeave = region.IGMPAutoLeave;
      IntercomDMVS = region.IntercomDMVS;
    }
    #endregion
  }
}
