/*
 * Declares the server controls of a user control: three label and drop-down pairs and one label
 * and checkbox pair, which ASP.NET fills from markup controls with matching IDs.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users.SpeakerChannels
{
    public partial class ARDChannelSettings : System.Web.UI.UserControl
    {
        #region Controls
        protected Label lblDuration;
        protected CMSDropDownList ddlDuration;
        protected Label lblVolume;
        protected CMSDropDownList ddlVolume;
        protected Label lblTone;
        protected CMSDropDownList ddlTone;
        protected Label lblOnSpeaker;
        /// <summary>
        /// A checkbox rather than a list, so this setting holds only an on or off choice.
        /// </summary>
        protected CMSCheckBox chkOnSpeaker;
        #endregion
    }
}
