using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public partial class RecordingDataEntry
    {
        /// <summary>
        /// lblCallLogging control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblCallLogging;

        /// <summary>
        /// ddlCallLogging control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCallLogging;

        /// <summary>
        /// urlCallLogging control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlCallLogging;

        /// <summary>
        /// CallLoggingList_SqlDS control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CallLoggingList_SqlDS;

        /// <summary>
        /// lblRecordingPolicy control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblRecordingPolicy;

        /// <summary>
        /// ddlRecording control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRecording;

        /// <summary>
        /// urlRecording control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlRecording;

        /// <summary>
        /// RecordingList_SqlDS control.
        /// </summary>
        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource RecordingList_SqlDS;
    }
}
