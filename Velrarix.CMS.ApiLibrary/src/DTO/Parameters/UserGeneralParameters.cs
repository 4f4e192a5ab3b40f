/*
 * Builds a UserGeneralParameters instance from raw input, converting each field through its own
 * TryConvert callback inside the static Validates method. Text fields are copied as strings. The
 * numeric and boolean fields fall back to 0 or false when conversion fails. Five enum-like fields
 * are stored as strings and then checked against enums from the business model. Every check writes
 * to one shared messages list, which is returned with the instance in a ValidationInfo, and
 * exceptions inside the try block become messages.
 */
using Newtonsoft.Json.Linq;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Web;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    /// <summary>
    /// UserGeneralParams
    /// </summary>
    [SourceLink(url: "UserGeneralParams")]
    public class UserGeneralParameters: BaseParameterValidator
    {
        [SwaggerSchema("The Name of the UserGeneralParameters. ", Nullable = false, Title = @"Name")]
        public string Name { get; set; }

        /// <summary>
        /// Swagger shows this property under the title LocalDipping, while Validates reads it from
        /// the raw key LocalMuting.
        /// </summary>
        [SwaggerSchema("The LocalMuting enumeration of the UserGeneralParameters. <br/>options: <em>Off | Duplex | Simplex</em>.", Nullable = false, Title = @"LocalDipping")]
        public string LocalMuting { get; set; }

        [SwaggerSchema("The LocalDippingLevelReduction enumeration of the UserGeneralParameters. <br/>options: <em>OneQuarter | OneHalf | ThreeQuarters | Mute</em>.", Nullable = false, Title = @"LocalDippingLevelReduction")]
        public string LocalDippingLevelReduction { get; set; } 

        [SwaggerSchema("The AudioRestoreDelay of the UserGeneralParameters. ", Nullable = false, Title = @"AudioRestoreDelay")]
        public int AudioRestoreDelay { get; set; }

        [SwaggerSchema("The LatchingType enumeration of the UserGeneralParameters. <br/>options: <em>TapLatch | PushToLatch</em>.", Nullable = false, Title = @"LatchingType")]
        public string LatchingType { get; set; } 

        [SwaggerSchema("The QuietOfficeMode of the UserGeneralParameters. ", Nullable = false, Title = @"QuietOfficeMode")]
        public bool QuietOfficeMode { get; set; }

        [SwaggerSchema("The QuietOfficeDevice enumeration of the UserGeneralParameters. <br/>options: <em>Disabled | HandsetHeadset1 | HandsetHeadset2</em>.", Nullable = false, Title = @"QuietOfficeDevice")]
        public string QuietOfficeDevice { get; set; } 

        /// <summary>
        /// Swagger titles this HandsetPushButtonMode, but Validates reads and checks it under the
        /// key HandsetPreference.
        /// </summary>
        [SwaggerSchema("The HandsetPreference enumeration of the UserGeneralParameters. <br/>options: <em>PushToTalk | PushToMute | PushToAnswer1 | PushToAnswer2 | ToggleToAnswer1 | ToggleToAnswer2 | ToggleToAnswer3</em>.", Nullable = false, Title = @"HandsetPushButtonMode")]
        public string HandsetPreference { get; set; } 

        [SwaggerSchema("The CiscoDeviceNamePrefix of the UserGeneralParameters. ", Nullable = false, Title = @"CiscoDeviceNamePrefix")]
        public string CiscoDeviceNamePrefix { get; set; }

        [SwaggerSchema("The AdditionalInformationOne of the UserGeneralParameters. ", Nullable = false, Title = @"AdditionalInformationOne")]
        public string AdditionalInformationOne { get; set; } 

        [SwaggerSchema("The AdditionalInformationTwo of the UserGeneralParameters. ", Nullable = false, Title = @"AdditionalInformationTwo")]
        public string AdditionalInformationTwo { get; set; } 

        /// <summary>
        /// Try validates this instance.
        /// </summary>
        /// <param name="rawParameters">The raw parameters.</param>
        /// <param name="autoValidateRowVersion">if set to <c>true</c> [automatic validate row version].</param>
        /// <returns>Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo{Velrarix.CMS.ApiLibrary.DTO.Parameters.UserGeneralParameters}.</returns>
        public static Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo<UserGeneralParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new UserGeneralParameters();
            // The list returned by ValidateParameterNames seeds the messages, and every later step
            // appends to it, so the result keeps them in the order the steps ran.
            var messages = ValidateParameterNames(typeof(UserGeneralParameters), rawParameters);

            try
            {
                #region Check empty
                messages.AddRange(rawParameters.TryConvert("Name", (k, p) =>
                {
                    parameters.Name = (p != null) ? p.ToString() : null;
                }));
                messages.AddRange(rawParameters.TryConvert("LocalMuting", (k, p) =>
                {
                    p.TryConvertParameter<string>(out var tmpLocalMuting);
                    // The raw text is stored before the enum check and is not cleared on failure,
                    // so an unknown value such as "Loud" stays in LocalMuting, and only the
                    // message from CheckEnum records the problem.
                    parameters.LocalMuting = (p != null) ? p.ToString() : null;
                    if (!CheckEnum<LocalMuting>(parameters.LocalMuting, out var ret))
                    {
                        // The lambda adds to the captured messages list directly, alongside
                        // whatever TryConvert itself returns for this key.
                        messages.Add(ret);
                    }
                }));
                messages.AddRange(rawParameters.TryConvert("LocalDippingLevelReduction", (k, p) =>
                {
                    p.TryConvertParameter<string>(out var tmpLocalDippingLevelReduction);
                    parameters.LocalDippingLevelReduction = (p != null) ? p.ToString() : null;
                    // Checked against the LocalDippingLevelReduction enum; the Swagger description
                    // lists OneQuarter, OneHalf, ThreeQuarters and Mute as the options.
                    if (!CheckEnum<LocalDippingLevelReduction>(parameters.LocalDippingLevelReduction, out var ret))
                    {
                        messages.Add(ret);
                    }
                }));
                messages.AddRange(rawParameters.TryConvert("AudioRestoreDelay", (k, p) =>
                {
                    var tmpAudioRestoreDelay = p.TryConvertParameter<int>(out var isValidAudioRestoreDelay);
                    // If p holds 250 and the conversion succeeds, the delay is 250; if the
                    // conversion reports failure, 0 is stored. No range check is applied here.
                    parameters.AudioRestoreDelay = isValidAudioRestoreDelay ? tmpAudioRestoreDelay : 0;
                }));
                messages.AddRange(rawParameters.TryConvert("LatchingType", (k, p) =>
                {
                    p.TryConvertParameter<string>(out var tmpLatchingType);
                    parameters.LatchingType = (p != null) ? p.ToString() : null;
                    if (!CheckEnum<LatchingType>(parameters.LatchingType, out var ret))
                    {
                        messages.Add(ret);
                    }
                }));
                messages.AddRange(rawParameters.TryConvert("QuietOfficeMode", (k, p) =>
                {
                    var tmpQuietOfficeMode = p.TryConvertParameter<bool>(out var isValidQuietOfficeMode);
                    // A failed boolean conversion leaves QuietOfficeMode false, the same as an
                    // explicit false, so the property alone cannot tell the two apart.
                    parameters.QuietOfficeMode = isValidQuietOfficeMode ? tmpQuietOfficeMode : false;
                }));
                messages.AddRange(rawParameters.TryConvert("QuietOfficeDevice", (k, p) =>
                {
                    p.TryConvertParameter<string>(out var tmpQuietOfficeDevice);
                    parameters.QuietOfficeDevice = (p != null) ? p.ToString() : null;
                    // Same store-then-check pattern as LocalMuting; this field and
                    // HandsetPreference below are checked against their own enums.
                    if (!CheckEnum<QuietOfficeDevice>(parameters.QuietOfficeDevice, out var ret))
                    {
                        messages.Add(ret);
                    }
                }));
                messages.AddRange(rawParameters.TryConvert("HandsetPreference", (k, p) =>
                {
                    p.TryConvertParameter<string>(out var tmpHandsetPreference);
                    parameters.HandsetPreference = (p != null) ? p.ToString() : null;
                    if (!CheckEnum<HandsetPreference>(parameters.HandsetPreference, out var ret))
                    {
                        messages.Add(ret);
                    }
                }));
                messages.AddRange(rawParameters.TryConvert("CiscoDeviceNamePrefix", (k, p) =>
                {
                    parameters.CiscoDeviceNamePrefix = (p != null) ? p.ToString() : null;
                }));
                messages.AddRange(rawParameters.TryConvert("AdditionalInformationOne", (k, p) =>
                {
                    parameters.AdditionalInformationOne = (p != null) ? p.ToString() : null;
                }));
                messages.AddRange(rawParameters.TryConvert("AdditionalInformationTwo", (k, p) =>
                {
                    parameters.AdditionalInformationTwo = (p != null) ? p.ToString() : null;
                }));
                #endregion
                
                // Runs after every field is filled, so AdditionalValidators sees the converted
                // values and the messages gathered so far; its returned instance replaces
                // parameters.
                parameters = (UserGeneralParameters)parameters.AdditionalValidators(rawParameters, messages);
                
                if (autoValidateRowVersion)
                {
                    // Only runs when the caller passes autoValidateRowVersion = true; its return
                    // value also replaces parameters.
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
                }
            }
            catch (Exception ex)
            {
                // Turns any exception from the conversions, validators or cast into a message,
                // leaving already-set fields in place.
                messages.Add(ex.Message);
            }

            return new Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo<UserGeneralParameters>(parameters, messages);
        }

        /// <summary>
        /// Validates converts no RowVersion or SipRowVersion key, so both stay null unless an
        /// instance returned by AdditionalValidators or ValidateRowVersion carries them.
        /// </summary>
        public string RowVersion { get; set; }

        public string SipRowVersion { get; set; }
    }
}
