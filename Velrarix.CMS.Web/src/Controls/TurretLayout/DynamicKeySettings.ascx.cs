/*
 * Edits dynamic-key settings with three checkboxes that choose which call states a key covers;
 * CallPopulation maps them both ways to DynamicKeyCallPopulation. Loading turns the key entry's
 * Shortcut into checkbox states. Create and update read the checkboxes back, cast the population
 * to Int16 and pass it to the directory key setup domain, but only when the page is valid.
 * ValidateCallOptions rejects an all-unchecked set on the server, and a client script registered
 * at PreRender receives the same three checkbox IDs. Initialise defaults to all three checked.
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
    public class DynamicKeySettings : KeySettings
    {
        #region Html Elements

        private const String KeyEntryDynamicKeyValidation_ScriptBlockKey = "KeyEntryDynamicKeyValidation";

        protected CMSFieldSet keySettingsGroupBox;
        protected global::System.Web.UI.WebControls.CustomValidator valCallOptions;
        protected global::System.Web.UI.WebControls.Label lblBusyElsewhere;
        protected CMSCheckBox chkBusyElsewhere;
        protected global::System.Web.UI.WebControls.Label lblOnHold;
        protected CMSCheckBox chkOnHold;
        protected global::System.Web.UI.WebControls.Label lblRinging;
        protected CMSCheckBox chkRinging;

        #endregion

        /// <summary>
        /// Each of the seven non-empty combinations maps to one value. For example, busy elsewhere
        /// and ringing checked with on-hold cleared gives BusyElsewhereAndRinging. All three
        /// cleared falls through to the throw, which is why this file reads the getter only on a
        /// valid page.
        /// </summary>
        private DynamicKeyCallPopulation CallPopulation
        {
            get
            {
                if (chkBusyElsewhere.Checked && chkOnHold.Checked && chkRinging.Checked)
                {
                    return DynamicKeyCallPopulation.All;
                }
                else if (chkBusyElsewhere.Checked && !chkOnHold.Checked && !chkRinging.Checked)
                {
                    return DynamicKeyCallPopulation.BusyElsewhere;
                }
                else if (!chkBusyElsewhere.Checked && chkOnHold.Checked && !chkRinging.Checked)
                {
                    return DynamicKeyCallPopulation.HoldOnly;
                }
                else if (!chkBusyElsewhere.Checked && !chkOnHold.Checked && chkRinging.Checked)
                {
                    return DynamicKeyCallPopulation.RingingOnly;
                }
                else if (chkBusyElsewhere.Checked && chkOnHold.Checked && !chkRinging.Checked)
                {
                    return DynamicKeyCallPopulation.BusyElsewhereAndOnHold;
                }
                else if (chkBusyElsewhere.Checked && !chkOnHold.Checked && chkRinging.Checked)
                {
                    return DynamicKeyCallPopulation.BusyElsewhereAndRinging;
                }
                else if (!chkBusyElsewhere.Checked && chkOnHold.Checked && chkRinging.Checked)
                {
                    return DynamicKeyCallPopulation.RingingAndOnHold;
                }
                else
                {
                    throw new BadLogicException("Unknown Call Population value");
                }
            }
            set
            {
                // Clearing all three first stops checks left from an earlier value from mixing
                // with the new one; each case then sets just its own boxes.
                chkBusyElsewhere.Checked = false;
                chkOnHold.Checked = false;
                chkRinging.Checked = false;

                switch (value)
                {
                    case DynamicKeyCallPopulation.BusyElsewhere:
                        chkBusyElsewhere.Checked = true;
                        break;
                    case DynamicKeyCallPopulation.HoldOnly:
                        chkOnHold.Checked = true;
                        break;
                    case DynamicKeyCallPopulation.RingingOnly:
                        chkRinging.Checked = true;
                        break;
                    case DynamicKeyCallPopulation.RingingAndOnHold:
                        chkOnHold.Checked = true;
                        chkRinging.Checked = true;
                        break;
                    case DynamicKeyCallPopulation.BusyElsewhereAndOnHold:
                        chkBusyElsewhere.Checked = true;
                        chkOnHold.Checked = true;
                        break;
                    case DynamicKeyCallPopulation.BusyElsewhereAndRinging:
                        chkBusyElsewhere.Checked = true;
                        chkRinging.Checked = true;
                        break;
                    case DynamicKeyCallPopulation.All:
                        chkBusyElsewhere.Checked = true;
                        chkOnHold.Checked = true;
                        chkRinging.Checked = true;
                        break;
                    // Values outside the seven handled ones, such as a cast from an unexpected
                    // stored number, throw rather than leaving every box cleared.
                    default:
                        throw new BadLogicException("Unknown Call Population value");
                }
            }
        }

        #region Abstract methods

        public override void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry)
        {
            // The stored Shortcut is cast straight to the enum, so a number with no matching case
            // makes the setter throw.
            CallPopulation = (DynamicKeyCallPopulation) theKeyEntry.Shortcut;
        }

        public override KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            KeyEntry retKeyEntry;
            // An invalid page returns null and creates nothing, so callers must allow for a null
            // result. Reading CallPopulation only in this branch keeps its all-unchecked throw out
            // of reach.
            if (Page.IsValid)
            {
                using (RequestSettings s = new RequestSettings())
                {
                    retKeyEntry =
                        s.GetDirectoryKeySetupDomain().CreateKeyEntry_Normal(
                            createKeyParams.KeyIndex, 
                            createKeyParams.UserId, 
                            createKeyParams.KeyPageId,
                            0,    //equivalent of IsTemplate
                            TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(KeyType),
                            createKeyParams.LineMode,
                            createKeyParams.Page,
                            createKeyParams.ReadOnly,
                            (Int16) CallPopulation,
                            createKeyParams.PresenceOn,
                            false,
                            createKeyParams.Style,
                            createKeyParams.PagedKeyIdentity,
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
            // On an invalid page the current entry comes back unchanged. The valid path passes
            // null or empty values in the positions the inline comments name as PBX, extension,
            // alert, appearance, phone code, profile and contact.
            if (Page.IsValid)
            {
                using (RequestSettings s = new RequestSettings())
                {
                    retKeyEntry = s.GetDirectoryKeySetupDomain().UpdateKeyEntry(
                        updateKeyParams.KeyEntryId,
                        updateKeyParams.RowVersion,
                        null,    //pbxId
                        string.Empty,    //extension
                        null,    //alertEnabled
                        null,    //alertNo
                        null,    //appearanceNumber,
                        string.Empty,    //phoneCode
                        null,    //multiuserPhoneProfileId,
                        string.Empty,    //contact
                        updateKeyParams.KeyIndex,
                        0,    //isTemplate
                        TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(KeyType),
                        updateKeyParams.LineMode,
                        updateKeyParams.Page,
                        updateKeyParams.ReadOnly,
                        0,    //IsOutOfService
                        (Int16) CallPopulation,
                        updateKeyParams.PresenceOn,
                        false,
                        updateKeyParams.Style,
                        false,    //bankTransferInProgress
                        updateKeyParams.TileSize);
                }
            }
            else
            {
                return updateKeyParams.CurrentKeyEntry;
            }
            return retKeyEntry;
        }

        #endregion

        public override void Initialise(UIKeyType theKeyType)
        {
            // Defaults to all three call states before base initialisation runs.
            CallPopulation = DynamicKeyCallPopulation.All;
            
            base.Initialise(theKeyType);
        }

        /// <summary>
        /// Sets the group box title on every request, not only the first.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            // The group box title names call activity or dynamic key according to the layout type.
            this.keySettingsGroupBox.Text = String.Format(GetLocalResourceObject("SettingsGroupBoxLabelText").ToString(),
                WebCommon.GetTextFromAttributeByEnum(GetLayoutType() == TurretLayoutType.TileLayout ? UIKeyType.CallActivity : UIKeyType.Dynamic));

        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Passes the client IDs of the three checkboxes with the script path, so the client
            // side refers to the same boxes the server validator checks.
            WebCommon.RegisterClientScriptBlockFormat(
                KeyEntryDynamicKeyValidation_ScriptBlockKey,
                "~/Scripts/KeyEntryDynamicKeyValidation.js",
                new object[] { this.chkBusyElsewhere.ClientID, this.chkOnHold.ClientID, this.chkRinging.ClientID });
        }

        protected void ValidateCallOptions(object source, ServerValidateEventArgs args)
        {
            // Only ever clears IsValid; any other combination keeps the default true, so one
            // checked box is enough.
            if (!chkBusyElsewhere.Checked && !chkOnHold.Checked && !chkRinging.Checked)
                args.IsValid = false;
        }
    }
}
