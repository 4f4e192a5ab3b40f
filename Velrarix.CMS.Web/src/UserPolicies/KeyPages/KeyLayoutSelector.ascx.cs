/*
 * Drives a drop-down from which a key layout, a user or a user template can be picked; each item's
 * value encodes the record id and record type as "id,type". PopulateKeyLayoutsList builds the list
 * from three queries, adding the template section only when SB534NIntegration.IsIntegrated() is
 * false. It then restores the last committed selection or the system default. That committed value
 * lives in view state, so the selection handler raises KeyLayoutChanged only when the value really
 * changed. Before rendering, a link to the turret layout page is shown for users and templates and
 * hidden for anything else.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    /// <summary>
    /// Carries the new selection to KeyLayoutChanged subscribers; RecordId is null when no real
    /// item is chosen.
    /// </summary>
    public class KeyLayoutChangedEventArgs
    {
        public int? RecordId = null;                                    // initialised in the constructor
        public CMSRecordType RecordType = CMSRecordType.None;      // initialised in the constructor

        public KeyLayoutChangedEventArgs(int? recordId, CMSRecordType recordType)
        {
            this.RecordId = recordId;
            this.RecordType = recordType;
        }
    }

    /// <summary>
    /// One drop-down item: Id holds the composite "id,type" value and Name holds the display text.
    /// </summary>
    public class KeyLayoutRecord
    {
        public string Id;
        public string Name;

        public KeyLayoutRecord(string id, string name)
        {
            this.Id = id;
            this.Name = name;
        }
    }
    public partial class KeyLayoutSelector : System.Web.UI.UserControl
    {
        #region Constants

        private const string SavedKeyLayoutSelectionValue_ViewStateKey = "SavedKeyLayoutSelectionValue";

        #endregion

        #region Public Events 

        public event KeyLayoutChangedEventHandler KeyLayoutChanged;
        /// <summary>
        /// Raises KeyLayoutChanged only when at least one handler is attached.
        /// </summary>
        protected virtual void OnKeyLayoutChanged(KeyLayoutChangedEventArgs e)
        {
            if (KeyLayoutChanged != null)
                KeyLayoutChanged(this, e);
        }

        #endregion 

        #region Properties

        /// <summary>
        /// Header and placeholder items carry id -1, which is turned into null here.
        /// </summary>
        public int? SelectedId
        {
            get
            {
                return ddlKeyLayouts.SelectedId != -1 ? ddlKeyLayouts.SelectedId : (int?)null;
            }
        }

        public CMSRecordType SelectedRecordType
        {
            get
            {
                return ddlKeyLayouts.SelectedRecordType;
            }
        }

        #endregion

        #region Private Properties



        /// <summary>
        /// The value last committed as the selection, compared on each SelectedIndexChanged to
        /// decide whether anything changed; it is empty until first saved.
        /// </summary>
        private string SavedKeyLayoutSelectionValue
        {
            get
            {
                if (ViewState[KeyLayoutSelector.SavedKeyLayoutSelectionValue_ViewStateKey] == null)
                {
                    return String.Empty;
                }
                else
                {
                    return ViewState[KeyLayoutSelector.SavedKeyLayoutSelectionValue_ViewStateKey].ToString();
                }
            }
            set
            {
                ViewState[KeyLayoutSelector.SavedKeyLayoutSelectionValue_ViewStateKey] = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Registers each target to be refreshed by Ajax when the drop-down posts back.
        /// </summary>
        public void ConfigureAjaxSettings(List<AjaxSettingTarget> controlsToUpdate)
        {
            foreach (AjaxSettingTarget ajaxSetting in controlsToUpdate)
            {
                WebCommon.AddAjaxSetting(ddlKeyLayouts, ajaxSetting.ControlToUpdate, ajaxSetting.LoadingPanelType);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Selects the system preference DefaultKeyLayoutID as a KeyLayout item and commits it as
        /// the saved value, so later change checks compare against it.
        /// </summary>
        private void SelectDefaultKeyLayout()
        {
            using (Settings settings = new Settings())
            {
                Velrarix.CMS.BusinessModel.SystemPreferences sysPrefs = settings.GetSystemConfigurationDomain().LoadPreferences();
                
                ddlKeyLayouts.SetSelectedItem(sysPrefs.DefaultKeyLayoutID, CMSRecordType.KeyLayout);
                SavedKeyLayoutSelectionValue = ddlKeyLayouts.SelectedValue;
            }
        }

        List<KeyLayoutRecord> ListKeyLayouts()
        {
            List<KeyLayoutRecord> keyLayouts = new List<KeyLayoutRecord>();

            //  Load Key Layouts
            DataTable dataTable = SqlHelper.ExecuteQueryCommand("SELECT [ID], [Name] FROM [KeyLayout] ORDER BY [Name]");

            // The section header has id -1 and type None, which SelectedId turns into null and the
            // change handler treats as a reset to the default.
            keyLayouts.Add(new KeyLayoutRecord(String.Format("{0},{1}", -1, (int)CMSRecordType.None), CMSDropDownList.FormatHeaderText(GetLocalResourceObject("KeyLayoutsHeaderText").ToString())));

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Names are prefixed with a non-breaking space so the entries render indented
                // under their header.
                keyLayouts.Add(new KeyLayoutRecord(String.Format("{0},{1}", (int)dataRow["ID"], (int)CMSRecordType.KeyLayout), String.Format("\u00A0{0}", dataRow["Name"].ToString())));
            }

            // With no layouts this section still appears, holding a -1/None placeholder; the user
            // and template sections are left out when empty.
            if (dataTable.Rows.Count == 0)
            {
                keyLayouts.Add(new KeyLayoutRecord(String.Format("{0},{1}", -1, (int)CMSRecordType.None), String.Format("\u00A0{0}", Resources.iManager.NoEntriesText)));
            }

            return keyLayouts;
        }

        List<KeyLayoutRecord> ListUsers()
        {
            List<KeyLayoutRecord> keyLayouts = new List<KeyLayoutRecord>();

            DataTable dataTable = SqlHelper.ExecuteQueryCommand("SELECT [ID], [Name] FROM [User] WHERE [IsTemplate] = 0 ORDER BY [Name]");
            
            // Users come from rows with IsTemplate = 0; an empty result adds nothing, not even the
            // header.
            if (dataTable.Rows.Count > 0)
            {
                keyLayouts.Add(new KeyLayoutRecord(String.Format("{0},{1}", -1, (int)CMSRecordType.None), CMSDropDownList.FormatHeaderText(GetLocalResourceObject("UsersHeaderText").ToString())));

                foreach (DataRow dataRow in dataTable.Rows)
                {
                    keyLayouts.Add(new KeyLayoutRecord(String.Format("{0},{1}", (int)dataRow["ID"], (int)CMSRecordType.User), String.Format("\u00A0{0}", dataRow["Name"].ToString())));
                }
            }

            return keyLayouts;
        }

        List<KeyLayoutRecord> ListUserTemplates()
        {
            List<KeyLayoutRecord> keyLayouts = new List<KeyLayoutRecord>();

            // Same shape as ListUsers, but for rows with IsTemplate = 1, typed UserTemplate.
            DataTable dataTable = SqlHelper.ExecuteQueryCommand("SELECT [ID], [Name] FROM [User] WHERE [IsTemplate] = 1 ORDER BY [Name]");
            if (dataTable.Rows.Count > 0)
            {
                keyLayouts.Add(new KeyLayoutRecord(String.Format("{0},{1}", -1, (int)CMSRecordType.None), CMSDropDownList.FormatHeaderText(GetLocalResourceObject("TemplatesHeaderText").ToString())));

                foreach (DataRow dataRow in dataTable.Rows)
                {
                    keyLayouts.Add(new KeyLayoutRecord(String.Format("{0},{1}", (int)dataRow["ID"], (int)CMSRecordType.UserTemplate), String.Format("\u00A0{0}", dataRow["Name"].ToString())));
                }
            }
            
            return keyLayouts;
        }

        /// <summary>
        /// Populates the drop down control containing key layout definitions.
        /// </summary>
        /// <param name="forceRepopulation">Indicates whether the list should be repopulated</param>
        /// <remarks>
        /// This method is called from page_load to init the list of key layouts, 
        /// and externally from the parent page if the list needs to be reloaded 
        /// and displayed prefilled with the previous selection value.
        /// </remarks>
        public void PopulateKeyLayoutsList(bool forceRepopulation)
        {
            // The queries run only when the list is empty or a reload is forced, so a call with
            // false does nothing once the list holds items.
            if (ddlKeyLayouts.Items.Count == 0 || forceRepopulation)
            {
                ddlKeyLayouts.Items.Clear();

                //  Initialise List of Key Layouts
                List<KeyLayoutRecord> keyLayoutRecords = ListKeyLayouts();
                keyLayoutRecords.AddRange(ListUsers());

                // User templates are offered only when SB534NIntegration.IsIntegrated() returns
                // false.
                if (!SB534NIntegration.IsIntegrated())
                {
                    keyLayoutRecords.AddRange(ListUserTemplates());
                }
                
                foreach(KeyLayoutRecord keyLayoutRecord in keyLayoutRecords)
                {
                    ddlKeyLayouts.AddItem(keyLayoutRecord.Name, keyLayoutRecord.Id);
                }

                // An empty saved value means no selection has been committed yet, so the system
                // default is used.
                if (SavedKeyLayoutSelectionValue == String.Empty)
                {
                    SelectDefaultKeyLayout();
                }
                else
                {
                    // Restores the previous selection after a rebuild; if that value is no longer
                    // in the list, the setter throws ArgumentOutOfRangeException and the default
                    // is selected instead.
                    try
                    {
                        ddlKeyLayouts.SelectedValue = SavedKeyLayoutSelectionValue;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        SelectDefaultKeyLayout();
                    }       
                }
            }
        }

        #endregion

        #region Event Handlers

        protected void ddlKeyLayouts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares against the committed value, so a postback that leaves the value unchanged
            // raises no event.
            if (SavedKeyLayoutSelectionValue != ddlKeyLayouts.SelectedValue)
            {
                // Picking a header or placeholder (type None) replaces the selection with the
                // system default. The event then reports the default's id and the KeyLayout type,
                // even when that equals the value committed before.
                if (SelectedRecordType == CMSRecordType.None)
                {
                    //  Reload selection from Default
                    SelectDefaultKeyLayout();
                }

                //  Lock in the new key layout selection
                OnKeyLayoutChanged(new KeyLayoutChangedEventArgs(this.SelectedId, this.SelectedRecordType));

                // Committed after subscribers have run; on the reset path the default was already
                // saved, and this stores the same value again.
                SavedKeyLayoutSelectionValue = ddlKeyLayouts.SelectedValue;
            }
        }

        /// <summary>
        /// Passes false so an existing list is kept; a parent page calls with true to rebuild it.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //  Initialise list of key layouts
            PopulateKeyLayoutsList(false);
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            switch (SelectedRecordType)
            {
                case CMSRecordType.User:
                case CMSRecordType.UserTemplate:

                    //  If item is a user or template, publish a link to the Turret Layout page
                    urlKeyLayoutSelector.Style["display"] = "";
                    // SelectedId.Value is not null here, because only -1 items, typed None, map to
                    // null; the last argument is true only for templates.
                    urlKeyLayoutSelector.ConfigureAsGotoUserTurretLayout(this.SelectedId.Value, 1, SelectedRecordType == CMSRecordType.UserTemplate);

                    break;

                case CMSRecordType.KeyLayout:
                // Key layouts and any other type, including None, hide the link.
                default:

                    //  Do not display a link to the Turret Layout page
                    urlKeyLayoutSelector.Style["display"] = "none";

                    break;
            }
        }

        #endregion
    }
}
