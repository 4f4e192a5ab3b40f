/*
 * Ties the page's call-logging and recording-policy controls to CloudBaseService properties, one
 * label, drop-down and link per property, then hands the base class's related IDs to
 * MergeRelatedControlIDs for the returned list.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public partial class RecordingDataEntry : Velrarix.CMS.Web.DataEntry
    {
        public override string[] RelatedControlIDs()
        {
            // Clears before adding, so each call rebuilds the list rather than appending to
            // earlier entries.
            RelatedControlIDs_Clear();

            // Each entry pairs a control ID with a type name and property; these three share
            // CallLogging.
            RelatedControlIDs_Add("lblCallLogging", "Velrarix.CMS.Common.CloudBaseService", "CallLogging");
            RelatedControlIDs_Add("ddlCallLogging", "Velrarix.CMS.Common.CloudBaseService", "CallLogging");
            RelatedControlIDs_Add("urlCallLogging", "Velrarix.CMS.Common.CloudBaseService", "CallLogging");
            // The label's ID says RecordingPolicy while the drop-down and link use Recording, but
            // all three map to RecordingPolicy.
            RelatedControlIDs_Add("lblRecordingPolicy", "Velrarix.CMS.Common.CloudBaseService", "RecordingPolicy");
            RelatedControlIDs_Add("ddlRecording", "Velrarix.CMS.Common.CloudBaseService", "RecordingPolicy");
            RelatedControlIDs_Add("urlRecording", "Velrarix.CMS.Common.CloudBaseService", "RecordingPolicy");

            return MergeRelatedControlIDs(base.RelatedControlIDs());
        }
    }
}
