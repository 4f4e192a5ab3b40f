/*
 * A SIP user control whose only member of its own overrides ResourcesFolder to return a fixed
 * application-relative path.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SIP
{
    public partial class PbxsOutboundDataEntry : SIPUserControl
    {

        #region " Public properties "

        /// <summary>
        /// Name of the folder for resources
        /// </summary>
        public override string ResourcesFolder
        {
            get
            {
                // The leading ~ is ASP.NET's application-root marker, and the value is a constant,
                // so every instance returns the same folder.
                return "~/Root/SIP/PbxsOutboundDataEntry";
            }
        }

        #endregion
    }
}
