using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices
{
  /// <summary>
  /// Represents a recording stream port used to configure the device's port settings.
  /// </summary>
  public partial class RecordingStreamPortOverride : UserControl
  {
    #region Constants/Statics
    private const string RowVersion_ViewStateKey = "RowVersion";
    #endregion

    #region Properties
    /// <summary>
    /// RowVersion of the recording stream this control displays.
    /// </summary>
    /// <remarks>
    /// The RowVersion is viewstate persisted.
    /// </remarks>
    public byte[] RowVersion
    {
      // Stays null until set; the cast throws if ViewState holds something other than a byte
      // array.
      get { return (byte[])ViewState[RowVersion_ViewStateKey]; }
      set { ViewState[RowVersion_ViewStateKey] = value; }
    }

    public bool PortNumberReadOnly { set { txtPort.ReadOnly = value; } }
    public bool SecondaryPortNumberReadOnly { set { txtSecondaryPort.ReadOnly = value; } }

    /// <summary>
    /// Get/Set the PortNumber.
    /// </summary>
    /// <value>Int32 value representing the PortNumber state. If not specified, this will return null.</value>
    public int? PortNumber
    {
      get
      {        
        // Empty text gives null; non-numeric text makes int.Parse throw, so read this only after
        // the validators have passed.
        return string.IsNullOrEmpty(txtPort.Text) ? null : (int?)int.Parse(txtPort.Text);
      }
      set
      {
        // -1 is treated like null and clears the box, so callers can pass either for "no port".
        if (value == null || value == -1)
        {
          txtPort.Text = string.Empty;
        }
        else
        {
          txtPort.Text = value.ToString();
        }
      }
    }

    /// <summary>
    /// Get/Set the Secondary Port Number
    /// </summary>
    /// <value>
    /// If value is negative one, the control will be cleared.
    /// </value>
    public int? SecondaryPortNumber
    {
      get
      {
        // Same parsing rule as PortNumber: empty is null, anything else must parse as an int.
        return string.IsNullOrEmpty(txtSecondaryPort.Text) ? null : (int?)int.Parse(txtSecondaryPort.Text);
      }
      set
      {
        if (value == null || value == -1)
        {
          txtSecondaryPort.Text = string.Empty;
        }
        else
        {
          txtSecondaryPort.Text = value.ToString();
        }
      }
    }

    /// <summary>
    /// Gets or Sets the RecordingStream's Stream Number.
    /// </summary>
    public byte StreamNumber
    {
      get
      {
        // Throws if the label was never set, since an empty string does not parse as a byte.
        return byte.Parse(lblStreamNumber.Text);
      }
      set
      {
        lblStreamNumber.Text = value.ToString();
      }
    }
    #endregion

    #region Event Methods

    /// <summary>
    /// Overrides Control.OnInit(EventArgs) and handles the RecordingStreamPortOverride init event.
    /// </summary>
    /// <param name="e">EventArgs.</param>
    protected override void OnInit(EventArgs e)
    {
      // Allowed ports run from 1024 to 65534, so a port such as 80 or 65535 fails validation.
      validRangePort.MinimumValue = 1024.ToString();
      validRangePort.MaximumValue = 65534.ToString();
      validRangePort.ErrorMessage = Constants.InvalidPortMessage.ToString();

      // Both ports share the same range and message, so a change to one range usually belongs in
      // the other too.
      validRangeSecondaryPort.MinimumValue = 1024.ToString();
      validRangeSecondaryPort.MaximumValue = 65534.ToString();
      validRangeSecondaryPort.ErrorMessage = Constants.InvalidPortMessage.ToString();

      base.OnInit(e);
    }

    #endregion
  }
}
