/*
 * Base for user controls that edit a region's voice service provisioning settings. Subclasses
 * supply the mode, the IDs, every editable field and the validator switches. This class fills
 * those fields either from the column defaults (ResetDataProperties) or from an existing
 * RegionVoiceService (SetDataProperties), rebuilds the muting-mode list for the current protocol,
 * and answers which options the current mode, protocol and external connection allow. Protocol
 * must be assigned before the muting-mode list is built and before InitialiseOptionalValidators
 * runs, since both read it.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using System;
using System.Web.UI;
using RegionVoiceService = Velrarix.CMS.BusinessModel.RegionVoiceService;

namespace Velrarix.CMS.Web.Controls
{
    abstract public class ProvisioningGeneralDataEntry : UserControl
    {
        abstract public int VoiceServiceID { get; }

        abstract public eVoiceServiceMode VoiceServiceMode { get; }

        abstract public int RegionID { get; }

        /// <summary>
        /// Setters are protected, so only this class and subclasses fill these fields, through
        /// ResetDataProperties or SetDataProperties.
        /// </summary>
        abstract public ProvisioningProtocol Protocol { get; protected set; }

        abstract public string MulticastAddress { get; protected set; }

        abstract public int Port { get; protected set; }

        abstract public int TargetDelay { get; protected set; }

        abstract public string Mnemonic { get; protected set; }

        abstract public string ShortLabel { get; protected set; }

        abstract public string LongLabel { get; protected set; }

        abstract public string ReferenceLabel { get; protected set; }

        abstract public VoiceServiceMutingMode MutingMode { get; protected set; }

        abstract public bool RingbackTone { get; protected set; }

        abstract public bool InitialRing { get; protected set; }

        abstract public bool RingOnBusy { get; protected set; }

        abstract public ExternalConnection ExternalConnection { get; protected set; }

        abstract public string SipTrunkOutboundAddress { get; protected set; }

        abstract public string SipTrunkInboundAddress { get; protected set; }

        abstract public bool InboundAddressChecking { get; protected set; }

        abstract public bool AllowMultipleCalls { get; protected set; }

        abstract public bool AllowContinuousRing { get; protected set; }

        /// <summary>
        /// The list that PopulateAndSelectMutingMode clears and refills before MutingMode is
        /// assigned.
        /// </summary>
        abstract protected CMSDropDownList MutingModeDDL { get; }


        abstract protected void EnableMulticastValidators(bool enabled);
        abstract protected void EnableSipTrunkValidators(bool enabled);

        /// <summary>
        /// Reads Protocol and ExternalConnection, so call it after the data properties have been
        /// reset or set; multicast validators are on for every protocol except SIP.
        /// </summary>
        public void InitialiseOptionalValidators()
        {
            bool isMulticastAllowed = IsMulticastAllowed();

            EnableMulticastValidators(isMulticastAllowed);

            InitSipTrunkValidators();
        }

        /// <summary>
        /// Turns the SIP trunk validators on only when ExternalConnection is SIPTrunk; it is
        /// protected so subclasses can call it on its own.
        /// </summary>
        protected void InitSipTrunkValidators()
        {
            bool areSipTrunkValidatorsEnabled = IsSipTrunkExternalConnection();

            EnableSipTrunkValidators(areSipTrunkValidatorsEnabled);
        }

        /// <summary>
        /// Column defaults for RegionVoiceService, looked up by column name in ResetDataProperties.
        /// </summary>
        protected readonly DefaultColumn<RegionVoiceService> regionVoiceServiceDefaults = new DefaultColumn<RegionVoiceService>();

        protected void PopulateAndSelectMutingMode(VoiceServiceMutingMode valueToSelect)
        {
            // Cleared first so repeated calls rebuild the list rather than append to it.
            MutingModeDDL.Items.Clear();

            foreach (VoiceServiceMutingMode mutingMode in Enum.GetValues(typeof(VoiceServiceMutingMode)))
            {
                // Only modes valid for the current Protocol are offered, so Protocol must already
                // hold its new value.
                if (mutingMode.IsValidForProvisioningProtocol(Protocol))
                {
                    MutingModeDDL.AddItemByEnum(mutingMode);
                }
            }

            // The requested mode is mapped to one valid for Protocol, so a stored mode the
            // protocol does not offer is replaced rather than left without a matching list item.
            MutingMode = valueToSelect.GetValidValueForProvisioningProtocol(Protocol);
        }

        protected void ResetDataProperties()
        {
            // Protocol is set first because PopulateAndSelectMutingMode below filters on it.
            // Addresses and labels become empty strings, while numeric, boolean and enum fields
            // take their column defaults by name; RingbackTone reads the "DeskstationRingbackTone"
            // column.
            Protocol = regionVoiceServiceDefaults.ToEnum<ProvisioningProtocol>("Protocol");
            MulticastAddress = string.Empty;
            Port = regionVoiceServiceDefaults.ToInt32("Port");
            TargetDelay = regionVoiceServiceDefaults.ToInt32("TargetDelay");
            Mnemonic = string.Empty;
            ShortLabel = string.Empty;
            LongLabel = string.Empty;
            ReferenceLabel = string.Empty;
            PopulateAndSelectMutingMode(regionVoiceServiceDefaults.ToEnum<VoiceServiceMutingMode>("MutingMode"));
            RingbackTone = regionVoiceServiceDefaults.ToBool("DeskstationRingbackTone");
            InitialRing = regionVoiceServiceDefaults.ToBool("InitialRing");
            RingOnBusy = regionVoiceServiceDefaults.ToBool("RingOnBusy");
            ExternalConnection = regionVoiceServiceDefaults.ToEnum<ExternalConnection>("ExternalConnection");
            SipTrunkOutboundAddress = string.Empty;
            SipTrunkInboundAddress = string.Empty;
            InboundAddressChecking = regionVoiceServiceDefaults.ToBool("InboundAddressChecking");
            AllowMultipleCalls = regionVoiceServiceDefaults.ToBool("AllowMultipleCalls");
            AllowContinuousRing = regionVoiceServiceDefaults.ToBool("AllowContinuousRing");
        }

        protected void SetDataProperties(RegionVoiceService regionVoiceService)
        {
            // Same order as ResetDataProperties: Protocol is set before the muting-mode list is
            // built.
            Protocol = regionVoiceService.Protocol;
            MulticastAddress = regionVoiceService.MulticastAddress;
            Port = regionVoiceService.Port;
            TargetDelay = regionVoiceService.TargetDelay;
            Mnemonic = regionVoiceService.Mnemonic;
            ShortLabel = regionVoiceService.ShortLabel;
            LongLabel = regionVoiceService.LongLabel;
            ReferenceLabel = regionVoiceService.ReferenceLabel;
            PopulateAndSelectMutingMode(regionVoiceService.MutingMode);
            RingbackTone = regionVoiceService.DeskstationRingbackTone;
            InitialRing = regionVoiceService.InitialRing;
            RingOnBusy = regionVoiceService.RingOnBusy;
            ExternalConnection = regionVoiceService.ExternalConnection;
            SipTrunkOutboundAddress = regionVoiceService.SipTrunkOutboundAddress;
            SipTrunkInboundAddress = regionVoiceService.SipTrunkInboundAddress;
            InboundAddressChecking = regionVoiceService.InboundAddressChecking;
            AllowMultipleCalls = regionVoiceService.AllowMultipleCalls;
            AllowContinuousRing = regionVoiceService.AllowContinuousRing;
        }

        protected bool IsMulticastAllowed()
        {
            // SIP is the only protocol that rules out multicast.
            return Protocol != ProvisioningProtocol.SIP;
        }

        protected bool IsMutingModeAllowed()
        {
            // Muting applies only to Telephony, Intercom and Cascade; every other mode, including
            // SIPTelephony, returns false.
            switch (VoiceServiceMode)
            {
                case eVoiceServiceMode.Telephony:
                case eVoiceServiceMode.Intercom:
                case eVoiceServiceMode.Cascade:
                    return true;
                default:
                    return false;
            }
        }

        protected bool IsInboundAddressCheckingAllowed()
        {
            bool isModeValid = false;
            bool isExternalConnectionSIPTrunk = false;

            // Both conditions must hold. For example, SIPTelephony with a SIPTrunk connection
            // gives true, while Cascade with any other connection, or a mode outside these four
            // with SIPTrunk, gives false.
            switch (VoiceServiceMode)
            {
                case eVoiceServiceMode.Telephony:
                case eVoiceServiceMode.Intercom:
                case eVoiceServiceMode.Cascade:
                case eVoiceServiceMode.SIPTelephony:
                    isModeValid = true; break;
            }

            if (ExternalConnection == ExternalConnection.SIPTrunk)
            {
                isExternalConnectionSIPTrunk = true;
            }

            return isModeValid && isExternalConnectionSIPTrunk;
        }

        protected bool IsAllowMultiCallAllowed()
        {
            bool isModeValid = false;
            bool isExternalConnectionSIPTrunk = false;

            // Same rule as IsInboundAddressCheckingAllowed: one of these four modes and a SIPTrunk
            // external connection.
            switch (VoiceServiceMode)
            {
                case eVoiceServiceMode.Telephony:
                case eVoiceServiceMode.Intercom:
                case eVoiceServiceMode.Cascade:
                case eVoiceServiceMode.SIPTelephony:
                    isModeValid = true;
                    break;
            }

            if (ExternalConnection == ExternalConnection.SIPTrunk)
            {
                isExternalConnectionSIPTrunk = true;
            }

            return isModeValid && isExternalConnectionSIPTrunk;
        }

        protected bool IsInitialRingAllowed()
        {
            // Only Cascade mode allows an initial ring.
            switch (VoiceServiceMode)
            {
                case eVoiceServiceMode.Cascade:
                    return true;
                default:
                    return false;
            }
        }

        protected bool IsRingOnBusyAllowed()
        {
            // Only Cascade mode allows ring on busy.
            switch (VoiceServiceMode)
            {
                case eVoiceServiceMode.Cascade:
                    return true;
                default:
                    return false;
            }
        }

        protected bool IsSipTrunkExternalConnection()
        {
            return ExternalConnection == ExternalConnection.SIPTrunk;
        }

        protected bool IsRingbackToneGeneratedByGateway()
        {
            // A RegionID of -1 skips the lookup and returns false, as does a mode without ringback
            // tone support; otherwise the region voice service domain decides for this voice
            // service and region, and the using block disposes RequestSettings.
            if (RegionID != -1 && BusinessProcess.RegionVoiceService.IsRingbackToneSupportedByMode(VoiceServiceMode))
            {
                using (RequestSettings requestSettings = new RequestSettings())
                {
                    if (requestSettings.GetRegionVoiceServiceDomain().IsRingbackToneGeneratedByGateway(VoiceServiceID, RegionID))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
