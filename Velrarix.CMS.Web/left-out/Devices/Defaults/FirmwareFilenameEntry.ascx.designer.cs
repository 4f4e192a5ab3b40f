using System.Web.UI.WebControls;

using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class FirmwareFilenameEntry
    {
        /// <summary>
        /// Label showing the firmware filename caption.
        /// </summary>
        protected Label lblFirmwareFilename;

        /// <summary>
        /// Checkbox enabling the firmware filename entry (posts back on change).
        /// </summary>
        protected CMSCheckBox chkEnabled;

        /// <summary>
        /// Text box for the firmware filename, 290px wide.
        /// </summary>
        protected CMSTextBox txtFirmwareFilename;

        /// <summary>
        /// Validator checking the firmware filename against the firmware folders.
        /// </summary>
        protected CustomValidator validFirmwareFilename;

        /// <summary>
        /// Drop down list of file server addresses, 288px wide, with a no-selection item.
        /// </summary>
        protected FileServerAddressDropDownList ddlFileServer;
    }
}
