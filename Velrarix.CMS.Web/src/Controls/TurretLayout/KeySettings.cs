/*
 * Defines the abstract base for key-settings user controls. The hosting page injects callbacks
 * through delegate properties with public setters, and subclasses read user, page and key context
 * through those callbacks, with -1 turned into null for the nullable ID properties. The key type
 * set on KeyType drives EntryType through TurretLayoutHelper. Subclasses must supply loading from,
 * creating and updating a KeyEntry, and may override the alert and initialisation hooks.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    /// <summary>
    /// Common interface for all Key Settings user controls
    /// </summary>
    public abstract class KeySettings : System.Web.UI.UserControl
    {
        #region Member Variables

        /// <summary>
        /// Stays Unassigned until a host sets KeyType; with that value EntryType yields
        /// KeyEntryType.Unassigned rather than throwing.
        /// </summary>
        protected UIKeyType _keyType = UIKeyType.Unassigned;

        private GetIntegerDelegate GetUserID;
        private GetIntegerDelegate GetKeyPageID;
        private GetIntegerDelegate GetKeyEntryID;
        private GetIntegerDelegate GetKeyPositionID;
        protected GetIntegerDelegate GetCurrentSpeakerPage;
        protected GetIntegerDelegate GetCurrentFixedKeyIndex;
        protected SetBooleanDelegate ProcessingKeySettingsAjaxRequest;
        protected WebCommon.GetAjaxTargetsDelegate GetAjaxTargets;
        protected KeyDataEntry.ApplyKeyDefaultsDelegate ApplyKeyDefaults;
        protected KeyDataEntry.ApplyKeyStyleDelegate ApplyKeyStyle;
        protected GetTurretLayoutTypeDelegate GetLayoutType;
        protected GetBooleanDelegate GetAllowAlertOverrides;

        #endregion Member Variables


        #region UserControl Member Classes

        /// <summary>
        /// Derives the control ID from the runtime type name, so each subclass gets its own ID
        /// without setting one; the type name must contain at least one '.' or the index [1]
        /// throws.
        /// </summary>
        public KeySettings()
        {
            // For a type name "A.B.C", Split gives {"A","B","C"} and index 1 keeps "B"; anything
            // after the second dot is dropped.
            string controlTypeName = this.GetType().ToString().Split(new Char[] { '.' })[1]; // Extract Control Type name removing Namespace Suffix

            // Only the '/' and '~' characters are removed, so "~/x" becomes "x"; every other
            // character is kept.
            this.ID = controlTypeName.Replace("/", "").Replace("~", "");    // Replaces the '~/controls/' from User Control's name to generate a proper ID without special characters
        }

        #endregion


        #region Common Key Settings Properties

        /// <summary>
        /// Gets/Sets KeyType property
        /// </summary>
        public UIKeyType KeyType
        {
            get
            {
                return _keyType;
            }
            set
            {
                _keyType = value;
            }
        }

        /// <summary>
        /// Returns the associated KeyEntry Type
        /// </summary>
        public virtual KeyEntryType EntryType
        {
            // The base conversion throws InvalidUIKeyTypeException for PBXAppearance, Shortcut,
            // VoiceService and Hidden, so a subclass handling those key types has to override this
            // and return the entry type for its chosen sub-type.
            get
            {
                return TurretLayoutHelper.ConvertUIKeyTypeToKeyEntryType(KeyType);
            }
        }

        #endregion  Common Key Settings Properties


        #region Actions as Properties

        public GetIntegerDelegate GetUserIDMethod { private get { return GetUserID; } set { GetUserID = value; } }
        /// <summary>
        /// Treats both an unset callback and a returned -1 as no value. When the value is not -1
        /// the callback runs a second time, so it must return the same result on both calls.
        /// KeyPageID and KeyEntryID follow the same pattern.
        /// </summary>
        protected int? UserID { get { return (GetUserID == null || GetUserID() == -1 ? (int?)null : GetUserID()); } }

        public GetIntegerDelegate GetKeyPageIDMethod { private get { return GetKeyPageID; } set { GetKeyPageID = value; } }
        protected int? KeyPageID { get { return (GetKeyPageID == null || GetKeyPageID() == -1 ? (int?)null : GetKeyPageID()); } }

        public GetIntegerDelegate GetKeyEntryIDMethod { private get { return GetKeyEntryID; } set { GetKeyEntryID = value; } }
        public GetIntegerDelegate GetKeyPositionIDMethod { private get { return GetKeyPositionID; } set { GetKeyPositionID = value; } }
        protected int? KeyEntryID { get { return (GetKeyEntryID == null || GetKeyEntryID() == -1 ? (int?)null : GetKeyEntryID()); } }

        public GetIntegerDelegate GetCurrentSpeakerPageMethod { private get { return GetCurrentSpeakerPage; } set { GetCurrentSpeakerPage = value; } }
        public GetTurretLayoutTypeDelegate GetLayoutTypeMethod { private get { return GetLayoutType; } set { GetLayoutType = value; } }
        public GetBooleanDelegate GetAllowAlertOverridesMethod { private get { return GetAllowAlertOverrides; } set { GetAllowAlertOverrides = value; } }
        public GetIntegerDelegate GetCurrentFixedKeyIndexMethod { private get { return GetCurrentFixedKeyIndex; } set { GetCurrentFixedKeyIndex = value; } }
        /// <summary>
        /// Setter-only: the host supplies the callback, and only this class and its subclasses can
        /// invoke it through the protected field.
        /// </summary>
        public SetBooleanDelegate SetProcessingKeySettingsAjaxRequestMethod { set { ProcessingKeySettingsAjaxRequest = value; } }
        public WebCommon.GetAjaxTargetsDelegate GetAjaxTargetsDelegateMethod { set { GetAjaxTargets = value; } }

        public KeyDataEntry.ApplyKeyDefaultsDelegate ApplyKeyDefaultsDelegateMethod { set { ApplyKeyDefaults = value; } }
        public KeyDataEntry.ApplyKeyStyleDelegate ApplyKeyStyleDelegateMethod { set { ApplyKeyStyle = value; } }
        
        #endregion Actions            
         

        #region Common Key Settings Methods

        public abstract void LoadSettingsFromKeyEntry(KeyEntry theKeyEntry);
        public abstract KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams);
        public abstract KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams);

        /// <summary>
        /// KeySettings user controls descendants should implement this method if they need to perform specific actions when updating a key, such as updating an alert profile.
        /// </summary>
        public virtual KeyEntry UpdateKeyEntryAlert(int keyEntryId, string rowVersion)
        {
            return null;
        }

        public virtual void Initialise(UIKeyType theKeyType)
        {
            
        }

        /// <summary>
        /// Sets the current alert profile
        /// </summary>
        public virtual void SetAlertProfile(short theAlertNumber)
        {
        }

        #endregion Common Key Settings Methods


    }
}
