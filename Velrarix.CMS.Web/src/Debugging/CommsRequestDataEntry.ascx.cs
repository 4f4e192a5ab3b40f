/*
 * Shows one comms request and its response as XML documents in a detail form; CommsRequests calls
 * LoadData with already decompressed text whenever exactly one grid row is selected.
 */
using System.Web.UI.WebControls;

using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Debugging
{
    public class CommsRequestDataEntry : System.Web.UI.UserControl
    {
        #region Declarations

        protected Label lblRequest;
        protected Label lblResponse;
        protected CMSXml xmlRequest;
        protected CMSXml xmlResponse;

        #endregion // Declarations

        #region Methods

        public void LoadData(string request, string response)
        {
            xmlRequest.DocumentContent = request;
            xmlResponse.DocumentContent = response;
        }

        #endregion
    }
}
