/*
 * Casts the selected value, parsed as an integer, to DeviceFileTransferProtocol; a value int.Parse
 * cannot read throws.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls
{
    public class DeviceFileTransferProtocolDropDownList : CMSDropDownList
    {
        public DeviceFileTransferProtocol SelectedDeviceFileTransferProtocol
        {
            get
            {
                return (DeviceFileTransferProtocol)int.Parse(SelectedValue);
            }            
        }
    }
}
