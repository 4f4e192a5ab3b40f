/*
 * Edits a group key whose only setting is a group number picked from a list. Page_Load fills the
 * list, and LoadSettingsFromKeyEntry selects the entry's Shortcut in it. Create and update read
 * the selection and pass it to the directory domain, but only when the page is valid.
 */
namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    using System;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;

    public partial class SoftGroupTalkKeySettings : KeySettings
    {
        private void PopulateGroupNumberList()
        {
            // The list is filled only when it is empty, so its items are never added twice. Groups
            // are shown as 1 to 4 with stored values 0 to 3, for example the text 1 with the value
            // 0, and 0 is then selected.
            if (ddlGroupNumber.Items.Count == 0)
            {
                for (short i = 0; i <= 3; i++)
                {
                    this.ddlGroupNumber.AddItem((i + (short)1).ToString(), i.ToString());
                }

                this.ddlGroupNumber.SelectedValue = 0.ToString();
            }
        }

        #region KeySettings Members
        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            // The entry's Shortcut holds the zero-based group number. It must be between 0 and 3,
            // and the list must already be filled, or the value cannot be selected.
            this.ddlGroupNumber.SelectedValue = theKeyEntry.Shortcut.ToString();
        }

        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            KeyEntry createdGroupKeyEntry = null;
            // The group number comes from the selected value, so the displayed group 2 gives 1.
            short groupNumber = System.Convert.ToInt16(this.ddlGroupNumber.SelectedValue);

            // If the page is not valid, the method returns null without calling the domain.
            if (Page.IsValid)
            {
                using (RequestSettings s = new RequestSettings())
                {
                    createdGroupKeyEntry = s.GetDirectoryKeySetupDomain().CreateKeyEntry_Normal(
                        createKeyParams.KeyIndex,
                        createKeyParams.UserId, 
                        createKeyParams.KeyPageId, 
                        0, 
                        this.KeyType.ConvertUIKeyTypeToKeyEntryType(), 
                        createKeyParams.LineMode, 
                        createKeyParams.Page,
                        createKeyParams.ReadOnly, 
                        groupNumber, 
                        createKeyParams.PresenceOn,
                        false, 
                        createKeyParams.Style, 
                        createKeyParams.PagedKeyIdentity, 
                        createKeyParams.TilePosition, 
                        createKeyParams.TileSize, 
                        0);
                }
            }

            return createdGroupKeyEntry;
        }

        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            KeyEntry updatedGroupKeyEntry = null;
            short groupNumber = System.Convert.ToInt16(this.ddlGroupNumber.SelectedValue);

            if (Page.IsValid)
            {
                using (RequestSettings s = new RequestSettings())
                {
                    updatedGroupKeyEntry = s.GetDirectoryKeySetupDomain().UpdateKeyEntry(
                        updateKeyParams.KeyEntryId,
                        updateKeyParams.RowVersion,
                        null,
                        string.Empty, 
                        null,
                        null,
                        null,
                        string.Empty, 
                        null,
                        string.Empty,
                        updateKeyParams.KeyIndex,
                        (short)0,
                        updateKeyParams.KeyType.ConvertUIKeyTypeToKeyEntryType(),
                        updateKeyParams.LineMode,
                        updateKeyParams.Page,
                        updateKeyParams.ReadOnly,
                        0,
                        groupNumber,
                        updateKeyParams.PresenceOn,
                        false,
                        updateKeyParams.Style,
                        false, 
                        updateKeyParams.TileSize);
                }
            }
            else
            {
                // Unlike create, an invalid page here returns the current entry unchanged rather
                // than null.
                updatedGroupKeyEntry = updateKeyParams.CurrentKeyEntry;
            }

            return updatedGroupKeyEntry;
        }
        #endregion

        #region Event Handlers
        protected void Page_Load(object sender, EventArgs e)
        {
            this.PopulateGroupNumberList();
        }
        #endregion
    }
}
