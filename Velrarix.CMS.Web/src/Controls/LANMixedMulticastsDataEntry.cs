/*
 * Edits the LAN mixing settings of one region voice service through text boxes and validators.
 * Page_Load sets validator limits, messages and field lengths from RegionVoiceService metadata.
 * LoadLanMixingRegionVoiceService fills the boxes and keeps the record's row version in view
 * state, so that a later post back can pass every value, with that row version, to the domain
 * update through UpdateData. ResetControls returns the boxes to blank or column-default values.
 */
namespace Velrarix.CMS.Web.Controls
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.DataAccess.Exceptions;
    using Velrarix.CMS.Web.Classes;

    public class LANMixedMulticastsDataEntry : UserControl
    {
        /// <summary>
        /// View state key for the row version loaded with the record, so that it survives the post
        /// back between load and update.
        /// </summary>
        private const string RowVersion_ViewStateKey = "RowVersion";

        protected Label lblLanMixerDevice;
        protected CMSTextBox txtLanMixerDevice;
        protected Label lblMulticast;
        protected MulticastAddress txtMulticastAddress;
        protected Label lblPort;
        protected MulticastPort txtMulticastPort;
        protected Label lblTargetDelay;
        protected CMSNumericTextBox txtTargetDelay;
        protected RequiredFieldValidator validRequiredTargetDelay;
        protected RangeValidator validRangeTargetDelay;
        protected Label lblMnemonic;
        protected CMSTextBox txtMnemonic;
        protected RegularExpressionValidator validMnemonic;
        protected Label lblShortLabel;
        protected CMSTextBox txtShortLabel;
        protected Label lblLongLabel;
        protected CMSTextBox txtLongLabel;
        protected Label lblReferenceLabel;
        protected CMSTextBox txtReferenceLabel;

        /// <summary>
        /// Write-only: the unit name is shown to the user, but UpdateData does not send it back.
        /// </summary>
        private string UnitName { set { this.txtLanMixerDevice.Text = value; } }

        public string MulticastAddress
        {
            get { return this.txtMulticastAddress.Text; }
            set { this.txtMulticastAddress.Text = value; }
        }

        public MulticastAddress MulticastAddressControl
        {
            get { return this.txtMulticastAddress; }
        }

        /// <summary>
        /// Int32.Parse throws on empty or non-numeric text, and UpdateData reads both this property
        /// and TargetDelay, so their boxes must hold whole numbers by then.
        /// </summary>
        public int Port
        {
            get { return Int32.Parse(this.txtMulticastPort.Text); }
            set { this.txtMulticastPort.Text = value.ToString(); }
        }

        public int TargetDelay
        {
            get { return Int32.Parse(this.txtTargetDelay.Text); }
            set { this.txtTargetDelay.Text = value.ToString(); }
        }

        public string Mnemonic
        {
            get { return this.txtMnemonic.Text; }
            set { this.txtMnemonic.Text = value; }
        }

        public string ShortLabel
        {
            get { return this.txtShortLabel.Text; }
            set { this.txtShortLabel.Text = value; }
        }

        public string LongLabel
        {
            get { return this.txtLongLabel.Text; }
            set { this.txtLongLabel.Text = value; }
        }

        public string ReferenceLabel
        {
            get { return this.txtReferenceLabel.Text; }
            set { this.txtReferenceLabel.Text = value; }
        }

        /// <summary>
        /// Returns an empty string rather than null when nothing has been stored, so UpdateData
        /// always passes a string.
        /// </summary>
        private string RowVersion
        {
            get { return (this.ViewState[RowVersion_ViewStateKey] == null) ? string.Empty : this.ViewState[RowVersion_ViewStateKey].ToString(); }
            set { this.ViewState[RowVersion_ViewStateKey] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every load, so the range check always uses the current RegionVoiceService
            // limits. The required and range validators share one message.
            this.validRangeTargetDelay.MinimumValue = RegionVoiceService.kMinTargetDelay.ToString();
            this.validRangeTargetDelay.MaximumValue = RegionVoiceService.kMaxTargetDelay.ToString();
            this.validRangeTargetDelay.ErrorMessage = RegionVoiceService.InvalidTargetDelayMessage;
            this.validRequiredTargetDelay.ErrorMessage = RegionVoiceService.InvalidTargetDelayMessage;

            // Allows only characters in the listed code point ranges. The * quantifier means an
            // empty mnemonic also passes this check.
            this.validMnemonic.ValidationExpression = "^[\\u0000-\\u005D\\u0060-\\u007D\\u00A2-\\u00A5\\u0192\\u20AC]*$";
            this.validMnemonic.ErrorMessage = CharacterEncodingHelper.GetNonStandardDisplayCharactersErrorMessage(Resources.VoiceService.MnemonicOverrideText);

            // Box lengths come from the column sizes declared on RegionVoiceService, so the
            // browser stops input longer than the stored column.
            this.txtMnemonic.MaxLength = DataColumnAttribute.GetLength(typeof(RegionVoiceService), "Mnemonic");
            this.txtLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(RegionVoiceService), "LongLabel");
            this.txtShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(RegionVoiceService), "ShortLabel");
            this.txtReferenceLabel.MaxLength = DataColumnAttribute.GetLength(typeof(RegionVoiceService), "ReferenceLabel");
        }

        public void LoadLanMixingRegionVoiceService(BusinessProcess.RegionVoiceService rvsDomain, int regionId, int subVoiceServiceId, string unitName)
        {
            // The record is loaded first, so if loading throws, no box is changed. The row version
            // stored here is what a later update sends.
            RegionVoiceService rvs = rvsDomain.LoadRegionVoiceService(regionId, subVoiceServiceId);

            this.UnitName = unitName;
            this.MulticastAddress = rvs.MulticastAddress;
            Port = rvs.Port;
            TargetDelay = rvs.TargetDelay;
            Mnemonic = rvs.Mnemonic;
            ShortLabel = rvs.ShortLabel;
            LongLabel = rvs.LongLabel;
            ReferenceLabel = rvs.ReferenceLabel;
            RowVersion = rvs.RowVersion;
        }

        public void ResetControls()
        {
            this.UnitName = string.Empty;
            this.MulticastAddress = string.Empty;
            // Port and TargetDelay fall back to the column defaults declared on
            // RegionVoiceService, parsed as integers. The text fields and the row version are
            // cleared.
            Port = Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(RegionVoiceService), "Port"));
            TargetDelay = Int32.Parse(DataColumnAttribute.GetDefaultValue(typeof(RegionVoiceService), "TargetDelay"));
            Mnemonic = string.Empty;
            LongLabel = string.Empty;
            ShortLabel = string.Empty;
            ReferenceLabel = string.Empty;
            RowVersion = string.Empty;
        }

        public void UpdateLanMixingRegionVoiceService(BusinessProcess.RegionVoiceService rvsDomain, int regionId, int subVoiceServiceId)
        {
            UpdateData(rvsDomain, regionId, subVoiceServiceId);
        }

        public void UpdateNewLanMixingRegionVoiceService(BusinessProcess.RegionVoiceService rvsDomain, int regionId, int subVoiceServiceId, string rowVersion)
        {
            // Takes the row version from the caller instead of from view state, then runs the same
            // update. The value also stays stored for later post backs.
            RowVersion = rowVersion;

            UpdateData(rvsDomain, regionId, subVoiceServiceId);
        }

        private void UpdateData(BusinessProcess.RegionVoiceService rvsDomain, int regionId, int subVoiceServiceId)
        {
            try
            {
                rvsDomain.UpdateLanMixingRegionVoiceService(regionId, subVoiceServiceId, RowVersion, MulticastAddress, Port, TargetDelay, Mnemonic, ShortLabel, LongLabel, ReferenceLabel);
            }
            catch (NonUniqueMulticastPortException nonUniqueException)
            {
                // A clash of multicast address and port is shown on the address box's validator,
                // then rethrown so that the caller still sees the failure. Other exceptions pass
                // through untouched.
                MulticastAddressControl.SetCustomValidatorError(nonUniqueException.Message);
                throw;
            }
        }
    }
}
