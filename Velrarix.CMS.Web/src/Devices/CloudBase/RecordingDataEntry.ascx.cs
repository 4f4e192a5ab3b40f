/*
 * Lets the user edit a collection's call logging and recording policy through two dropdowns.
 * LoadCollection binds both lists and then selects either the collection's own IDs or, when no
 * collection is given, the device defaults. UpdateCollectionParamValues writes the current
 * selections back, and PreRender links each dropdown to its link for Ajax refreshes.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public partial class RecordingDataEntry : UserControl
    {
        #region protected controls

        protected Label lblCallLogging;
        protected CMSDropDownList ddlCallLogging;
        protected CMSLink urlCallLogging;
        protected CMSSqlDataSource CallLoggingList_SqlDS;
        protected Label lblRecordingPolicy;
        protected CMSDropDownList ddlRecording;
        protected CMSLink urlRecording;
        protected CMSSqlDataSource RecordingList_SqlDS;

        #endregion
        #region private interface

        private int CallLoggingId
        {
            get { return ddlCallLogging.SelectedValueAsInt32; }
            set { ddlCallLogging.SelectedValue = value.ToString(); }
        }

        #endregion

        #region public interface

        public int RecordingId
        {
            get { return ddlRecording.SelectedValueAsInt32; }
            set { ddlRecording.SelectedValue = value.ToString(); }
        }

        #endregion
        #region public methods

        public void LoadCollection(CloudBaseCollection theCollection)
        {
            // Bind first so the items exist before the selected values are set.
            ddlCallLogging.DataBind();
            ddlRecording.DataBind();

            if (null != theCollection)
            {
                CallLoggingId = theCollection.CallLoggingId;
                RecordingId = theCollection.RecordingId;
                // An existing collection skips the defaults lookup entirely.
                return;
            }

            // For a new collection, the defaults come from the stored device defaults; the
            // settings object is disposed once both IDs have been read.
            using (RequestSettings settings = new RequestSettings())
            {
                var defaults = settings.GetDeviceDefaultsDomain().LoadDeviceDefaults();

                CallLoggingId = defaults.CallLoggingId;
                RecordingId = defaults.RecordingId;
            }
        }
        public void UpdateCollectionParamValues(ref CloudBaseCollectionParams collectionParams)
        {
            // Writes the selected IDs as ints into the caller's params.
            collectionParams.CallLoggingId = CallLoggingId;
            collectionParams.RecordingId = RecordingId;
        }

        #endregion

        #region event handlers

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // Changing either dropdown refreshes only its own link, without a loading panel.
            WebCommon.AddAjaxSetting(ddlCallLogging, urlCallLogging, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlRecording, urlRecording, LoadingPanelType.None);
        }

        #endregion
    }
}
