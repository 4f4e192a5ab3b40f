/*
 * A dual-value list of file server addresses whose item values are "id,protocol"; SelectedProtocol
 * parses the protocol half and throws InvalidSelectionException when it is null or empty.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using System.Collections.ObjectModel;

namespace Velrarix.CMS.Web.Controls
{
    public class FileServerAddressDropDownList : CMSDualValueDropDownList
    {
        public DeviceFileTransferProtocol SelectedProtocol
        {
            get
            {
                string protocolValue = GetSubValueFromItemValue(SelectedValue, 1);
                if (string.IsNullOrEmpty(protocolValue)) 
                {
                    throw new InvalidSelectionException();
                }

                return (DeviceFileTransferProtocol)int.Parse(protocolValue);
            }
        }

        public void PopulateList(ReadOnlyCollection<FileServerAddressLite> servers)
        {
            // Clears first so each call replaces the items; e.g. ID 5 with protocol value 2
            // becomes "5,2" under the full server address text.
            Items.Clear();

            foreach (FileServerAddressLite faLite in servers)
            {
                string valueSB = string.Format("{0},{1}", faLite.ID, (int)faLite.FileServerProtocol);
                AddItem(faLite.FullServerAddress, valueSB);
            }
        }
    }
}
