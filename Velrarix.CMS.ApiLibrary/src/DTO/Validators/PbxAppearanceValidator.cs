/*
 * Validates raw PBX appearance fields for update and create into a PbxAppearanceParameters object,
 * collecting every problem as a message rather than stopping at the first. Each field is read
 * through TryConvert with a lambda that assigns the value and appends errors to the shared
 * messages list, and enum fields go through CheckEnum. After the common fields, the owning PBX is
 * loaded and its type decides how globalMuting and messageIndication are handled. Any exception
 * inside the try block is recorded as one more message, and the response is a success only when
 * the list is empty.
 */
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Pbxs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrarix.CMS.ApiLibrary.DTO.Validators
{
    [Service(ServiceLifetime.Transient, serviceInterface: typeof(IPbxAppearanceValidator))]
    public class PbxAppearanceValidator : BaseParameterValidator, IPbxAppearanceValidator
    {
        /// <summary>
        /// Every field key is required here, because each missing-key message that TryConvert
        /// returns is added to the list.
        /// </summary>
        public ICMSResponse<PbxAppearanceParameters> ValidateUpdate(RawParameters pbxAppParameter, Guid id, IPbxDataAccess? pbxDataAccess, IPbxAppearanceDataAccess pbxAppDataAccess)
        {
            var appearanceParameters = new PbxAppearanceParameters();
            var messages = ValidateParameterNames(typeof(PbxAppearanceParameters), pbxAppParameter);
            try
            {
                PBXLineType? pbxLineType = null;
                // pbxLineType stays null when type is missing or is not a PBXLineType member, so
                // the check below then adds the type restriction message as well.
                messages.AddRange(pbxAppParameter.TryConvert("type", (k, p) =>
                {
                    // A null value throws here. The catch below records the exception text, and
                    // the remaining fields are not read.
                    appearanceParameters.Type = p.ToString()!;
                    var isValid = CheckEnum<PBXLineType>(appearanceParameters.Type, out var message);
                    if (!isValid)
                        messages.Add(message);
                    else
                        pbxLineType = p.ToString()!.ToEnumValue<PBXLineType>();
                }));

                if (pbxLineType != PBXLineType.LineAppearance && pbxLineType != PBXLineType.CallAppearance)
                {
                    messages.Add("Only LineAppearance and CallAppearance types are able to be updated currently.");
                }

                messages.AddRange(pbxAppParameter.TryConvert("rowVersion", (k, p) => { appearanceParameters.RowVersion = p.ToString()!; }));
                messages.AddRange(pbxAppParameter.TryConvert("shortLabel", (k, p) =>
                {
                    appearanceParameters.ShortLabel = p.ToString()!;
                    var maxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "ShortLabel");
                    // The three checks are independent. An empty string gets both "Name is
                    // required." and the length message, two spaces get only the first, and "A"
                    // gets only the second.
                    if (String.IsNullOrWhiteSpace(appearanceParameters.ShortLabel))
                    {
                        messages.Add("Name is required.");
                    }
                    if (appearanceParameters.ShortLabel.Length < 2)
                    {
                        messages.Add("Name is less than 2 characters.");
                    }
                    if (appearanceParameters.ShortLabel.Length > maxLength)
                    {
                        messages.Add($"{k} exceeds maximum length of {maxLength}.");
                    }
                }));
                messages.AddRange(pbxAppParameter.TryConvert("longLabel", (k, p) => { appearanceParameters.LongLabel = p?.ToString()!; }));
                messages.AddRange(pbxAppParameter.TryConvert("address", (k, p) => { appearanceParameters.Address = p?.ToString()!; }));
                // A failed parse adds the message and stores 0. The int result is cast to short,
                // so in an unchecked context 40000 becomes -25536.
                messages.AddRange(pbxAppParameter.TryConvert("maxAppearances", (k, p) => { appearanceParameters.MaxAppearances = (short)p.TryConvertToInt32(messages, $"Invalid value provided for {k}"); }));
                messages.AddRange(pbxAppParameter.TryConvert("outboundCalls", (k, p) => { appearanceParameters.OutboundCalls = p.ToString()!;
                        var isValid = CheckEnum<OutboundCalls>(appearanceParameters.OutboundCalls, out var message);
                        if (!isValid)
                            messages.Add(message);
                    }));

                // The PBX is found through the appearance's id, after all plain fields are parsed.
                // A lookup that throws ends up as a message through the catch.
                var appearanceRealId = pbxAppDataAccess.GetRealId(id);
                var pbx = pbxDataAccess.GetPbxByAppearanceId(appearanceRealId, false);
                // The flag passed here is throwExceptionIfNotFound. For an ICS PBX a missing
                // globalMuting throws and skips messageIndication; otherwise the missing-key
                // message is returned. Either way the key is required.
                messages.AddRange(pbxAppParameter.TryConvert("globalMuting", (k, p) => { appearanceParameters.GlobalMuting = p.TryConvertToBoolean(messages, $"Invalid boolean value provided for {k}"); }, pbx.Pbxtype == (int)PBXType.ICS));
                var requiresMessageIndication = pbx.Pbxtype == (int)PBXType.Avaya;
                messages.AddRange(pbxAppParameter.TryConvert("messageIndication", (k, p) =>
                {
                    // Only an Avaya PBX has its value parsed. Other types must still send the key,
                    // but the stored value is forced to false.
                    if (requiresMessageIndication)
                        appearanceParameters.MessageIndication = p.TryConvertToBoolean(messages, $"Invalid boolean value provided for {k}");
                    else
                        appearanceParameters.MessageIndication = false;
                }, requiresMessageIndication));

            }
            catch (Exception ex)
            {
                messages.Add(ex.Message);
            }

            if (messages.Count == 0)
                return new SuccessResponse<PbxAppearanceParameters>(appearanceParameters);

            return new ValidationResponse<PbxAppearanceParameters>(messages);
        }

        /// <summary>
        /// Unlike ValidateUpdate, TryConvert results are not collected here, so a missing key adds
        /// no message on its own. Unknown keys are still reported, a missing type still triggers
        /// the restriction message, and missing PBX-specific keys surface only through the throwing
        /// calls.
        /// </summary>
        public ICMSResponse<PbxAppearanceParameters> ValidateCreate(RawParameters pbxAppParameter, IPbxDataAccess? pbxDataAccess)
        {
            var appearanceParameters = new PbxAppearanceParameters();
            var messages = ValidateParameterNames(typeof(PbxAppearanceParameters), pbxAppParameter);
            try
            {
                // An unparsable PbxId adds "Invalid PbxId" and leaves PbxId at its default, which
                // is then used for the lookup below.
                pbxAppParameter.TryConvert("PbxId", (k, p) => { if (Guid.TryParse(p?.ToString(), out var pbxId)) appearanceParameters.PbxId = pbxId; else messages.Add("Invalid PbxId"); });
                PBXLineType? pbxLineType = null;
                pbxAppParameter.TryConvert("type", (k, p) =>
                {
                    appearanceParameters.Type = p.ToString()!;
                    var isValid = CheckEnum<PBXLineType>(appearanceParameters.Type, out var message);
                    if (!isValid)
                        messages.Add(message);
                    else
                        pbxLineType = p.ToString()!.ToEnumValue<PBXLineType>();
                });

                if (pbxLineType != PBXLineType.LineAppearance && pbxLineType != PBXLineType.CallAppearance)
                {
                    messages.Add("Only LineAppearance and CallAppearance types are able to be updated currently.");
                }

                pbxAppParameter.TryConvert("shortLabel", (k, p) =>
                {
                    appearanceParameters.ShortLabel = p.ToString()!;
                    var maxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "ShortLabel");
                    if (String.IsNullOrWhiteSpace(appearanceParameters.ShortLabel))
                    {
                        messages.Add("Name is required.");
                    }
                    if (appearanceParameters.ShortLabel.Length < 2)
                    {
                        messages.Add("Name is less than 2 characters.");
                    }
                    if (appearanceParameters.ShortLabel.Length > maxLength)
                    {
                        messages.Add($"{k} exceeds maximum length of {maxLength}.");
                    }
                });
                pbxAppParameter.TryConvert("longLabel", (k, p) => { appearanceParameters.LongLabel = p?.ToString()!; });
                pbxAppParameter.TryConvert("address", (k, p) => { appearanceParameters.Address = p?.ToString()!; });
                pbxAppParameter.TryConvert("maxAppearances", (k, p) => { appearanceParameters.MaxAppearances = (short)p.TryConvertToInt32(messages, $"Invalid value provided for {k}"); });
                pbxAppParameter.TryConvert("outboundCalls", (k, p) => { appearanceParameters.OutboundCalls = p.ToString()!;
                        var isValid = CheckEnum<OutboundCalls>(appearanceParameters.OutboundCalls, out var message);
                        if (!isValid)
                            messages.Add(message);
                });

                // The PBX comes from the parsed PbxId. A missing globalMuting throws only for ICS
                // and a missing messageIndication only for Avaya, and the catch turns either
                // exception into a message.
                var pbxRealId = pbxDataAccess.GetRealId(appearanceParameters.PbxId);
                var pbx = pbxDataAccess.GetPbxById(pbxRealId, false);
                pbxAppParameter.TryConvert("globalMuting", (k, p) => { appearanceParameters.GlobalMuting = p.TryConvertToBoolean(messages, $"Invalid boolean value provided for {k}"); }, pbx.Pbxtype == (int)PBXType.ICS);
                // Unlike update, the value is parsed for every PBX type whenever the key is
                // present.
                pbxAppParameter.TryConvert("messageIndication", (k, p) =>
                {
                    appearanceParameters.MessageIndication = p.TryConvertToBoolean(messages, $"Invalid boolean value provided for {k}");
                }, pbx.Pbxtype == (int)PBXType.Avaya);

            }
            catch (Exception ex)
            {
                messages.Add(ex.Message);
            }

            if (messages.Count == 0)
                return new SuccessResponse<PbxAppearanceParameters>(appearanceParameters);

            return new ValidationResponse<PbxAppearanceParameters>(messages);
        }

        /// <summary>
        /// Returns null when the PBX's type is allowed, so callers can proceed. Otherwise the {0}
        /// in errorMessage receives the allowed names joined with commas, so [ICS, Avaya] gives
        /// "ICS,Avaya".
        /// </summary>
        public ICMSResponse<PbxAppearanceParameters>? EnsureCorrectPBXType(Pbx pbx, PBXType[] allowPbxTypes, string errorMessage)
        {
            var messages = new List<string>();

            if (!allowPbxTypes.Contains((PBXType)pbx.Pbxtype))
            {
                messages.Add(string.Format(errorMessage, string.Join(',', allowPbxTypes.Select(k => Enum.GetName(k)))));
            }

            return messages.Count > 0 ? new ValidationResponse<PbxAppearanceParameters>(messages) : null;
        }
    }
}
