/*
 * Edits a CAS signalling device policy through a type dropdown and two flag entry controls, one
 * for on-hook and one for off-hook Tx, Rx and Rx mask flags. For a new policy the dropdown offers
 * four choices that split each stored CAS_Type into E1 and T1 variants. Picking a choice copies
 * that variant's preset flags into both controls, and CreatePolicy maps the choice back to a
 * CAS_Type. For an existing policy the dropdown lists every CAS_Type, shows the stored one and is
 * disabled, and UpdatePolicy sends only the flags.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class CAS_SignallingSettings : DevicePolicySettings
    {
        /// <summary>
        /// E1 presets applied by UpdateFlagDECsFromType, each built from four booleans; the on-hook
        /// Tx and Rx sets are equal, as are the off-hook Tx and Rx sets.
        /// </summary>
        private static readonly CASFlags kE1OnHookTxFlags = new CASFlags( true, true, false ,true);
        private static readonly CASFlags kE1OnHookRxFlags = new CASFlags(true, true, false, true);
        private static readonly CASFlags kE1OnHookRxMaskFlags = new CASFlags(true, true, true, true);
        private static readonly CASFlags kE1OffHookTxFlags = new CASFlags(false, true, false, true);
        private static readonly CASFlags kE1OffHookRxFlags = new CASFlags(false, true, false, true);
        private static readonly CASFlags kE1OffHookRxMaskFlags = new CASFlags(true, true, true, false);

        /// <summary>
        /// T1 presets: every on-hook set is all true, the off-hook Tx and Rx sets are all false,
        /// and both Rx mask sets equal their E1 counterparts.
        /// </summary>
        private static readonly CASFlags kT1OnHookTxFlags = new CASFlags(true, true, true, true);
        private static readonly CASFlags kT1OnHookRxFlags = new CASFlags(true, true, true, true);
        private static readonly CASFlags kT1OnHookRxMaskFlags = new CASFlags(true, true, true, true);
        private static readonly CASFlags kT1OffHookTxFlags = new CASFlags(false, false, false, false);
        private static readonly CASFlags kT1OffHookRxFlags = new CASFlags(false, false, false, false);
        private static readonly CASFlags kT1OffHookRxMaskFlags = new CASFlags(true, true, true, false);

        /// <summary>
        /// The numbers 0 to 3 are the add-mode item values that GetCASSignalingType casts back, and
        /// each E1/T1 pair maps to one CAS_Type.
        /// </summary>
        private enum UICASSignalingType
        {
            [UIText("iManager", "UICASSignalingType_D4PLARE1")]
            D4PLARE1 = 0,
            [UIText("iManager", "UICASSignalingType_D4PLART1")]
            D4PLART1,
            [UIText("iManager", "UICASSignalingType_RingdownE1")]
            RingdownE1,
            [UIText("iManager", "UICASSignalingType_RingdownT1")]
            RingdownT1,
        }

        private UICASSignalingType GetCASSignalingType()
        {
            // In edit mode the items hold CAS_Type numbers, so this cast fits only the add-mode
            // list; UpdatePolicy does not call it.
            return (UICASSignalingType)ddlCASSignallingType.SelectedValueAsInt32;
        }

        private void SetCASSignalingType(CAS_Type casType)
        {
            if (CurrentMode() == ContentControl.ContentState.Add)
            {
                // Can't use radix type for add mode because it doesn't have a CAS type value.
                ddlCASSignallingType.SelectedValue = ((int)ConvertCASType(casType)).ToString();
            }
            else
            {
                ddlCASSignallingType.SelectedValue = ((int)casType).ToString();
            }
        }

        /// <summary>
        /// The E1 and T1 variant of each choice collapse into one CAS_Type, so that pick changes
        /// only the preset flags, not the stored type; RingdownE1 and RingdownT1 both give
        /// Ringdown_Custom.
        /// </summary>
        private CAS_Type ConvertUICASSignalingType(UICASSignalingType uiType)
        {
            switch (uiType)
            {
                case UICASSignalingType.D4PLARE1:
                case UICASSignalingType.D4PLART1:
                    return CAS_Type.D4_PLAR_Custom;
                case UICASSignalingType.RingdownE1:
                case UICASSignalingType.RingdownT1:
                    return CAS_Type.Ringdown_Custom;
                default:
                    throw new BadLogicException("Invalid UICASSignalingType specified in conversion to CAS_Type");
            }
        }

        /// <summary>
        /// The reverse mapping always picks the T1 variant, so D4_PLAR_Custom selects D4PLART1; any
        /// other CAS_Type throws BadLogicException.
        /// </summary>
        private UICASSignalingType ConvertCASType(CAS_Type casType)
        {
            switch (casType)
            {
                case CAS_Type.D4_PLAR_Custom: return UICASSignalingType.D4PLART1;
                case CAS_Type.Ringdown_Custom: return UICASSignalingType.RingdownT1;
                default:
                    throw new BadLogicException("Invalid CAS_Type specified in conversion to UICASSignalingType");
            }
        }

        /// <summary>
        /// Overwrites both controls with the selected variant's presets, discarding any edited
        /// flags; a value outside the four choices matches no case and leaves the flags as they
        /// were, but the bit patterns are still refreshed.
        /// </summary>
        private void UpdateFlagDECsFromType()
        {
            switch (GetCASSignalingType())
            {
                case UICASSignalingType.D4PLARE1:
                case UICASSignalingType.RingdownE1:
                {
                    OnHookFlagsDEC.TxFlags     = kE1OnHookTxFlags;
                    OnHookFlagsDEC.RxFlags     = kE1OnHookRxFlags;
                    OnHookFlagsDEC.RxMaskFlags = kE1OnHookRxMaskFlags;
                    OffHookFlagsDEC.TxFlags     = kE1OffHookTxFlags;
                    OffHookFlagsDEC.RxFlags     = kE1OffHookRxFlags;
                    OffHookFlagsDEC.RxMaskFlags = kE1OffHookRxMaskFlags;
                }
                break;
                case UICASSignalingType.D4PLART1:
                case UICASSignalingType.RingdownT1:
                {
                    OnHookFlagsDEC.TxFlags     = kT1OnHookTxFlags;
                    OnHookFlagsDEC.RxFlags     = kT1OnHookRxFlags;
                    OnHookFlagsDEC.RxMaskFlags = kT1OnHookRxMaskFlags;
                    OffHookFlagsDEC.TxFlags     = kT1OffHookTxFlags;
                    OffHookFlagsDEC.RxFlags     = kT1OffHookRxFlags;
                    OffHookFlagsDEC.RxMaskFlags = kT1OffHookRxMaskFlags;
                }
                break;
            }
            OnHookFlagsDEC.UpdateBitPatterns();
            OffHookFlagsDEC.UpdateBitPatterns();
        }

        private void PopulateCAS_Type()
        {
            // The item set depends on the mode, so the list is rebuilt from empty on each call
            // instead of being appended to.
            ddlCASSignallingType.Items.Clear();
            if (CurrentMode() == ContentControl.ContentState.Add)
            {
                // Only allow the UI values for this policy type.
                foreach (UICASSignalingType enumValue in Enum.GetValues(typeof (UICASSignalingType)))
                {
                    ddlCASSignallingType.AddItemByEnum(enumValue);
                }
            }
            else
            {
                // Use all enum types because this policy is already defined.
                foreach (CAS_Type enumValue in Enum.GetValues(typeof(CAS_Type)))
                {
                    ddlCASSignallingType.AddItemByEnum(enumValue);
                }
            }        
        }

        public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            // Runs first because it clears the dropdown, which would drop a selection made
            // earlier.
            PopulateCAS_Type();
            if (thePolicy != null)
            {
                // thePolicy must be a CAS_Signalling; any other type makes the as-cast null and
                // the next line throws NullReferenceException.
                CAS_Signalling thePolicyCast = thePolicy as CAS_Signalling;
                SetCASSignalingType(thePolicyCast.CAS_Type);
                // Disabling the dropdown keeps the type fixed for an existing policy, which
                // matches UpdatePolicy sending no type.
                ddlCASSignallingType.Enabled = false;
                OnHookFlagsDEC.TxFlags     = thePolicyCast.OnHookTxFlags;
                OnHookFlagsDEC.RxFlags     = thePolicyCast.OnHookRxFlags;
                OnHookFlagsDEC.RxMaskFlags = thePolicyCast.OnHookRxMaskFlags;
                OnHookFlagsDEC.UpdateBitPatterns();
                OffHookFlagsDEC.TxFlags     = thePolicyCast.OffHookTxFlags;
                OffHookFlagsDEC.RxFlags     = thePolicyCast.OffHookRxFlags;
                OffHookFlagsDEC.RxMaskFlags = thePolicyCast.OffHookRxMaskFlags;
                OffHookFlagsDEC.UpdateBitPatterns();
            }
            else
            {
                // In add mode the default CAS_Type goes through ConvertCASType and lands on a T1
                // entry, so the presets loaded next are the T1 ones: on-hook all true, off-hook Tx
                // and Rx all false.
                SetCASSignalingType((CAS_Type) Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof (CAS_Signalling), "CAS_Type")));
                ddlCASSignallingType.Enabled = true;
                UpdateFlagDECsFromType();
            }
        }

        public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
        {
            // theDPDomain must be a DevicePoliciesDomain, or the as-cast gives null and the call
            // throws.
            CAS_Signalling newCASPolicy = (theDPDomain as DevicePoliciesDomain).CreateCAS_Signalling(
                theName,
                ConvertUICASSignalingType(GetCASSignalingType()),
                OnHookFlagsDEC.TxFlags,
                OnHookFlagsDEC.RxFlags,
                OnHookFlagsDEC.RxMaskFlags,
                OffHookFlagsDEC.TxFlags,
                OffHookFlagsDEC.RxFlags,
                OffHookFlagsDEC.RxMaskFlags);

            return newCASPolicy;
        }

        public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
        {
            // Only the id, name, row version and the six flag sets read from the controls are
            // sent.
            CAS_Signalling updatedCASPolicy = (theDPDomain as DevicePoliciesDomain).UpdateCAS_Signalling(theId, theName, theRowVersion,
                OnHookFlagsDEC.TxFlags,
                OnHookFlagsDEC.RxFlags,
                OnHookFlagsDEC.RxMaskFlags,
                OffHookFlagsDEC.TxFlags,
                OffHookFlagsDEC.RxFlags,
                OffHookFlagsDEC.RxMaskFlags);

            return updatedCASPolicy;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            OnHookFlagsDEC.FieldSetText  = GetLocalResourceObject("OnHookFlagsText").ToString();
            OffHookFlagsDEC.FieldSetText = GetLocalResourceObject("OffHookFlagsText").ToString();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Lets a dropdown change refresh both flag controls through AJAX after the handler
            // below reloads the presets.
            WebCommon.AddAjaxSetting(ddlCASSignallingType, OnHookFlagsDEC,  LoadingPanelType.General);
            WebCommon.AddAjaxSetting(ddlCASSignallingType, OffHookFlagsDEC, LoadingPanelType.General);
        }

        protected void ddlCASSignallingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFlagDECsFromType();
        }
    }
}
