/*
 * Edits intercom appearance keys. A dropdown offers the appearance numbers that the directory key
 * setup domain reports as available, and an alert sub-control holds the alert enabled flag and
 * number. Initialise builds the list for the control's own user, page and entry ids. Loading
 * rebuilds the list for the entry being edited, then selects its stored number. Create, full
 * update and alert-only update pass the selected number and alert values to the domain. Page_Load
 * gives the alert sub-control callbacks for the user id and the alert-override permission.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public class IntercomAppearanceKeySettings : KeySettings
    {
        #region Html Elements

        protected global::System.Web.UI.HtmlControls.HtmlTableRow AppNoRow;
        protected global::System.Web.UI.WebControls.Label lblAppNo;
        protected CMSDropDownList ddlAppearanceNumber;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredAppNo;
        protected AlertDataEntry alertDataEntry;

        #endregion

        /// <summary>
        /// The setter selects by the number's text, which works only when the list holds that
        /// number, so callers fill the list first.
        /// </summary>
        private Int32 AppearanceNumber
        {
            get
            {
                return this.ddlAppearanceNumber.SelectedValueAsInt32;
            }
            set
            {
                this.ddlAppearanceNumber.SelectedValue = value.ToString();
            }
        }


        private void PopulateIntercomAppearanceNumbersList(Int32? theUserId, Int32? theKeyPageId, Int32? theKeyEntryId)
        {
            // Cleared first so a reload does not append to the previous list; the three ids are
            // passed through unchanged, null included.
            ddlAppearanceNumber.Items.Clear();

            using (RequestSettings s = new RequestSettings())
            {
                foreach (Int32 number in s.GetDirectoryKeySetupDomain().ListAvailableIntercomAppearanceNumbers(theUserId, theKeyPageId, theKeyEntryId))
                {
                    // Text and value are both the number, so AppearanceNumber can read it back as
                    // an integer.
                    ddlAppearanceNumber.AddItem(number.ToString(), number.ToString());
                }
            }
        }

        public override void Initialise(UIKeyType theKeyType)
        {
            base.Initialise(theKeyType);

            PopulateIntercomAppearanceNumbersList(UserID, KeyPageID, KeyEntryID);
        }

        #region Abstract methods

        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            // The list is rebuilt for the entry's own user, page and id before its number is
            // selected, because selection needs the item to be present.
            PopulateIntercomAppearanceNumbersList(theKeyEntry.UserID, theKeyEntry.KeyPageID, theKeyEntry.Id);

            AppearanceNumber = theKeyEntry.IntercomAppearanceNumber;
            alertDataEntry.LoadDataControls(theKeyEntry);
        }

        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            using (RequestSettings s = new RequestSettings())
            {
                return s.GetDirectoryKeySetupDomain().CreateKeyEntry_IntercomAppearance(
                    createKeyParams.UserId, 
                    createKeyParams.KeyPageId,
                    createKeyParams.Page,
                    createKeyParams.KeyIndex,
                    createKeyParams.PagedKeyIdentity,
                    createKeyParams.Style,
                    createKeyParams.LineMode, 
                    createKeyParams.ReadOnly,
                    alertDataEntry.AlertEnabled,
                    alertDataEntry.AlertNumber,
                    AppearanceNumber, 
                    createKeyParams.TilePosition,
                    createKeyParams.TileSize,
                    0);
            }
        }

        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            using (RequestSettings s = new RequestSettings())
            {
                return s.GetDirectoryKeySetupDomain().UpdateKeyEntry_IntercomAppearance(
                    updateKeyParams.KeyEntryId,
                    updateKeyParams.RowVersion,
                    updateKeyParams.Style,
                    updateKeyParams.LineMode,
                    updateKeyParams.ReadOnly,
                    alertDataEntry.AlertEnabled,
                    alertDataEntry.AlertNumber,
                    AppearanceNumber,
                    updateKeyParams.KeyIndex,
                    updateKeyParams.Page,
                    updateKeyParams.TileSize);
            }
        }

        /// <summary>
        /// Writes only the alert number and enabled flag, together with the row version passed in.
        /// </summary>
        public override KeyEntry UpdateKeyEntryAlert(Int32 keyEntryId, String rowVersion)
        {
            using (RequestSettings s = new RequestSettings())
            {
                return s.GetDirectoryKeySetupDomain().UpdateKeyEntryAlert(
                    keyEntryId, 
                    alertDataEntry.AlertNumber, 
                    alertDataEntry.AlertEnabled,                     
                    rowVersion);
            }
        }

        /// <summary>
        /// Pushes the alert number into the sub-control, where the create and update calls read it.
        /// </summary>
        public override void SetAlertProfile(Int16 theAlertNumber)
        {
            this.alertDataEntry.AlertNumber = theAlertNumber;
        }

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // The lambdas read UserID and GetAllowAlertOverrides when the sub-control calls them,
            // not when they are assigned. They are set again on every load.
            alertDataEntry.GetUserIDMethod = new GetNullableIntegerDelegate(() => { return UserID; });
            alertDataEntry.GetAllowAlertOverridesMethod = new GetBooleanDelegate(() => { return GetAllowAlertOverrides(); });
        }
    }
}
