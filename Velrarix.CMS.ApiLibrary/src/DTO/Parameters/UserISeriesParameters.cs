/*
 * Validates raw input for UserISeriesParameters. Login details and the user row version are copied
 * as text, and five preference fields are stored as strings and then checked against enums.
 * CallWaitingAlertMode is checked against eCallWaitingAlertMode, while the four handset and
 * headset preferences share the HandsetMode enum. Conversion, enum and extra-validator messages
 * all collect in one list that is returned with the instance, and exceptions inside the try block
 * become messages.
 */
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Web;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    /// <summary>
    /// UserISeriesParams
    /// </summary>
    [SourceLink(url: "UserISeriesParams")]
    public class UserISeriesParameters: BaseParameterValidator
    {
        [SwaggerSchema("The LoginId of the UserISeriesParameters. ", Nullable = false, Title = @"LoginId")]
        public string LoginId { get; set; }

        /// <summary>
        /// LoginPin is held as a string, so Validates copies it with ToString and applies no
        /// numeric conversion.
        /// </summary>
        [SwaggerSchema("The LoginPin of the UserISeriesParameters. ", Nullable = false, Title = @"LoginPin")]
        public string LoginPin { get; set; }

        [SwaggerSchema("The CallWaitingAlertMode enumeration of the UserISeriesParameters. <br/>options: <em>Once | Continuous</em>.", Nullable = false, Title = @"CallWaitingAlertMode")]
        public string CallWaitingAlertMode { get; set; }

        /// <summary>
        /// This property and the three below it share one option set, and Validates checks each of
        /// them against HandsetMode.
        /// </summary>
        [SwaggerSchema("The CbMicrophoneHsPreference enumeration of the UserISeriesParameters. <br/>options: <em>Off | On | PushToMute | PushToTalk | Channel1 | Channel2 | Channel3 | Channel4</em>.", Nullable = false, Title = @"CbMicrophoneHsPreference")]
        public string CbMicrophoneHsPreference { get; set; }

        [SwaggerSchema("The OnOffSwitchHsPreference enumeration of the UserISeriesParameters. <br/>options: <em>Off | On | PushToMute | PushToTalk | Channel1 | Channel2 | Channel3 | Channel4</em>.", Nullable = false, Title = @"OnOffSwitchHsPreference")]
        public string OnOffSwitchHsPreference { get; set; }

        [SwaggerSchema("The PushButtonPreference enumeration of the UserISeriesParameters. <br/>options: <em>Off | On | PushToMute | PushToTalk | Channel1 | Channel2 | Channel3 | Channel4</em>.", Nullable = false, Title = @"PushButtonPreference")]
        public string PushButtonPreference { get; set; }

        [SwaggerSchema("The HeadsetPreference enumeration of the UserISeriesParameters. <br/>options: <em>Off | On | PushToMute | PushToTalk | Channel1 | Channel2 | Channel3 | Channel4</em>.", Nullable = false, Title = @"HeadsetPreference")]
        public string HeadsetPreference { get; set; }

        [SwaggerSchema("The UserRowVersion of the UserISeriesParameters. ", Nullable = false, Title = @"UserRowVersion")]
        public string UserRowVersion { get; set; }

        /// <summary>
        /// Try validates this instance.
        /// </summary>
        /// <param name="rawParameters">The raw parameters.</param>
        /// <param name="autoValidateRowVersion">if set to <c>true</c> [automatic validate row version].</param>
        /// <returns>Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo{Velrarix.CMS.ApiLibrary.DTO.Parameters.UserISeriesParameters}.</returns>
        public static Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo<UserISeriesParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new UserISeriesParameters();
            // Seeds the message list that every conversion, enum check and validator below appends
            // to.
            var messages = ValidateParameterNames(typeof(UserISeriesParameters), rawParameters);

            try
            {
                #region Check empty
                messages.AddRange(rawParameters.TryConvert("LoginId", (k, p) =>
                {
                    parameters.LoginId = (p != null) ? p.ToString() : null;
                }));
                messages.AddRange(rawParameters.TryConvert("LoginPin", (k, p) =>
                {
                    parameters.LoginPin = (p != null) ? p.ToString() : null;
                }));
                messages.AddRange(rawParameters.TryConvert("CallWaitingAlertMode", (k, p) =>
                {
                    p.TryConvertParameter<string>(out var tmpCallWaitingAlertMode);
                    // The value is assigned before CheckEnum runs and is kept even when the check
                    // fails, so an input like "Twice" is stored and reported by a message.
                    parameters.CallWaitingAlertMode = (p != null) ? p.ToString() : null;
                    if (!CheckEnum<eCallWaitingAlertMode>(parameters.CallWaitingAlertMode, out var ret))
                    {
                        messages.Add(ret);
                    }
                }));
                messages.AddRange(rawParameters.TryConvert("CbMicrophoneHsPreference", (k, p) =>
                {
                    p.TryConvertParameter<string>(out var tmpCbMicrophoneHsPreference);
                    parameters.CbMicrophoneHsPreference = (p != null) ? p.ToString() : null;
                    // Each of the four preference lambdas runs its own CheckEnum, so one request
                    // with two bad values adds two messages.
                    if (!CheckEnum<HandsetMode>(parameters.CbMicrophoneHsPreference, out var ret))
                    {
                        messages.Add(ret);
                    }
                }));
                messages.AddRange(rawParameters.TryConvert("OnOffSwitchHsPreference", (k, p) =>
                {
                    p.TryConvertParameter<string>(out var tmpOnOffSwitchHsPreference);
                    parameters.OnOffSwitchHsPreference = (p != null) ? p.ToString() : null;
                    if (!CheckEnum<HandsetMode>(parameters.OnOffSwitchHsPreference, out var ret))
                    {
                        messages.Add(ret);
                    }
                }));
                messages.AddRange(rawParameters.TryConvert("PushButtonPreference", (k, p) =>
                {
                    p.TryConvertParameter<string>(out var tmpPushButtonPreference);
                    parameters.PushButtonPreference = (p != null) ? p.ToString() : null;
                    if (!CheckEnum<HandsetMode>(parameters.PushButtonPreference, out var ret))
                    {
                        messages.Add(ret);
                    }
                }));
                messages.AddRange(rawParameters.TryConvert("HeadsetPreference", (k, p) =>
                {
                    p.TryConvertParameter<string>(out var tmpHeadsetPreference);
                    parameters.HeadsetPreference = (p != null) ? p.ToString() : null;
                    if (!CheckEnum<HandsetMode>(parameters.HeadsetPreference, out var ret))
                    {
                        messages.Add(ret);
                    }
                }));
                messages.AddRange(rawParameters.TryConvert("UserRowVersion", (k, p) =>
                {
                    // Unlike the enum fields, UserRowVersion is copied as plain text with no
                    // format check here.
                    parameters.UserRowVersion = (p != null) ? p.ToString() : null;
                }));
                #endregion
                
                // AdditionalValidators runs once all fields are set and shares the messages list;
                // the instance it returns, cast back to this type, replaces parameters.
                parameters = (UserISeriesParameters)parameters.AdditionalValidators(rawParameters, messages);
                
                if (autoValidateRowVersion)
                {
                    // Skipped under the default autoValidateRowVersion = false; when it runs, its
                    // returned instance becomes the result.
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the steps above become messages, so partly filled parameters are
                // still returned with them.
                messages.Add(ex.Message);
            }

            return new Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo<UserISeriesParameters>(parameters, messages);
        }
    }
}
