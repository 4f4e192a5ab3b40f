/*
 * Fills a file server drop-down with the addresses available for TFTP and, when the caller says
 * SFTP is supported, for SFTP too, sorted by server name. IPv6 addresses are included only when
 * both the site-wide setting and the caller's flag allow them.
 */
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Classes
{
    static class FileServerAddressDropDownListHelper
    {
        public static void PopulateDropDownList(FileServerAddressDropDownList ddlFileServer, bool sftpSupported, bool ip6Supported)
        {
            var addressList = new List<FileServerAddressLite>();
            // The non-short-circuit & still gives a logical AND, but both sides are evaluated, so
            // the site-wide IPv6 check always runs.
            var inculdeIPv6 = WebCommon.IPv6SupportEnabled() & ip6Supported;
            using (RequestSettings settings = new RequestSettings())
            {
                var fsdomain = settings.GetFileServerDomain();
                addressList.AddRange(fsdomain.ListAvailableFileServerAddresses(DeviceFileTransferProtocol.TFTP, inculdeIPv6));
                if (sftpSupported)
                {
                    addressList.AddRange(fsdomain.ListAvailableFileServerAddresses(DeviceFileTransferProtocol.SFTP, inculdeIPv6));                    
                }
                // Sorting happens after both protocol lists are merged. OrderBy is stable, so
                // within one server name the TFTP entries stay ahead of the SFTP ones.
                ddlFileServer.PopulateList(addressList.OrderBy(s => s.FileServerName).ToList().AsReadOnly());
            }
        }
    }
}
