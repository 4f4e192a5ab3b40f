/*
 * Holds a user's turret settings and turns a RawParameters map into them through Validates. Five
 * string settings are each stored as text and then checked with CheckEnum against their enum. Four
 * switches are read as booleans, and RowVersion is copied as text. The steps run in a fixed order:
 * the name check, the per-field converters, AdditionalValidators, and then the optional row
 * version check. Problems are gathered as messages and exceptions are caught, so the caller always
 * receives a ValidationInfo.
 */
using Velrarix.CMS.BusinessModel;
using Microsoft.Extensions.Primitives;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Swashbuckle.AspNetCore.Annotations;

using System.Net.Http.Headers;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    /// <summary>
    /// Unlike the recording parameters, this class reads RowVersion from the raw map itself, inside
    /// Validates.
    /// </summary>
    [SourceLink("UserTurretParams")]
    public class UserTurretParameters : BaseParameterValidator
    {
        /// <summary>The <see cref="BusinessModel.MoveToIdleHandset"/> enumeration of the UserTurretParameters. <br/>options: <em>MoveCall | BridgeHandset</em>.</summary>
        [SwaggerSchema("The MoveToIdleHandset enumeration of the UserTurretParameters. <br/>options: <em>MoveCall | BridgeHandset</em>.", Nullable = false, Title = "MoveToIdleHandset")]
        public string? MoveToIdleHandset { get; set; }

        /// <summary>The RowVersion of the UserTurretParameters. </summary>
        [SwaggerSchema("The RowVersion of the UserTurretParameters. ", Nullable = false, Title = "SipUserRowVersion")]
        public string? RowVersion { get; set; }

        /// <summary>The <see cref="BusinessModel.AutoHoldClearMode"/> enumeration of the UserTurretParameters. <br/>options: <em>Off | Hold | Clear</em>.</summary>
        [SwaggerSchema("The AutoHoldClearMode enumeration of the UserTurretParameters. <br/>options: <em>Off | Hold | Clear</em>.", Nullable = false, Title = "AutoHoldClearMode")]
        public string? AutoHoldClearMode { get; set; }

        /// <summary>The <see cref="BusinessModel.AnswerOnIdleHandset"/> enumeration of the UserTurretParameters. <br/>options: <em>Off | On</em>.</summary>
        [SwaggerSchema("The AnswerOnIdleHandset enumeration of the UserTurretParameters. <br/>options: <em>Off | On</em>.", Nullable = false, Title = "AnswerOnIdleHandset")]
        public string? AnswerOnIdleHandset { get; set; }

        /// <summary>The DoubleTapSpeakerToHandset of the UserTurretParameters. </summary>
        [SwaggerSchema("The DoubleTapSpeakerToHandset of the UserTurretParameters. ", Nullable = false, Title = "DoubleTapSpeakerToHandset")]
        public bool DoubleTapSpeakerToHandset { get; set; }

        /// <summary>The AutoHideMenu of the UserTurretParameters. </summary>
        [SwaggerSchema("The AutoHideMenu of the UserTurretParameters. ", Nullable = false, Title = "AutoHideMenu")]
        public bool AutoHideMenu { get; set; }

        /// <summary>The KeyPressTones of the UserTurretParameters. </summary>
        [SwaggerSchema("The KeyPressTones of the UserTurretParameters. ", Nullable = false, Title = "KeyPressTones")]
        public bool KeyPressTones { get; set; }

        /// <summary>The LoudListen of the UserTurretParameters. </summary>
        [SwaggerSchema("The LoudListen of the UserTurretParameters. ", Nullable = false, Title = "LoudListen")]
        public bool LoudListen { get; set; }

        /// <summary>The <see cref="BusinessModel.HandsetPrivacyDefault"/> enumeration of the UserTurretParameters. <br/>options: <em>Off | On</em>.</summary>
        [SwaggerSchema("The HandsetPrivacyDefault enumeration of the UserTurretParameters. <br/>options: <em>Off | On</em>.", Nullable = false, Title = "HandsetPrivacyDefault")]
        public string? HandsetPrivacyDefault { get; set; }

        /// <summary>The <see cref="BusinessModel.Id808IntercomAudioDevice"/> enumeration of the UserTurretParameters. <br/>options: <em>Handsfree | Handset</em>.</summary>
        [SwaggerSchema("The IntercomAudioDevice enumeration of the UserTurretParameters. <br/>options: <em>Handsfree | Handset</em>.", Nullable = false, Title = "IntercomAudioDevice")]
        public string? IntercomAudioDevice { get; set; }

        /// <summary>
        /// autoValidateRowVersion is false by default, so ValidateRowVersion runs only when the
        /// caller passes true.
        /// </summary>
        public static ValidationInfo<UserTurretParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new UserTurretParameters();
            // The name check runs against this type, so the keys it accepts follow the properties
            // declared here.
            var messages = ValidateParameterNames(typeof(UserTurretParameters), rawParameters);
            // One out target is shared by all five enum checks; each check's message is added
            // before the next check overwrites it.
            string message = "";

            try
            {
                // Stored text is checked against the MoveToIdleHandset enum. A rejected value is
                // still kept on the object, and the message from CheckEnum is added directly to
                // messages.
                messages.AddRange(rawParameters.TryConvert("MoveToIdleHandset", (k, p) =>
                {
                    var rv = p.TryConvertParameter<string>(out var value);
                    parameters.MoveToIdleHandset = p?.ToString();

                    if (CheckEnum<MoveToIdleHandset>(parameters.MoveToIdleHandset, out message) == false)
                    {
                        messages.Add(message);
                    }
                }));

                // Copied as text without any format check; null stays null through p?.ToString().
                messages.AddRange(rawParameters.TryConvert("RowVersion", (k, p) =>
                {
                    parameters.RowVersion = p?.ToString();
                }));

                // Same store-then-check pattern, here against the AutoHoldClearMode enum.
                messages.AddRange(rawParameters.TryConvert("AutoHoldClearMode", (k, p) =>
                {
                    var rv = p.TryConvertParameter<string>(out var value);
                    parameters.AutoHoldClearMode = p?.ToString();

                    if (CheckEnum<AutoHoldClearMode>(parameters.AutoHoldClearMode, out message) == false)
                    {
                        messages.Add(message);
                    }
                }));

                // Same pattern, against the AnswerOnIdleHandset enum.
                messages.AddRange(rawParameters.TryConvert("AnswerOnIdleHandset", (k, p) =>
                {
                    var rv = p.TryConvertParameter<string>(out var value);
                    parameters.AnswerOnIdleHandset = p?.ToString();

                    if (CheckEnum<AnswerOnIdleHandset>(parameters.AnswerOnIdleHandset, out message) == false)
                    {
                        messages.Add(message);
                    }
                }));

                // True only when conversion succeeds and the converted value is true; a failed
                // conversion leaves false with no message from this lambda.
                messages.AddRange(rawParameters.TryConvert("DoubleTapSpeakerToHandset", (k, p) =>
                {
                    var rv = p.TryConvertParameter<bool>(out var value);
                    parameters.DoubleTapSpeakerToHandset = rv && value;
                }));


                // Same boolean rule: an unconvertible value becomes false.
                messages.AddRange(rawParameters.TryConvert("AutoHideMenu", (k, p) =>
                {
                    var rv = p.TryConvertParameter<bool>(out var value);
                    parameters.AutoHideMenu = rv && value;
                }));

                // Same boolean rule as the switches above.
                messages.AddRange(rawParameters.TryConvert("KeyPressTones", (k, p) =>
                {
                    var rv = p.TryConvertParameter<bool>(out var value);
                    parameters.KeyPressTones = rv && value;
                }));

                // Same boolean rule as the switches above.
                messages.AddRange(rawParameters.TryConvert("LoudListen", (k, p) =>
                {
                    var rv = p.TryConvertParameter<bool>(out var value);
                    parameters.LoudListen = rv && value;
                }));

                // Store-then-check against the HandsetPrivacyDefault enum.
                messages.AddRange(rawParameters.TryConvert("HandsetPrivacyDefault", (k, p) =>
                {
                    var rv = p.TryConvertParameter<string>(out var value);
                    parameters.HandsetPrivacyDefault = p?.ToString();

                    if (CheckEnum<HandsetPrivacyDefault>(parameters.HandsetPrivacyDefault, out message) == false)
                    {
                        messages.Add(message);
                    }
                }));

                // Note that the enum checked here is Id808IntercomAudioDevice, which differs from
                // the property's name.
                messages.AddRange(rawParameters.TryConvert("IntercomAudioDevice", (k, p) =>
                {
                    var rv = p.TryConvertParameter<string>(out var value);
                    parameters.IntercomAudioDevice = p?.ToString();

                    // On rejection the text stays in IntercomAudioDevice and only a message is
                    // added, so callers must look at the messages before trusting the value.
                    if (CheckEnum<Id808IntercomAudioDevice>(parameters.IntercomAudioDevice, out message) == false)
                    {
                        messages.Add(message);
                    }
                }));

                // Additional Validators method is always necessary
                parameters = (UserTurretParameters)parameters.AdditionalValidators(rawParameters, messages);

                // Runs after AdditionalValidators, so it sees the instance that call returned.
                if (autoValidateRowVersion)
                {
                    // The returned object replaces parameters and is what the caller receives.
                    parameters = parameters.ValidateRowVersion<UserTurretParameters>(parameters, rawParameters, messages);
                }
            }
            catch (Exception e)
            {
                // An exception, including a failed cast of the AdditionalValidators result,
                // becomes a message. Fields set before the throw remain on parameters.
                messages.Add(e.Message);
            }

            // Returned on every path; an empty message list is the only sign of success.
            return new ValidationInfo<UserTurretParameters>(parameters, messages);
        }
    }
}
