/*
 * Turns raw request values into MediaSbRtpParameters and collects conversion and enum errors as
 * text rather than throwing. Validates reads each field through TryConvert in a fixed order: Name
 * as text, the numeric and flag fields through TryConvertParameter with a zero or false fallback,
 * and the three enum-like text fields through CheckEnum. Only once all fields are set does it run
 * AdditionalValidators and, if requested, ValidateRowVersion. It returns the object with the full
 * message list even when errors were found.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.Helpers;
using Newtonsoft.Json;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Helpers;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("MediaSbRtpParams")]

    public class MediaSbRtpParameters : BaseParameterValidator
    {
        [SwaggerSchema("The Name of the MediaSbRtpParameters. ", Title = "Name", Nullable = false)]
        public string Name { get; set; }
        [SwaggerSchema("The RtpPayloadCode of the MediaSbRtpParameters. ", Title = "RtpPayloadCode", Nullable = false)]
        public int RtpPayloadCode { get; set; }
        /// <summary>
        /// RtpDscp, RtcpDscp and Ttl are bytes, so their type limits them to 0 through 255;
        /// Validates adds no narrower range check.
        /// </summary>
        [SwaggerSchema("The RtpDscp of the MediaSbRtpParameters. ", Title = "RtpDscp", Nullable = false)]
        public byte RtpDscp { get; set; }
        [SwaggerSchema("The RtcpDscp of the MediaSbRtpParameters. ", Title = "RtcpDscp", Nullable = false)]
        public byte RtcpDscp { get; set; }
        [SwaggerSchema("The Ttl of the MediaSbRtpParameters. ", Title = "Ttl", Nullable = false)]
        public byte Ttl { get; set; }
        [SwaggerSchema("The LostPacketTolerance of the MediaSbRtpParameters. ", Title = "LostPacketTolerance", Nullable = false)]
        public int LostPacketTolerance { get; set; }
        [SwaggerSchema("The SampleSlipTolerance of the MediaSbRtpParameters. ", Title = "SampleSlipTolerance", Nullable = false)]
        public int SampleSlipTolerance { get; set; }
        [SwaggerSchema("The Vad of the MediaSbRtpParameters. ", Title = "Vad", Nullable = false)]
        public bool Vad { get; set; }
        /// <summary>
        /// Bandwidth, IseriesCompatibility and SbRTPInactivityTimeout are held as strings, not enum
        /// values; Validates checks them against SbRtpBandwidth, SbRTPVersion and
        /// SbRTPInactivityTimeout.
        /// </summary>
        [SwaggerSchema("The Bandwidth enumeration of the MediaSbRtpParameters. <br/>options: <em>Standard | Low</em>.", Title = "Bandwidth", Nullable = false)]
        public string Bandwidth { get; set; }
        [SwaggerSchema("The IseriesCompatibility enumeration of the MediaSbRtpParameters. <br/>options: <em>Version23 | Version30</em>.", Title = "IseriesCompatibility", Nullable = false)]
        public string IseriesCompatibility { get; set; }
        [SwaggerSchema("The PacketSize of the MediaSbRtpParameters. ", Title = "PacketSize", Nullable = false)]
        public int PacketSize { get; set; }
        [SwaggerSchema("The SbRTPInactivityTimeout enumeration of the MediaSbRtpParameters. <br/>options: <em>InactivityTimeout500ms | InactivityTimeout1000ms | InactivityTimeout1500ms | InactivityTimeout2000ms | InactivityTimeout2500ms | InactivityTimeout3000ms</em>.", Title = "SbRTPInactivityTimeout", Nullable = false)]
        public string SbRTPInactivityTimeout { get; set; }
        [SwaggerSchema("The RTCPKeepAlive of the MediaSbRtpParameters. ", Title = "RTCPKeepAlive", Nullable = false)]
        public bool RTCPKeepAlive { get; set; }

        public static ValidationInfo<MediaSbRtpParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            MediaSbRtpParameters parameters = new MediaSbRtpParameters();
            List<string> messages = ValidateParameterNames(typeof(MediaSbRtpParameters), rawParameters);
            try
            {
                messages.AddRange(rawParameters.TryConvert("Name", (k, p) => parameters.Name = p == null ? null : p.ToString()));
                // Each numeric lambda falls back to 0 when TryConvertParameter reports no
                // conversion. For example, RtpPayloadCode text of "abc" leaves RtpPayloadCode at
                // 0, and this lambda itself adds no message.
                messages.AddRange(rawParameters.TryConvert("RtpPayloadCode", (k, p) => { int value = ValidationExtensions.TryConvertParameter<int>(p, out bool converted); parameters.RtpPayloadCode = converted ? value : 0; }));
                // The two DSCP values and Ttl fall back to 0 in the same way when byte conversion
                // is not reported.
                messages.AddRange(rawParameters.TryConvert("RtpDscp", (k, p) => { byte value = ValidationExtensions.TryConvertParameter<byte>(p, out bool converted); parameters.RtpDscp = converted ? value : (byte)0; }));
                messages.AddRange(rawParameters.TryConvert("RtcpDscp", (k, p) => { byte value = ValidationExtensions.TryConvertParameter<byte>(p, out bool converted); parameters.RtcpDscp = converted ? value : (byte)0; }));
                messages.AddRange(rawParameters.TryConvert("Ttl", (k, p) => { byte value = ValidationExtensions.TryConvertParameter<byte>(p, out bool converted); parameters.Ttl = converted ? value : (byte)0; }));
                messages.AddRange(rawParameters.TryConvert("LostPacketTolerance", (k, p) => { int value = ValidationExtensions.TryConvertParameter<int>(p, out bool converted); parameters.LostPacketTolerance = converted ? value : 0; }));
                messages.AddRange(rawParameters.TryConvert("SampleSlipTolerance", (k, p) => { int value = ValidationExtensions.TryConvertParameter<int>(p, out bool converted); parameters.SampleSlipTolerance = converted ? value : 0; }));
                // Vad, like RTCPKeepAlive below, falls back to false when not converted.
                messages.AddRange(rawParameters.TryConvert("Vad", (k, p) => { bool value = ValidationExtensions.TryConvertParameter<bool>(p, out bool converted); parameters.Vad = converted ? value : false; }));
                // The raw text is stored before CheckEnum runs, so a value outside SbRtpBandwidth,
                // such as "High", stays on Bandwidth while the error message is added.
                // IseriesCompatibility and SbRTPInactivityTimeout follow the same pattern.
                messages.AddRange(rawParameters.TryConvert("Bandwidth", (k, p) => { ValidationExtensions.TryConvertParameter<string>(p, out bool converted); parameters.Bandwidth = p == null ? null : p.ToString(); if (!CheckEnum<SbRtpBandwidth>(parameters.Bandwidth, out string error)) messages.Add(error); }));
                messages.AddRange(rawParameters.TryConvert("IseriesCompatibility", (k, p) => { ValidationExtensions.TryConvertParameter<string>(p, out bool converted); parameters.IseriesCompatibility = p == null ? null : p.ToString(); if (!CheckEnum<SbRTPVersion>(parameters.IseriesCompatibility, out string error)) messages.Add(error); }));
                messages.AddRange(rawParameters.TryConvert("PacketSize", (k, p) => { int value = ValidationExtensions.TryConvertParameter<int>(p, out bool converted); parameters.PacketSize = converted ? value : 0; }));
                // Checked against the enum of the same name, whose options the schema lists as
                // InactivityTimeout500ms through InactivityTimeout3000ms.
                messages.AddRange(rawParameters.TryConvert("SbRTPInactivityTimeout", (k, p) => { ValidationExtensions.TryConvertParameter<string>(p, out bool converted); parameters.SbRTPInactivityTimeout = p == null ? null : p.ToString(); if (!CheckEnum<SbRTPInactivityTimeout>(parameters.SbRTPInactivityTimeout, out string error)) messages.Add(error); }));
                messages.AddRange(rawParameters.TryConvert("RTCPKeepAlive", (k, p) => { bool value = ValidationExtensions.TryConvertParameter<bool>(p, out bool converted); parameters.RTCPKeepAlive = converted ? value : false; }));

                // Runs after every field has been set, including the three enum checks, so extra
                // validators see the complete object; its return value replaces parameters.
                parameters = (MediaSbRtpParameters)parameters.AdditionalValidators(rawParameters, messages);

                if (autoValidateRowVersion)
                {
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
                }
            }
            catch (Exception e)
            {
                // Any exception ends the remaining steps early; its text joins the messages and
                // the partly filled object is still returned.
                messages.Add(e.Message);
            }
            // The object is returned whether or not errors were recorded, so callers learn of
            // failures from the messages.
            return new ValidationInfo<MediaSbRtpParameters>(parameters, messages);
        }
    }
}
