/*
 * Turns a RawParameters bag into a typed PbxAppearanceParameters and records each problem it finds
 * as text instead of throwing. Validates first checks the supplied names against this type. It
 * then converts each field in a fixed order and hands the partly built object and the shared
 * message list to AdditionalValidators. When asked, it also runs ValidateRowVersion. The
 * ValidationInfo it returns carries both the object and the messages, so a filled object can
 * arrive together with a non-empty message list.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("PBXAppearance")]
    public class PbxAppearanceParameters : BaseParameterValidator, IDto
    {
        [SwaggerSchema("The Id of the PbxAppearanceParameters. ", Title = "Guid", Nullable = false)]
        public Guid Id { get; set; }

        [SwaggerSchema("The RowVersion of the PbxAppearanceParameters. ", Title = "RowVersion", Nullable = false)]
        public string RowVersion { get; set; }

        [SwaggerSchema("The Address of the PbxAppearanceParameters. ", Title = "Address", Nullable = false)]
        public string Address { get; set; }

        [SwaggerSchema("The LongLabel of the PbxAppearanceParameters. ", Title = "LongLabel", Nullable = false)]
        public string LongLabel { get; set; }

        [SwaggerSchema("The MaxAppearances of the PbxAppearanceParameters. ", Title = "MaxAppearances", Nullable = false)]
        public short MaxAppearances { get; set; }

        [SwaggerSchema("The MessageIndication of the PbxAppearanceParameters. ", Title = "RecieveMessageWaitingIndication", Nullable = false)]
        public bool MessageIndication { get; set; }

        [SwaggerSchema("The ShortLabel of the PbxAppearanceParameters. ", Title = "ShortLabel", Nullable = false)]
        public string ShortLabel { get; set; }

        [SwaggerSchema("The Type enumeration of the PbxAppearanceParameters. <br/>options: <em>LineAppearance | CallAppearance | AnonymousCallAppearance | Handset1Appearance | Handset2Appearance | VPWAppearance | AvayaPWAppearance</em>.", Title = "Type", Nullable = false)]
        public string Type { get; set; }

        [SwaggerSchema("The OutboundCalls enumeration of the PbxAppearanceParameters. <br/>options: <em>None | AllowAll | AllowTransfersOnly</em>.", Title = "OutboundCalls", Nullable = false)]
        public string OutboundCalls { get; set; }

        [SwaggerSchema("The GlobalMuting of the PbxAppearanceParameters. ", Title = "GlobalMuting", Nullable = false)]
        public bool GlobalMuting { get; set; }

        public PbxAppearanceParameters()
        {
        }

        public static ValidationInfo<PbxAppearanceParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new PbxAppearanceParameters();
            // The list returned by the name check is the one list that every later step appends
            // to, so its messages come first in the result.
            var messages = BaseParameterValidator.ValidateParameterNames(typeof(PbxAppearanceParameters), rawParameters);
            try
            {
                // A Guid that fails to convert leaves Id as Guid.Empty, and the lambda itself adds
                // no message for it.
                messages.AddRange(rawParameters.TryConvert("Id", (k, p) => { var val = ValidationExtensions.TryConvertParameter<Guid>(p, out var success); parameters.Id = success ? val : default(Guid); }));
                // String fields take p's text as it is, and a null value stays null; no length or
                // emptiness check is made here.
                messages.AddRange(rawParameters.TryConvert("RowVersion", (k, p) => { parameters.RowVersion = p?.ToString(); }));
                messages.AddRange(rawParameters.TryConvert("Address", (k, p) => { parameters.Address = p?.ToString(); }));
                messages.AddRange(rawParameters.TryConvert("LongLabel", (k, p) => { parameters.LongLabel = p?.ToString(); }));
                // Uses the same fallback for short: text such as "abc" gives success false and
                // MaxAppearances 0, which can't be told apart from a 0 that was actually sent.
                messages.AddRange(rawParameters.TryConvert("MaxAppearances", (k, p) => { var val = ValidationExtensions.TryConvertParameter<short>(p, out var success); parameters.MaxAppearances = success ? val : (short)0; }));
                messages.AddRange(rawParameters.TryConvert("MessageIndication", (k, p) => { var val = ValidationExtensions.TryConvertParameter<bool>(p, out var success); parameters.MessageIndication = success ? val : false; }));
                messages.AddRange(rawParameters.TryConvert("ShortLabel", (k, p) => { parameters.ShortLabel = p?.ToString(); }));
                // Type stores p's raw text even when CheckEnum rejects it against PBXLineType. The
                // rejection only adds a message, so callers must check the messages before relying
                // on Type.
                messages.AddRange(rawParameters.TryConvert("Type", (k, p) => { var val = ValidationExtensions.TryConvertParameter<string>(p, out var success); parameters.Type = p?.ToString(); if (!CheckEnum<PBXLineType>(parameters.Type, out var message)) messages.Add(message); }));
                // Follows the same pattern as Type, checked against the OutboundCalls enum: the
                // text is stored first, and a failed check only appends its message.
                messages.AddRange(rawParameters.TryConvert("OutboundCalls", (k, p) => { var val = ValidationExtensions.TryConvertParameter<string>(p, out var success); parameters.OutboundCalls = p?.ToString(); if (!CheckEnum<OutboundCalls>(parameters.OutboundCalls, out var message)) messages.Add(message); }));
                messages.AddRange(rawParameters.TryConvert("GlobalMuting", (k, p) => { var val = ValidationExtensions.TryConvertParameter<bool>(p, out var success); parameters.GlobalMuting = success ? val : false; }));
                // The explicit cast throws if AdditionalValidators returns some other type. Like
                // any throw inside the try, that skips the remaining steps and is caught below.
                parameters = (PbxAppearanceParameters)parameters.AdditionalValidators(rawParameters, messages);
                // Row version checking is opt-in; by default RowVersion is copied as text with no
                // comparison.
                if (autoValidateRowVersion)
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
            }
            catch (Exception err)
            {
                // Only the exception's message text is kept, and parameters holds whatever fields
                // were set before the throw.
                messages.Add(err.Message);
            }
            return new ValidationInfo<PbxAppearanceParameters>(parameters, messages);
        }

        /// <summary>
        /// Hidden from the Swagger schema and not read from rawParameters by any conversion step
        /// above, so it stays Guid.Empty unless AdditionalValidators or the caller sets it.
        /// </summary>
        [SwaggerIgnore]
        public Guid PbxId { get; set; }
    }
}
