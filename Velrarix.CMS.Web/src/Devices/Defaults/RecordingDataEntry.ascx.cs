/*
 * Backs the recording tab of the device defaults page with call logging and device recording
 * dropdowns bound from SQL data sources. LoadData rebinds both lists and then selects the ids from
 * the defaults model. GetParams reads the selections back as recording parameters. PreRender
 * registers AJAX updates linking each dropdown to its link control.
 */
#region Using Directives

using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Devices.Defaults;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;

using Button           = Telerik.Web.UI.RadButton;

#pragma warning disable 0108

#endregion

namespace Velrarix.CMS.Web.Devices.Defaults
{
    public class RecordingDataEntry : UserControl
    {
        protected Label            lblCallLogging;
        protected CMSDropDownList  ddlCallLogging;
        protected CMSLink          urlCallLogging;
        protected CMSSqlDataSource CallLoggingList_SqlDS;
        protected Label            lblDeviceRecording;
        protected CMSDropDownList  ddlDeviceRecording;
        protected CMSLink          urlDeviceRecording;
        protected CMSSqlDataSource DeviceRecordingList_SqlDS;

        #region Public Properties

        /// <summary>
        /// Non-nullable, unlike the general tab's ids. The setter selects the item whose value
        /// equals the id's string form.
        /// </summary>
        public Int32    CallLoggingId
        {
            get { return ddlCallLogging.SelectedValueAsInt32; }
            set { ddlCallLogging.SelectedValue = value.ToString(); }
        }

        public Int32    DeviceRecordingId
        {
            get { return ddlDeviceRecording.SelectedValueAsInt32; }
            set { ddlDeviceRecording.SelectedValue = value.ToString(); }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Rebinding before selecting matches the model ids against freshly loaded list items.
        /// </summary>
        public void LoadData(DeviceDefaultsModel data)
        {
            RebindDataLists();

            CallLoggingId     = data.CallLoggingId;
            DeviceRecordingId = data.RecordingId;
        }

        public RecordingParams GetParams()
        {
            return new RecordingParams(CallLoggingId, DeviceRecordingId);
        }

        #endregion

        #region Private Methods

        private void RebindDataLists()
        {
            ddlCallLogging.DataBind();
            ddlDeviceRecording.DataBind();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Registered during PreRender on every request, pairing each dropdown with its link.
        /// </summary>
        protected void Page_PreRender(Object sender, EventArgs e)
        {
            // Ajaxify the Change buttons
            WebCommon.AddAjaxSetting(ddlCallLogging    , urlCallLogging , LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlDeviceRecording, urlDeviceRecording, LoadingPanelType.None);
        }
        #endregion
    }
}
