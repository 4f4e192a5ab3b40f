/*
 * CAS signalling modes with explicit values. Values 0 to 8 and 16 carry both a resource key and a
 * comms string, and 9 to 15 carry only a comms string. Custom (-1) and CAS_Signalling_Max (17)
 * carry neither.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eCAS_SignallingMode
{
    /// <summary>
    /// Custom lies below the signalling range that starts at 0, so default(eCAS_SignallingMode) is
    /// No_Signalling, not Custom.
    /// </summary>
    Custom = -1,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "CAS_No_Signalling")]
    [CommsValue("CAS_NO_SIGNALLING")]
    No_Signalling = 0,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "CAS_Wink_Start")]
    [CommsValue("CAS_WINK_START")]
    Wink_Start = 1,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "CAS_Immed_Start")]
    [CommsValue("CAS_IMMED_START")]
    Immed_Start = 2,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "CAS_Delay_Dial")]
    [CommsValue("CAS_DELAY_DIAL")]
    Delay_Dial = 3,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "CAS_Ground_Start")]
    [CommsValue("CAS_GROUND_START")]
    Ground_Start = 4,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "CAS_Loop_Start")]
    [CommsValue("CAS_LOOP_START")]
    Loop_Start = 5,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "CAS_D3_PLAR")]
    [CommsValue("CAS_D3_PLAR")]
    D3_PLAR = 6,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "CAS_D4_PLAR")]
    [CommsValue("CAS_D4_PLAR")]
    D4_PLAR = 7,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "CAS_Ringdown")]
    [CommsValue("CAS_RINGDOWN")]
    Ringdown = 8,
    /// <summary>
    /// Values 9 to 15 have comms strings but no resource key, and 10 to 15 form two sets of three
    /// custom variants of D4 PLAR and Ringdown.
    /// </summary>
    [CommsValue("CAS_INVALID_SIGNALLING")]
    Invalid_Signalling = 9,
    [CommsValue("CAS_D4_PLAR_CUSTOM_1")]
    D4_PLAR_Custom_1 = 10,
    [CommsValue("CAS_D4_PLAR_CUSTOM_2")]
    D4_PLAR_Custom_2 = 11,
    [CommsValue("CAS_D4_PLAR_CUSTOM_3")]
    D4_PLAR_Custom_3 = 12,
    [CommsValue("CAS_RINGDOWN_CUSTOM_1")]
    Ringdown_Custom_1 = 13,
    [CommsValue("CAS_RINGDOWN_CUSTOM_2")]
    Ringdown_Custom_2 = 14,
    [CommsValue("CAS_RINGDOWN_CUSTOM_3")]
    Ringdown_Custom_3 = 15,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "CAS_Alert_Paging")]
    [CommsValue("CAS_ALERT_PAGING")]
    ALERT_PAGING = 16,
    /// <summary>
    /// CAS_Signalling_Max is one above the highest signalling value 16, which equals the count of
    /// the values 0 to 16.
    /// </summary>
    CAS_Signalling_Max = 17,
}
