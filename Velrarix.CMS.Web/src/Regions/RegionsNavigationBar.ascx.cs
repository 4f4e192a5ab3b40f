using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Regions
{
  /// <summary>
  /// Regions Navigation Bar Control.
  /// </summary>
  public partial class RegionsNavigationBar : System.Web.UI.UserControl
  {
    #region Enumerator
    /// <summary>
    /// Buttons that can be "active" (i.e., pressed down) on the Navigation Bar.
    /// </summary>
    public enum ButtonType
    {
      /// <summary>
      /// The Regions button.
      /// </summary>
      Regions,
      /// <summary>
      /// The Voice Services button.
      /// </summary>
      VoiceServices,
      /// <summary>
      /// The WebRTC Gateways button.
      /// </summary>
      WebRTCGateways
    }
    #endregion

    #region Properties
    /// <summary>
    /// Gets the Navigation Bar Control for this instance.
    /// </summary>
    /// <value>The Navigation Bar Control.</value>
    public NavigationBarControl NavigationBar
    {
      get { return this.RegionsNavBar; }
    }

    /// <summary>
    /// Sets which button is the active button.
    /// </summary>
    /// <value>The active button.</value>
    public ButtonType ActiveButton
    {
      set
      {
        switch (value)
        {
          // Values outside the enum change nothing.
          default:
            return;
          // Only the Regions case also calls DisableAllButtons, and it runs after the button is
          // marked active.
          case ButtonType.Regions:
            this.RegionsButton.Active = true;
            this.NavigationBar.DisableAllButtons();
            return;
          case ButtonType.VoiceServices:
            this.VoiceServicesButton.Active = true;
            return;
          case ButtonType.WebRTCGateways:
            this.WebRTCGatewaysButton.Active = true;
            return;
        }
      }
    }

    /// <summary>
    /// Sets whether the current region is the System Controller.
    /// </summary>
    /// <value>True, the current region is the System Controller.</value>
    public bool RegionIsSystemController
    {
      // Both region-specific buttons are tied to this flag: they are turned off for the System
      // Controller and back on otherwise, whatever EnableButton set earlier.
      set
      {
        if (value)
        {
          this.VoiceServicesButton.Enabled = false;
          this.WebRTCGatewaysButton.Enabled = false;
        }
        else
        {
          this.VoiceServicesButton.Enabled = true;
          this.WebRTCGatewaysButton.Enabled = true;
        }
      }
    }
    #endregion

    #region Business Logic Methods

    /// <summary>
    /// Enables or disables the buttons in the navigation bar.
    /// </summary>
    /// <param name="btnType">The button that is to be enabled or disabled.</param>
    /// <param name="enable">
    /// True, the control should be enabled; False, the control should be disabled.  
    /// </param>
    public void EnableButton(ButtonType btnType, bool enable)
    {
      switch (btnType)
      {
        // Values outside the enum are ignored.
        default:
          break;
        case ButtonType.Regions:
          this.RegionsButton.Enabled = enable;
          break;
        case ButtonType.VoiceServices:
          this.VoiceServicesButton.Enabled = enable;
          break;
        case ButtonType.WebRTCGateways:
          this.WebRTCGatewaysButton.Enabled = enable;
          break;
      }
    }

    #endregion
  }
}
