/*
 * A user control that edits the default settings of a voice service: mnemonic, short label, long
 * label and a record flag. LoadVoiceService fills the fields from an existing VoiceService,
 * ResetData clears them for a new one in a given mode, and GetParams packs the current field
 * values into DefaultVoiceServiceParams. The fieldset legend and the visibility of the record row
 * follow the voice service mode. Page_Init sets text limits and mnemonic validation.
 * Page_PreRender wires the password button only when its row is visible, and only LoadVoiceService
 * shows that row, so the password button is offered only for an existing service.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

#region VoiceServiceSettings

namespace Velrarix.CMS.Web.VoiceServices
{
    public partial class DefaultVoiceServiceSettings : Velrarix.CMS.Web.VoiceServices.VoiceServiceSettings
    {
        #region Properties

        /// <summary>
        /// Setter only: the delegate is handed straight to the password button and is never stored
        /// here.
        /// </summary>
        public override Velrarix.CMS.Web.Security.GetAccessControlListDelegate GetContentAccessListMethod { set { btnSetAuthenticationPassword.GetDefaultAccessListMethod = value; } }
        /// <summary>
        /// The same delegate goes to all three text boxes but not to the record checkbox.
        /// </summary>
        public override GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod
        {
            set
            {
                txtMnemonic.AlternateGetDisableOnSB534NIntegratedMethod = value;
                txtShortLabel.AlternateGetDisableOnSB534NIntegratedMethod = value;
                txtLongLabel.AlternateGetDisableOnSB534NIntegratedMethod = value;
            }
        }
        #endregion

        #region Private Properties

        private string Mnemonic
        {
            get { return txtMnemonic.Text; }
            set { txtMnemonic.Text = value; }
        }

        private string ShortLabel
        {
            get { return txtShortLabel.Text; }
            set { txtShortLabel.Text = value; }
        }
        private string LongLabel
        {
            get { return txtLongLabel.Text; }
            set { txtLongLabel.Text = value; }
        }
        private bool Record
        {
            get { return chkRecord.Checked; }
            set { chkRecord.Checked = value; }
        }
        #endregion

        #region VoiceServiceSettings Implementations

        public override void LoadVoiceService(VoiceService vs)
        {
            SetFieldsetLegendText(vs.Mode);
            Mnemonic = vs.DefaultMnemonic;
            ShortLabel = vs.ShortLabel;
            LongLabel = vs.DefaultLabel;

            // The record row appears only for modes that IsHootMode accepts.
            trRecord.Visible = BusinessProcess.VoiceService.IsHootMode(vs.Mode);
            // The checkbox is loaded even while its row is hidden, so GetParams still returns the
            // stored Record value for other modes.
            chkRecord.Checked = vs.Record;

            trSetAuthenticationPassword.Visible = true;
        }

        public override void ResetData(eVoiceServiceMode mode)
        {
            SetFieldsetLegendText(mode);
            Mnemonic = String.Empty;
            ShortLabel = string.Empty;
            LongLabel = string.Empty;
            trRecord.Visible = BusinessProcess.VoiceService.IsHootMode(mode);
            // A new service defaults Record to true in every mode except AudioFeed; the value
            // reaches GetParams even when the row is hidden.
            chkRecord.Checked = (mode != eVoiceServiceMode.AudioFeed ? true : false);

            // Hidden while adding because PreRender builds the password link only for a visible
            // row.
            trSetAuthenticationPassword.Visible = false;
        }

        public override VoiceServiceParams GetParams()
        {
            // Reads the live control values, so it reflects whatever the user has entered after a
            // postback.
            return new DefaultVoiceServiceParams(Mnemonic, ShortLabel, LongLabel, Record);
        }

        #endregion

        /// <summary>
        /// None, Off and any unlisted mode leave the legend empty; every other mode reads its own
        /// local resource text.
        /// </summary>
        private void SetFieldsetLegendText(eVoiceServiceMode mode)
        {
            switch (mode)
            {
                case eVoiceServiceMode.Hoot:
                    fsVSSettings.Text = GetLocalResourceObject("HootSettingsFieldSetText").ToString();
                    break;
                case eVoiceServiceMode.AudioFeed:
                    fsVSSettings.Text = GetLocalResourceObject("AudioFeedSettingsFieldSetText").ToString();
                    break;
                case eVoiceServiceMode.ARD:
                    fsVSSettings.Text = GetLocalResourceObject("ArdSettingsFieldSetText").ToString();
                    break;
                case eVoiceServiceMode.MRD:
                    fsVSSettings.Text = GetLocalResourceObject("MrdSettingsFieldSetText").ToString();
                    break;
                case eVoiceServiceMode.None:
                case eVoiceServiceMode.Off:
                default:
                    fsVSSettings.Text = String.Empty;
                    break;
            }
        }

        #region Page Events

        protected void Page_Init(object sender, EventArgs e)
        {
            // Limits come from the lengths declared on the matching VoiceService properties, so a
            // change in the model changes the text boxes.
            txtMnemonic.MaxLength = DataColumnAttribute.GetLength(typeof(VoiceService), "DefaultMnemonic");
            txtShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(VoiceService), "ShortLabel");
            txtLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(VoiceService), "DefaultLabel");

            // The pattern is anchored at both ends, and the * quantifier lets an empty value pass
            // this validator.
            validMnemonic.ValidationExpression = "^[\\u0000-\\u005D\\u0060-\\u007D\\u00A2-\\u00A5\\u0192\\u20AC]*$";
            validMnemonic.ErrorMessage = CharacterEncodingHelper.GetNonStandardDisplayCharactersErrorMessage(GetLocalResourceObject("MnemonicText").ToString());
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (trSetAuthenticationPassword.Visible)
            {
                // The URL carries the window type, the voice service ID and the page to return to;
                // return false stops the button from posting back after the window opens.
                btnSetAuthenticationPassword.OnClientClick = String.Format("OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}'); return false;", "WindowType", Velrarix.CMS.Web.Controls.ChangePasswordWindow.WindowType.VoiceServiceAuthentication, "RecordId", GetVoiceServiceId(), "parentcontent", ContentUrl.VoiceServices.ToString());
            }
        }

        #endregion
    }
}

#endregion
