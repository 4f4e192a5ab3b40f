using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPagingControls
    {
        protected Label lblSpeakerPage;

        protected CMSDropDownList ddlSpeakerPage;

        protected FormButton btnEditSpeakerPage;
    }
}
