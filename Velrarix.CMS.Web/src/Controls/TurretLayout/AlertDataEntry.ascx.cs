/*
 * Edits a key's alert settings: an enable checkbox and a list of the user's alerts, each shown
 * with its one-based number, title and style text and tagged with a CSS class for that style.
 * Page_Load rebuilds the list for the user that the host supplies through GetUserIDMethod.
 * LoadDataControls, called afterwards, rebuilds it for a key entry and selects that entry's alert.
 * At PreRender the control can re-enable itself when GetAllowAlertOverridesMethod allows it. It
 * also adds client script that shows the alert row only while the box is checked, and gives the
 * closed list the look of its selected item.
 */
namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    using System;
    using System.Collections.ObjectModel;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common;

    public partial class AlertDataEntry : UserControl
    {
        private const string AlertEnabled_StartupScriptKey = "AlertEnabled";
        private const string SetStyleDropListInputStyle_StartupScriptKey = "SetAlertStyleDropListInputStyle";
        private const string StyleDropList_ScriptIncludeKey = "StyleDropList";

        /// <summary>
        /// The host sets this through GetUserIDMethod; it chooses whose alerts are listed when no
        /// key entry supplies a user.
        /// </summary>
        private GetNullableIntegerDelegate GetUserID; 
        protected GetBooleanDelegate GetAllowAlertOverrides;

        public GetNullableIntegerDelegate GetUserIDMethod
        {
            set
            {
                this.GetUserID = value;
            }
        }

        public GetBooleanDelegate GetAllowAlertOverridesMethod
        {
            private get
            {
                return this.GetAllowAlertOverrides;
            }
            set
            {
                this.GetAllowAlertOverrides = value;
            }
        }

        /// <summary>
        /// Yields null while no delegate has been set, and the alert list is then requested for a
        /// null user.
        /// </summary>
        protected int? UserID
        {
            get
            {
                if (this.GetUserID == null)
                {
                    return null;
                }
                return this.GetUserID();
            }
        }

        public bool AlertEnabled
        {
            get
            {
                return this.chkAlertEnabled.Checked;
            }
            set
            {
                this.chkAlertEnabled.Checked = value;
            }
        }

        /// <summary>
        /// This is the zero-based alert number stored as the selected item's value; the item's text
        /// shows that number plus one.
        /// </summary>
        public short AlertNumber
        {
            get
            {
                return this.ddlAlert.SelectedValueAsInt16;
            }
            set
            {
                this.ddlAlert.SelectedValue = value.ToString();
            }
        }

        /// <summary>
        /// These rows and controls are exposed so a host can hide the rows or use the checkbox and
        /// list as Ajax targets.
        /// </summary>
        public Control AlertEnabledRow
        {
            get { return this.trAlertEnabled; }
        }

        public Control AlertSelectionRow
        {
            get { return this.trAlertSelection; }
        }

        public Control AlertEnabledAjaxTarget
        {
            get { return this.chkAlertEnabled; }
        }

        public Control AlertSelectionAjaxTarget
        {
            get { return this.ddlAlert; }
        }

        #region Private Methods
        /// <summary>
        /// Builds the list in alert-number order by scanning every alert once for each number from
        /// 0 to 31, so alerts numbered outside that range are left out. For example, alert 4 titled
        /// Fire appears as "5: Fire : " followed by its style text, with the value "4".
        /// </summary>
        private void PopulateAlertCombo(short theAlertNumber, int? theUserId)
        {
            // The list is cleared first because this runs on every load and again from
            // LoadDataControls; without the clear, the items would repeat.
            this.ddlAlert.Items.Clear();

            using (RequestSettings s = new RequestSettings())
            {
                ReadOnlyCollection<Alert> alerts = s.GetDirectoryKeySetupDomain().ListAlertsForUser(theUserId);

                for (int alertIndex = 0; alertIndex <= 31; alertIndex++)
                {
                    foreach (Alert a in alerts)
                    {
                        if (a.AlertNumber != alertIndex)
                        {
                            continue;
                        }

                        // A style equal to int.MaxValue shows the AlertUseKeyStyleText resource
                        // instead of a style description.
                        ListItem alertListItem = new ListItem(
                            string.Format("{0}: {1}", a.AlertNumber + 1, string.Format("{0} : {1}", a.Title, (int)a.Style == int.MaxValue ? Resources.iManager.AlertUseKeyStyleText : UIDescriptionAttribute.GetString(a.Style))),
                            a.AlertNumber.ToString());

                        // set the style on the list item via an attribute
                        if ((int)a.Style == int.MaxValue)
                        {
                            // The class attribute set here is what Page_PreRender passes to
                            // SetStyleDropListInputStyle for the selected item.
                            alertListItem.Attributes.Add("class", "iD808_Alert_Style" + int.MaxValue);
                        }
                        else
                        {
                            alertListItem.Attributes.Add("class", CssStyleAttribute.GetString(a.Style));
                        }

                        this.ddlAlert.Items.Add(alertListItem);
                    }
                }
            }

            // Setting SelectedValue to a value that is not on the list can throw, for example 0
            // for a user with no alert 0, so it is only set when the value is on the list.
            if (this.ddlAlert.Items.FindByValue(theAlertNumber.ToString()) != null)
            {
                this.ddlAlert.SelectedValue = theAlertNumber.ToString();
            }
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// A null entry clears the checkbox and lists the host user's alerts, selecting alert 0 if
        /// it exists. Otherwise the list is built for the entry's own user, which can differ from
        /// the host user, and the entry's alert is selected when it is on that list.
        /// </summary>
        public void LoadDataControls(KeyEntry theKeyEntry)
        {
            if (theKeyEntry == null)
            {
                this.chkAlertEnabled.Checked = false;
                this.PopulateAlertCombo(0, this.UserID);
                return;
            }

            this.chkAlertEnabled.Checked = theKeyEntry.AlertEnabled;
            this.PopulateAlertCombo(theKeyEntry.AlertNumber, theKeyEntry.UserID);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Rebuilds the list on every request, postbacks included, and selects alert 0 when it
        /// exists. Any selection that must show has to be applied after this, for example through
        /// LoadDataControls.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.PopulateAlertCombo(0, this.UserID);
            lblAlertEnabled.Text = (string)GetLocalResourceObject("AlertEnabledText");
            lblAlert.Text = (string)GetLocalResourceObject("AlertText");
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            WebCommon.RegisterClientScriptInclude(AlertDataEntry.StyleDropList_ScriptIncludeKey, "~/Scripts/StyleDropList.js");

            // When the host has disabled the checkbox and overrides are allowed, the checkbox and
            // the list are both enabled, and each label gets the OverrideSuffixText resource
            // appended.
            if (!chkAlertEnabled.Enabled && GetAllowAlertOverrides())
            {
                chkAlertEnabled.Enabled = true;
                ddlAlert.Enabled = true;
                lblAlertEnabled.Text = (string)GetLocalResourceObject("AlertEnabledText") + " " + (string)GetLocalResourceObject("OverrideSuffixText");
                lblAlert.Text = (string)GetLocalResourceObject("AlertText") + " " + (string)GetLocalResourceObject("OverrideSuffixText");
            }

            // turn the visibility of the AlertSelectionRow off/on when the checkbox is checked/unchecked
            chkAlertEnabled.OnClientClick = string.Format(
                "ShowElement(document.getElementById('{0}'), {1} );",
                AlertSelectionRow.ClientID,
                string.Format("document.getElementById('{0}').checked", chkAlertEnabled.ClientID));

            // Set visibility of AlertSelectionRow as required on startup
            WebCommon.RegisterClientStartupScript(
                AlertDataEntry.AlertEnabled_StartupScriptKey,
                string.Format(
                    "ShowElement(document.getElementById('{0}'), ({1} && {2}));",
                    AlertSelectionRow.ClientID,
                    string.Format("document.getElementById('{0}').checked", chkAlertEnabled.ClientID),
                    string.Format("document.getElementById('{0}').style.display != 'none'", AlertSelectionRow.ClientID)),
                true);

            // The selected item's class is passed to the client only when an alert is selected and
            // the checkbox is enabled. The class is available because the items and their
            // attributes were rebuilt earlier in this same request.
            if (ddlAlert.SelectedValue != "" && chkAlertEnabled.Enabled)
            {
                WebCommon.RegisterClientStartupScript(
                    AlertDataEntry.SetStyleDropListInputStyle_StartupScriptKey,
                    string.Format(
                        "SetStyleDropListInputStyle(document.getElementById('{0}'), '{1}');",
                        ddlAlert.ClientID,
                        ddlAlert.Items[ddlAlert.SelectedIndex].Attributes["class"]),
                    true);
            }
        }

        
        #endregion
    }
}
