/*
 * Wraps one CAS signalling row of the device-policies data set and exposes its on-hook and
 * off-hook A–D bits as CASFlags groups. Each flags getter builds a new CASFlags from four row
 * columns. Each flags setter copies the four bits back into the row. It then derives a tag
 * template from the CAS type and a 12-bit pattern from the matching Tx, Rx and Rx-mask groups, and
 * hands both to CAS_SignallingUpdate_evt subscribers. All state lives in the wrapped row, so every
 * holder of that row sees the same values.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Mutable holder for the four CAS signalling bits A to D, used to move one Tx, Rx or Rx-mask
    /// group in and out of the row as a unit.
    /// </summary>
    public class CASFlags
    {
        private bool _a;
        private bool _b;
        private bool _c;
        private bool _d;

        public bool A { get { return _a; } set { _a = value; } }
        public bool B { get { return _b; } set { _b = value; } }
        public bool C { get { return _c; } set { _c = value; } }
        public bool D { get { return _d; } set { _d = value; } }
        public CASFlags(bool a, bool b, bool c, bool d)
        {
            A = a;
            B = b;
            C = c;
            D = d;
        }
    }

    public class CAS_Signalling : IDevicePolicyBusinessModel
    {
        /// <summary>
        /// The wrapped data row. Every property reads and writes it directly, so nothing is cached
        /// in this object.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CAS_SignallingRow _row;

        public CAS_Signalling(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CAS_SignallingRow row)
        {
            _row = row;
        }

        public int Id { get { return _row.ID; } }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.E1_TrunkDataTable), "NameColumn")]
        public string Name
        {
            get { return _row.Name; }
            internal set
            {
                if (Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        public string RowVersion { get { return _row.rv.ConvertRowVersionToString(); } }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CAS_SignallingDataTable), "CAS_TypeColumn")]
        public CAS_Type CAS_Type { get { return (CAS_Type)(_row.CAS_Type); } }

        /// <summary>
        /// On-hook transmit bits, which fill bits 1 to 4 (values 1 to 8) of OnHookBitPattern. The
        /// setter writes all four columns before it computes the tag and pattern, so the event
        /// carries the pattern with the new bits. For a CAS type that has no on-hook tag, the row
        /// is already changed when BadLogicException is thrown.
        /// </summary>
        public CASFlags OnHookTxFlags
        {
            get { return new CASFlags(_row.OnHook_TxA, _row.OnHook_TxB, _row.OnHook_TxC, _row.OnHook_TxD); }
            internal set
            {
                if (OnHookTxFlags != value)
                {
                    _row.OnHook_TxA = value.A;
                    _row.OnHook_TxB = value.B;
                    _row.OnHook_TxC = value.C;
                    _row.OnHook_TxD = value.D;
                    OnCAS_SignallingPolicyUpdate(GetOnHookCommsTag(), OnHookBitPattern.ToString());
                }
            }
        }
        /// <summary>
        /// On-hook receive bits, which fill bits 5 to 8 (values 16 to 128) of OnHookBitPattern. The
        /// setter writes the row and then notifies, in the same order as the transmit setter.
        /// </summary>
        public CASFlags OnHookRxFlags
        {
            get { return new CASFlags(_row.OnHook_RxA, _row.OnHook_RxB, _row.OnHook_RxC, _row.OnHook_RxD); }
            internal set
            {
                if (OnHookRxFlags != value)
                {
                    _row.OnHook_RxA = value.A;
                    _row.OnHook_RxB = value.B;
                    _row.OnHook_RxC = value.C;
                    _row.OnHook_RxD = value.D;
                    OnCAS_SignallingPolicyUpdate(GetOnHookCommsTag(), OnHookBitPattern.ToString());
                }
            }
        }
        /// <summary>
        /// On-hook receive-mask bits, which fill bits 9 to 12 (values 256 to 2048) of
        /// OnHookBitPattern.
        /// </summary>
        public CASFlags OnHookRxMaskFlags
        {
            get { return new CASFlags(_row.OnHook_RxMaskA, _row.OnHook_RxMaskB, _row.OnHook_RxMaskC, _row.OnHook_RxMaskD); }
            internal set
            {
                if (OnHookRxMaskFlags != value)
                {
                    _row.OnHook_RxMaskA = value.A;
                    _row.OnHook_RxMaskB = value.B;
                    _row.OnHook_RxMaskC = value.C;
                    _row.OnHook_RxMaskD = value.D;
                    OnCAS_SignallingPolicyUpdate(GetOnHookCommsTag(), OnHookBitPattern.ToString());
                }
            }
        }
        /// <summary>
        /// Never stored: it is recomputed from the three on-hook groups on every read and sent to
        /// subscribers as decimal text.
        /// </summary>
        public int OnHookBitPattern
        {
            get { return CalculateBitPattern(OnHookTxFlags, OnHookRxFlags, OnHookRxMaskFlags); }
        }

        /// <summary>
        /// Off-hook counterparts of the three on-hook groups. They use the off-hook tag and
        /// OffHookBitPattern and follow the same write-then-notify order.
        /// </summary>
        public CASFlags OffHookTxFlags
        {
            get { return new CASFlags(_row.OffHook_TxA, _row.OffHook_TxB, _row.OffHook_TxC, _row.OffHook_TxD); }
            internal set
            {
                if (OffHookTxFlags != value)
                {
                    _row.OffHook_TxA = value.A;
                    _row.OffHook_TxB = value.B;
                    _row.OffHook_TxC = value.C;
                    _row.OffHook_TxD = value.D;
                    OnCAS_SignallingPolicyUpdate(GetOffHookCommsTag(), OffHookBitPattern.ToString());
                }
            }
        }
        public CASFlags OffHookRxFlags
        {
            get { return new CASFlags(_row.OffHook_RxA, _row.OffHook_RxB, _row.OffHook_RxC, _row.OffHook_RxD); }
            internal set
            {
                if (OffHookRxFlags != value)
                {
                    _row.OffHook_RxA = value.A;
                    _row.OffHook_RxB = value.B;
                    _row.OffHook_RxC = value.C;
                    _row.OffHook_RxD = value.D;
                    OnCAS_SignallingPolicyUpdate(GetOffHookCommsTag(), OffHookBitPattern.ToString());
                }
            }
        }
        public CASFlags OffHookRxMaskFlags
        {
            get { return new CASFlags(_row.OffHook_RxMaskA, _row.OffHook_RxMaskB, _row.OffHook_RxMaskC, _row.OffHook_RxMaskD); }
            internal set
            {
                if (OffHookRxMaskFlags != value)
                {
                    _row.OffHook_RxMaskA = value.A;
                    _row.OffHook_RxMaskB = value.B;
                    _row.OffHook_RxMaskC = value.C;
                    _row.OffHook_RxMaskD = value.D;
                    OnCAS_SignallingPolicyUpdate(GetOffHookCommsTag(), OffHookBitPattern.ToString());
                }
            }
        }
        /// <summary>
        /// Recomputed from the three off-hook groups on every read, like the on-hook pattern.
        /// </summary>
        public int OffHookBitPattern
        {
            get { return CalculateBitPattern(OffHookTxFlags, OffHookRxFlags, OffHookRxMaskFlags); }
        }

        /// <summary>
        /// Maps a 1-based bit position to its value when the flag is set: digit 1 gives 1, digit 4
        /// gives 8 and digit 12 gives 2048. A false flag gives 0.
        /// </summary>
        private int GetBitValue(bool bit, int digit)
        {
            return (bit ? (1 << (digit - 1)) : 0);
        }
        /// <summary>
        /// Packs twelve flags into 0..4095, lowest bits first: Tx D, C, B, A in bits 1 to 4, then
        /// Rx D to A in bits 5 to 8, then Rx-mask D to A in bits 9 to 12. Each flag owns its own
        /// bit, so the additions never carry. Example: Tx A set (8) plus Rx D set (16) with nothing
        /// else gives 24, and all twelve set gives 4095.
        /// </summary>
        private int CalculateBitPattern(CASFlags txFlags, CASFlags rxFlags, CASFlags rxMaskFlags)
        {
            return GetBitValue(txFlags.D, 1) +
                GetBitValue(txFlags.C, 2) +
                GetBitValue(txFlags.B, 3) +
                GetBitValue(txFlags.A, 4) +
                GetBitValue(rxFlags.D, 5) +
                GetBitValue(rxFlags.C, 6) +
                GetBitValue(rxFlags.B, 7) +
                GetBitValue(rxFlags.A, 8) +
                GetBitValue(rxMaskFlags.D, 9) +
                GetBitValue(rxMaskFlags.C, 10) +
                GetBitValue(rxMaskFlags.B, 11) +
                GetBitValue(rxMaskFlags.A, 12);
        }

        /// <summary>
        /// Returns a tag template that still holds its {0} placeholder; the template goes into the
        /// event args unformatted. Any CAS type other than the two custom ones throws
        /// BadLogicException.
        /// </summary>
        private string GetOnHookCommsTag()
        {
            switch (CAS_Type)
            {
                case CAS_Type.D4_PLAR_Custom: return "D4_PLAR_CUSTOM_{0}_ON_HOOK";
                case CAS_Type.Ringdown_Custom: return "RINGDOWN_CUSTOM_{0}_IDLE";
                default: throw new BadLogicException("Unexpected CAS type.");
            }
        }
        /// <summary>
        /// Off-hook template. For Ringdown_Custom the off-hook state maps to the RINGING tag, just
        /// as the on-hook state maps to IDLE.
        /// </summary>
        private string GetOffHookCommsTag()
        {
            switch (CAS_Type)
            {
                case CAS_Type.D4_PLAR_Custom: return "D4_PLAR_CUSTOM_{0}_OFF_HOOK";
                case CAS_Type.Ringdown_Custom: return "RINGDOWN_CUSTOM_{0}_RINGING";
                default: throw new BadLogicException("Unexpected CAS type.");
            }
        }

        /// <summary>
        /// Fixed defaults that depend on no row: no signalling and no custom signalling id.
        /// </summary>
        public static void GetCasSignallingDefaults(out eCAS_SignallingMode defaultCasSignallingMode, out int? defaultCustomCasSignallingId)
        {
            defaultCasSignallingMode = eCAS_SignallingMode.No_Signalling;
            defaultCustomCasSignallingId = null;
        }

        /// <summary>
        /// Raised only by the flag setters. Name changes are written to the row without any
        /// notification.
        /// </summary>
        public event EventHandler<CAS_SignallingPolicyUpdateArgs> CAS_SignallingUpdate_evt;

        /// <summary>
        /// Does nothing when there are no subscribers. Otherwise it bundles this row's Id and
        /// CAS_Type with the tag and value.
        /// </summary>
        private void OnCAS_SignallingPolicyUpdate(string theTag, string theValue)
        {
            if (CAS_SignallingUpdate_evt != null)
            {
                CAS_SignallingPolicyUpdateArgs args = new CAS_SignallingPolicyUpdateArgs(Id, CAS_Type, theTag, theValue);
                CAS_SignallingUpdate_evt(this, args);
            }
        }
    }
}
