/*
 * Edits function-key settings. A dropdown lists every FunctionKeyType value, and the selected one
 * goes to the function-specific create and update calls of the directory key setup domain.
 * Initialise fills the list before base initialisation. Loading an entry selects the item matching
 * its Shortcut, so the list must already be filled. Both write methods act only when the page is
 * valid; otherwise create returns null and update hands back the current entry unchanged.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public class FunctionKeySettings : KeySettings
    {
        #region Html Elements

        protected global::System.Web.UI.WebControls.Label lblSoftFunctionType;
        protected CMSDropDownList ddlFunctionType;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredType;

        #endregion

        /// <summary>
        /// Casts the selected item's integer value to FunctionKeyType; the write methods read it
        /// only on a valid page.
        /// </summary>
        private FunctionKeyType FunctionType
        {
            get
            {
                return (FunctionKeyType)ddlFunctionType.SelectedValueAsInt32;
            }
        }

        private void PopulateTypeCombo()
        {
            // Clearing first stops repeated Initialise calls from adding every type twice.
            ddlFunctionType.Items.Clear();
            foreach (FunctionKeyType functionKeyType in Enum.GetValues(typeof(FunctionKeyType)))
            {
                ddlFunctionType.AddItemByEnum(functionKeyType);
            }

            // Sorted after every value is added, then reset to the no-selection item so that no
            // type is preselected.
            ddlFunctionType.SortItems();
            ddlFunctionType.SetSelectedItemToNoSelectionItem();
        }

        #region Abstract methods

        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            // Matches items by the text form of the entry's Shortcut.
            ddlFunctionType.SelectedValue = theKeyEntry.Shortcut.ToString();
        }

        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            KeyEntry retKeyEntry;
            // A null result tells the caller that nothing was created.
            if (Page.IsValid)
            {
                using (RequestSettings s = new RequestSettings())
                {
                    retKeyEntry =
                        s.GetDirectoryKeySetupDomain().CreateKeyEntry_Function(createKeyParams.UserId,
                                                                               createKeyParams.KeyPageId,
                                                                               createKeyParams.Page,
                                                                               createKeyParams.KeyIndex,
                                                                               createKeyParams.PagedKeyIdentity,
                                                                               createKeyParams.Style,
                                                                               createKeyParams.LineMode,
                                                                               createKeyParams.ReadOnly,
                                                                               FunctionType,
                                                                               createKeyParams.TilePosition,
                                                                               createKeyParams.TileSize,
                                                                               0);
                }
            }
            else
            {
                return null;
            }
            return retKeyEntry;
        }

        public override KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            KeyEntry retKeyEntry;
            // Returning the current entry on an invalid page leaves the caller's entry as it was.
            if (Page.IsValid)
            {
                using (RequestSettings s = new RequestSettings())
                {
                    retKeyEntry =
                        s.GetDirectoryKeySetupDomain().UpdateKeyEntry_Function(
                            updateKeyParams.KeyEntryId,
                            updateKeyParams.RowVersion,
                            updateKeyParams.Style,
                            updateKeyParams.LineMode,
                            updateKeyParams.ReadOnly,
                            FunctionType,
                            updateKeyParams.KeyIndex,
                            updateKeyParams.Page,
                            updateKeyParams.TileSize);
                }
            }
            else
            {
                return updateKeyParams.CurrentKeyEntry;
            }
            return retKeyEntry;
        }

        public override void Initialise(UIKeyType theKeyType)
        {
            // Filling the list before base.Initialise means the dropdown already holds every type
            // when base initialisation runs.
            PopulateTypeCombo();
            base.Initialise(theKeyType);
        }

        #endregion
    }
}
