/*
 * Shows, for one device type, how many devices are affected and an editable firmware filename that
 * the user must fill in. The host calls InitialiseFilenameEntry to fill the labels, the default
 * filename and the validator message, sets DeviceCount to show the count, and reads Filename back
 * after postback.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Devices
{
public partial class FirmwareDownloadDataEntry : System.Web.UI.UserControl
{
    private DeviceType _associatedDeviceType;
    /// <summary>
    /// A plain field, so its value does not carry over from one request to the next.
    /// </summary>
    private int _deviceCount;

    #region Controllers
    protected System.Web.UI.WebControls.Label lblCount;
    protected Velrarix.CMS.Web.Controls.CMSTextBox txtCount;

    protected System.Web.UI.WebControls.Label lblFilename;
    protected Velrarix.CMS.Web.Controls.CMSTextBox txtFilename;

    protected System.Web.UI.WebControls.RequiredFieldValidator valRequiredFilename;
    #endregion

    
    #region Properties

    public BusinessModel.DeviceType AssociatedDeviceType
    {
        get { return _associatedDeviceType; }
        set {_associatedDeviceType = value ;}
    }
    public string Filename
    {
        get { return txtFilename.Text; }
    }
    public int DeviceCount
    {
        get { return _deviceCount; }
        set
        {
            // The setter keeps the field and the displayed count text in step.
            _deviceCount = value;
            txtCount.Text = _deviceCount.ToString();
        }
    }

    #endregion

    
    #region Members

    public void InitialiseFilenameEntry(DeviceType dType, FirmwareDefaultsModel fwDefaults)
    {
        _associatedDeviceType = dType;

        // Filling the controls only on the first load keeps a filename the user edited from being
        // overwritten on postback.
        if (!IsPostBack)
        {
        lblCount.Text = string.Format(this.GetLocalResourceObject("CountText").ToString(), UIDescriptionAttribute.GetString(dType));
        lblFilename.Text = UIDescriptionAttribute.GetString(dType) + " " + this.GetLocalResourceObject("FilenameText").ToString();

        txtFilename.Text = fwDefaults.GetFilenameByDeviceType(dType);
        // Falls back to the type's default filename format when the defaults hold no filename, or
        // an empty one, for this type.
        if (string.IsNullOrEmpty(txtFilename.Text))
        {
            txtFilename.Text = FirmwareDefaultsModel.GetFirmwareFilenameDefaultFormat(dType);
        }

        valRequiredFilename.ErrorMessage = string.Format(Resources.Error.FirmwareDownloadFilenameRequired, UIDescriptionAttribute.GetString(dType));
        }
    }

    #endregion

    #region Events

    protected override void OnLoad(EventArgs e)
    {
        // Set on every load, so the text box always limits input to the device model's firmware
        // filename length.
        txtFilename.MaxLength = BusinessModel.Device.MaxFirmwareFilenameLength;

        base.OnLoad(e);
    }

    #endregion   

    #region Button Clicks

    #endregion

}
}
