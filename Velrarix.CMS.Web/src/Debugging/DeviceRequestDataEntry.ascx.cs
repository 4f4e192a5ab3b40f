/*
 * Detail form for a device request: LoadData takes the compressed request bytes from the page and
 * shows the decompressed XML.
 */
using System;
using System.Web.UI.WebControls;

using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Debugging
{
    public class DeviceRequestDataEntry : System.Web.UI.UserControl
    {
        #region Declarations

        protected Label lblRequest;
        protected CMSXml xmlRequest;

        #endregion // Declarations

        #region Methods

        public void LoadData(byte[] compressedXmlRequest)
        {
            string requestText = CompressionHelper.DecompressString(compressedXmlRequest);
            // An empty or null decompression result leaves the control's previous document in
            // place.
            if (!String.IsNullOrEmpty(requestText))
            {
                xmlRequest.DocumentContent = requestText;
            }
        }

        #endregion
    }
}
